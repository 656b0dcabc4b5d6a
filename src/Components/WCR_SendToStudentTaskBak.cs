/*
 * Holds a record of a task sent to a student by a teacher. It refers to a course plan, the sending
 * teacher, the student and the task, and carries a completion flag, a note, a parameter text and
 * two times. All values are kept as text in the ExtendedAttribute base. Each setter stringifies
 * its value under a fixed key, and each getter reads it back with the matching typed reader.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_SendToStudentTaskBak:ExtendedAttribute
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
        ///课程计划ID:CoursePlanID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long CoursePlanID_bigint
        {
            get{
						return GetInt64("CoursePlanID_bigint:BigInt:8");
					}
            set{
					    // CoursePlanID_bigint, SendTeacherUserID_bigint, StudentUserID_bigint and
					    // TaskID_bigint are stored as separate numbers. This class does not check
					    // that they refer to existing records.
					    SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///发送作业的老师账户ID:SendTeacherUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long SendTeacherUserID_bigint
        {
            get{
						return GetInt64("SendTeacherUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("SendTeacherUserID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///学员账户ID:StudentUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long StudentUserID_bigint
        {
            get{
						return GetInt64("StudentUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("StudentUserID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///发送作业的老师账户固定作业ID:TaskID_bigint:BigInt:8[NotNull]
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
        ///完成状态:IsCompleted_bit:Bit:1[NotNull]
        ///</summary>
        public bool IsCompleted_bit
        {
            get{
						// The key for IsCompleted_bit names the Bit column, but the stored text is
						// "True" or "False" from bool.ToString().
						return GetBoolean("IsCompleted_bit:Bit:1");
					}
            set{
					    SetExtendedAttribute("IsCompleted_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///备注:Note_nvarchar:NVarChar:200
        ///</summary>
        public string Note_nvarchar
        {
            get{
				return GetExtendedAttribute("Note_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("Note_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///ParamtersJson:NVarChar:0
        ///</summary>
        public string ParamtersJson
        {
            get{
				// Unlike the other keys, this one has no _nvarchar suffix on its name. It is a
				// different key from ParamtersJson_nvarchar in WCR_SendToStudentTask, so values
				// are not shared between the two classes.
				return GetExtendedAttribute("ParamtersJson:NVarChar:0");
			}
            set{
                        // The text is stored unparsed. Null becomes "", and no size is enforced
                        // even though the key ends in 0.
                        SetExtendedAttribute("ParamtersJson:NVarChar:0",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///完成时的:FinishTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime FinishTime_datetime
        {
            get{
						// FinishTime_datetime is not tied to IsCompleted_bit. Setting the flag
						// leaves the time unchanged.
						return GetDateTime("FinishTime_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("FinishTime_datetime:DateTime:8",value.ToString());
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
					    // Creation time is written in the current culture's default DateTime
					    // format and is never stamped automatically.
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
