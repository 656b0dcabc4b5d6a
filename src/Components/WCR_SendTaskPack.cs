/*
 * Describes a task pack: the task it refers to, the company, school, major, course and chapter it
 * targets, its time window and its creator. Every value is kept as text in the ExtendedAttribute
 * base under a name:type:size key. Setters turn values into strings, mapping null text to "".
 * Getters read the text back with GetInt64, GetDateTime or GetExtendedAttribute under the
 * identical key. The properties share no state but that base store.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// Serialization carries these values only if the ExtendedAttribute base that holds them is
    /// serializable as well.
    /// </summary>
    [Serializable]
    public class WCR_SendTaskPack:ExtendedAttribute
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
        ///老师/班级固定作业ID:TaskID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long TaskID_bigint
        {
            get{
						// TaskID_bigint is just a number stored under its key. Nothing here loads
						// or checks the task it names.
						return GetInt64("TaskID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("TaskID_bigint:BigInt:8",value.ToString());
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
                        // Task names use a 200 size in the key, but the setter stores longer text
                        // whole; only null is replaced, by "".
                        SetExtendedAttribute("TaskName_nvarchar:NVarChar:200",(value == null ? "" : value));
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
						// MajorID_bigint and MajorName_nvarchar are set separately, and the same
						// holds for the course and chapter pairs below. An ID can change without
						// its name following.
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
						// ChapterID_bigint is read through GetInt64, so a zero ID and a real ID
						// take the same path.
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
        ///作业类型:TaskType_nvarchar:NVarChar:200
        ///</summary>
        public string TaskType_nvarchar
        {
            get{
				// TaskType_nvarchar is free text, not an enum. Any value, including "", is stored
				// and returned unchanged.
				return GetExtendedAttribute("TaskType_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("TaskType_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///开始时间:BeginTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime BeginTime_datetime
        {
            get{
						// BeginTime_datetime and EndTime_datetime are not compared here. An end
						// before the begin is stored as given.
						return GetDateTime("BeginTime_datetime:DateTime:8");
					}
            set{
					    // The time is written with DateTime.ToString(), so its text form follows
					    // the current culture when the setter runs.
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
        ///创建人ID:CreateUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long CreateUserID_bigint
        {
            get{
						// The creator's ID and name are kept as two entries. Only the ID is a
						// number, read through GetInt64.
						return GetInt64("CreateUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("CreateUserID_bigint:BigInt:8",value.ToString());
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
        ///创建时间:CreateTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime CreateTime_datetime
        {
            get{
						// The creation time is never stamped automatically here; a caller must
						// assign it.
						return GetDateTime("CreateTime_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
