/*
 * Holds one remark left by a teacher on a sign-up record. It stores the sign-up ID, the teacher's
 * ID and name, the remark text and a creation time. Each value is kept as text in the
 * ExtendedAttribute base and read back with a typed reader under the same key.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_SignUpSubmitRemarks:ExtendedAttribute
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
        ///SignUpID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long SignUpID_bigint
        {
            get{
						// SignUpID_bigint holds the ID of the sign-up this remark belongs to as a
						// plain number. The class does not check that the sign-up exists.
						return GetInt64("SignUpID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("SignUpID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///TeacherID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long TeacherID_bigint
        {
            get{
						// TeacherID_bigint and TeacherName_nvarchar are separate entries. Changing
						// one leaves the other as last assigned.
						return GetInt64("TeacherID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("TeacherID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///TeacherName_nvarchar:NVarChar:200
        ///</summary>
        public string TeacherName_nvarchar
        {
            get{
				return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///Remarks_nvarchar:NVarChar:1000
        ///</summary>
        public string Remarks_nvarchar
        {
            get{
				return GetExtendedAttribute("Remarks_nvarchar:NVarChar:1000");
			}
            set{
                        // The remark text has a 1000 size in its key, the largest here, but the
                        // setter stores longer text whole. Null becomes "".
                        SetExtendedAttribute("Remarks_nvarchar:NVarChar:1000",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///CreateTime_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime CreateTime_datetime
        {
            get{
						return GetDateTime("CreateTime_datetime:DateTime:8");
					}
            set{
					    // The creation time is written with DateTime.ToString() in the current
					    // culture and is never stamped automatically.
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
