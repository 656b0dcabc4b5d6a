/*
 * Holds one task sent to one student. It carries the company, school, major, course and chapter
 * context, the pack and task it came from, the student and class IDs, a parameter text, a time
 * window, creator details and completion and counting flags. Each property writes a string to the
 * ExtendedAttribute base under its own name:type:size key and reads it back under the same key
 * with a typed reader. Null text becomes "". The properties share only that base store and need no
 * call order.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// The values live in the ExtendedAttribute base, so serializing an instance depends on that
    /// base type being serializable.
    /// </summary>
    [Serializable]
    public class WCR_SendToStudentTask:ExtendedAttribute
    {
          
        #region Properites
        
        ///<summary>
        ///ID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long ID_bigint
        {
            get{
						return GetInt64("ID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///公司ID:CompanyID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long CompanyID_bigint
        {
            get{
						return GetInt64("CompanyID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///学校ID:SchoolID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long SchoolID_bigint
        {
            get{
						return GetInt64("SchoolID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///专业ID:MajorID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long MajorID_bigint
        {
            get{
						return GetInt64("MajorID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///专业名称:MajorName_nvarchar:NVarChar:200
        ///</summary>
        public string MajorName_nvarchar
        {
            // Major, course and chapter names sit beside their IDs as separate entries. Nothing
            // here keeps a name in step with its ID.
            get{
				return GetExtendedAttribute("MajorName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("MajorName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///课程ID:CourseID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long CourseID_bigint
        {
            get{
						return GetInt64("CourseID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("CourseID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///课程名称:CourseName_nvarchar:NVarChar:200
        ///</summary>
        public string CourseName_nvarchar
        {
            get{
				return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("CourseName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///章节ID:ChapterID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long ChapterID_bigint
        {
            get{
						return GetInt64("ChapterID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("ChapterID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///章节名称:ChapterName_nvarchar:NVarChar:200
        ///</summary>
        public string ChapterName_nvarchar
        {
            get{
				return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///TaskPackID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long TaskPackID_bigint
        {
            get{
						// TaskPackID_bigint is stored as a plain number. Nothing in this class
						// loads or checks the pack it refers to.
						return GetInt64("TaskPackID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("TaskPackID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///学生用户ID:StudentUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long StudentUserID_bigint
        {
            get{
						// StudentUserID_bigint and StudentName_nvarchar are independent, so a
						// changed ID keeps the earlier name until it is reassigned.
						return GetInt64("StudentUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("StudentUserID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///学生姓名:StudentName_nvarchar:NVarChar:200
        ///</summary>
        public string StudentName_nvarchar
        {
            get{
				return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("StudentName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///StudentClassID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long StudentClassID_bigint
        {
            get{
						// StudentClassID_bigint is read through GetInt64 like the other IDs. Its
						// value when never set depends on the base.
						return GetInt64("StudentClassID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("StudentClassID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///作业ID:TaskID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long TaskID_bigint
        {
            get{
						return GetInt64("TaskID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("TaskID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///作业类型型:TaskType_nvarchar:NVarChar:200
        ///</summary>
        public string TaskType_nvarchar
        {
            get{
				// TaskType_nvarchar and StudentTaskType_nvarchar have different keys. Writing one
				// never affects the other.
				return GetExtendedAttribute("TaskType_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("TaskType_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///作业名称:TaskName_nvarchar:NVarChar:200
        ///</summary>
        public string TaskName_nvarchar
        {
            get{
				return GetExtendedAttribute("TaskName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("TaskName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///参数:ParamtersJson_nvarchar:NVarChar:0
        ///</summary>
        public string ParamtersJson_nvarchar
        {
            get{
				// The parameter text is returned exactly as stored, without parsing, so malformed
				// JSON is not detected here. The key's size part is 0, and the setter applies no
				// limit.
				return GetExtendedAttribute("ParamtersJson_nvarchar:NVarChar:0");
			}
            set{
                        // A null assignment stores "", which is not a valid JSON document. Any
                        // reader that parses this value must allow for the empty case.
                        SetExtendedAttribute("ParamtersJson_nvarchar:NVarChar:0",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///开始时间:BeginTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime BeginTime_datetime
        {
            get{
						// No check compares BeginTime_datetime with EndTime_datetime; the two
						// times are stored as given.
						return GetDateTime("BeginTime_datetime:DateTime:8");
					}
            set{
					    // The time is written with the culture-dependent default DateTime format.
					    SetExtendedAttribute("BeginTime_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///截止时间:EndTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime EndTime_datetime
        {
            get{
						return GetDateTime("EndTime_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("EndTime_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///创建时间:CreateTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime CreateTime_datetime
        {
            get{
						return GetDateTime("CreateTime_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///创建人ID:CreateUserId_bigint:BigInt:8[NotNull]
        ///</summary>
        public long CreateUserId_bigint
        {
            get{
						// The key is spelled CreateUserId_bigint here but CreateUserID_bigint in
						// WCR_SendTaskPack. Code that builds keys by hand must use each class's
						// own spelling.
						return GetInt64("CreateUserId_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("CreateUserId_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///创建人姓名:CreateUserName_nvarchar:NVarChar:200
        ///</summary>
        public string CreateUserName_nvarchar
        {
            get{
				return GetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///是否已完成:IsCompleted_bit:Bit:1
        ///</summary>
        public bool IsCompleted_bit
        {
            get{
						// IsCompleted_bit and FinishTime_datetime are set independently. Marking
						// the task complete does not record a finish time.
						return GetBoolean("IsCompleted_bit:Bit:1");
					}
            set{
					    SetExtendedAttribute("IsCompleted_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///完成时间:FinishTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime FinishTime_datetime
        {
            get{
						return GetDateTime("FinishTime_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("FinishTime_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///是否统计:IsStat_bit:Bit:1
        ///</summary>
        public bool IsStat_bit
        {
            get{
						// IsStat_bit and IsStatCount_bit are two separate flags with separate
						// keys, and each is written as "True" or "False".
						return GetBoolean("IsStat_bit:Bit:1");
					}
            set{
					    SetExtendedAttribute("IsStat_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///发送给学生备注:ToStudentNote_nvarchar:NVarChar:200
        ///</summary>
        public string ToStudentNote_nvarchar
        {
            get{
				// The note is text with a 200 size in its key. The setter does not enforce that
				// size, and null becomes "".
				return GetExtendedAttribute("ToStudentNote_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("ToStudentNote_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///PlanCourseID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long PlanCourseID_bigint
        {
            get{
						// PlanCourseID_bigint is another number kept under its own key, with no
						// link to the other IDs checked here.
						return GetInt64("PlanCourseID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("PlanCourseID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///学生作业类型:StudentTaskType_nvarchar:NVarChar:200
        ///</summary>
        public string StudentTaskType_nvarchar
        {
            get{
				// StudentTaskType_nvarchar is stored as free text, so any value is accepted.
				return GetExtendedAttribute("StudentTaskType_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("StudentTaskType_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///是否统计考试成绩:IsStatCount_bit:Bit:1
        ///</summary>
        public bool IsStatCount_bit
        {
            get{
						return GetBoolean("IsStatCount_bit:Bit:1");
					}
            set{
					    // bool.ToString() stores "True" or "False" under the Bit-typed key, and
					    // GetBoolean reads it back.
					    SetExtendedAttribute("IsStatCount_bit:Bit:1",value.ToString());
                    }
        }
		#endregion
    }
}
