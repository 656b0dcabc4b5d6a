/*
 * Holds one record linking a student to a major and a class. The IDs, names and join time are kept
 * as text in the ExtendedAttribute base under name:type:size keys. Each setter turns its value
 * into a string and stores it. Each getter reads it back with the base's typed reader under the
 * same key, so the pair only round-trips while both keys stay identical.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_SchoolStudentMajor:ExtendedAttribute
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
        ///专业ID:MajorID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long MajorID_bigint
        {
            // MajorID_bigint and MajorName_nvarchar are separate entries. Changing the ID leaves
            // the name as last assigned.
            get{
						return GetInt64("MajorID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///专业名称:MajorName_nvarchar:NVarChar:100
        ///</summary>
        public string MajorName_nvarchar
        {
            get{
				return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("MajorName_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///StudentID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long StudentID_bigint
        {
            // StudentID_bigint does not drive StudentName_nvarchar. Setting one leaves the other
            // untouched, so the two can disagree until both are assigned.
            get{
						return GetInt64("StudentID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("StudentID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///学生姓名:StudentName_nvarchar:NVarChar:100
        ///</summary>
        public string StudentName_nvarchar
        {
            get{
				return GetExtendedAttribute("StudentName_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("StudentName_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///班级ID:ClassID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long ClassID_bigint
        {
            // ClassID_bigint and ClassName_nvarchar are copied values kept side by side. Nothing
            // in this class looks the name up from the ID.
            get{
						return GetInt64("ClassID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("ClassID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///班级名称:ClassName_nvarchar:NVarChar:100
        ///</summary>
        public string ClassName_nvarchar
        {
            get{
				return GetExtendedAttribute("ClassName_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("ClassName_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///加入时间(班级时间):JoinTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime JoinTime_datetime
        {
            get{
						return GetDateTime("JoinTime_datetime:DateTime:8");
					}
            set{
					    // The join time is written with the current culture's default DateTime
					    // format and read back through GetDateTime.
					    SetExtendedAttribute("JoinTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
