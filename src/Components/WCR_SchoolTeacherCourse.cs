/*
 * Holds a record pairing a teacher's user ID with a course number within a school, plus a creation
 * time. All values are kept as text in the ExtendedAttribute base under name:type:size keys. Each
 * setter turns its value into a string for SetExtendedAttribute, and each getter converts the text
 * back under the same key.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_SchoolTeacherCourse:ExtendedAttribute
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
        ///SchoolID_bigint:BigInt:8[NotNull]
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
        ///老师用户ID:TeacherUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long TeacherUserID_bigint
        {
            get{
						return GetInt64("TeacherUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("TeacherUserID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///科目(对应专业ID):Course_bigint:BigInt:8[NotNull]
        ///</summary>
        public long Course_bigint
        {
            get{
						// The class holds only this number for the course, not a name. The value
						// is read through GetInt64 like the other IDs.
						return GetInt64("Course_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("Course_bigint:BigInt:8",value.ToString());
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
					    // CreateTime_datetime is set only by callers and is written with the
					    // culture-dependent default DateTime text.
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
