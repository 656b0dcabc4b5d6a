/*
 * Holds one record linking a class plan to a classroom, a teacher and a school class within a
 * company and school, with a creation time. The classroom and teacher are the ones the property
 * summaries call secondary. Each property writes its value as text to the ExtendedAttribute base
 * under a name:type:size key and reads it back with the matching typed reader. Null text is stored
 * as "".
 */
using System;
namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_SlaveSchoolClassPlan:ExtendedAttribute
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
        ///ClassPlanID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long ClassPlanID_bigint
        {
            get{
						// ClassPlanID_bigint is stored as a number. Nothing in this class loads or
						// checks the plan it names.
						return GetInt64("ClassPlanID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("ClassPlanID_bigint:BigInt:8",value.ToString());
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
        ///副课堂ID:ClassRoomID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long ClassRoomID_bigint
        {
            get{
						// ClassRoomID_bigint and ClassRoomName_nvarchar are kept separately. The
						// name does not follow the ID when the ID changes.
						return GetInt64("ClassRoomID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("ClassRoomID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///副课堂名称:ClassRoomName_nvarchar:NVarChar:200
        ///</summary>
        public string ClassRoomName_nvarchar
        {
            get{
				return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///副课堂教师ID:SlaveTeacherID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long SlaveTeacherID_bigint
        {
            get{
						// SlaveTeacherID_bigint and SlaveTeacherName_nvarchar are likewise
						// independent entries, each with its own key.
						return GetInt64("SlaveTeacherID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("SlaveTeacherID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///副课堂教师名称:SlaveTeacherName_nvarchar:NVarChar:200
        ///</summary>
        public string SlaveTeacherName_nvarchar
        {
            get{
				return GetExtendedAttribute("SlaveTeacherName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("SlaveTeacherName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///班级ID:SchoolClassID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long SchoolClassID_bigint
        {
            get{
						// SchoolClassID_bigint is read through GetInt64. Zero is stored and read
						// like any other ID.
						return GetInt64("SchoolClassID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("SchoolClassID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///班级名称:SchoolClassName_nvarchar:NVarChar:200
        ///</summary>
        public string SchoolClassName_nvarchar
        {
            get{
				return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200");
			}
            set{
                        // Names are stored up to any length despite the 200 in the key; only null
                        // is replaced, by "".
                        SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200",(value == null ? "" : value));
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
					    // CreateTime_datetime uses the culture-dependent default DateTime text, so
					    // reading it back depends on GetDateTime accepting that format.
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
