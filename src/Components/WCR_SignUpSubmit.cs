/*
 * Holds one sign-up submission: company ID, name, a sex flag, an ID number, a text of chosen
 * majors, a telephone number, a creation time and a status. Each value is written as text to the
 * ExtendedAttribute base under a name:type:size key and read back with the matching typed reader
 * under the same key. Null text is stored as "".
 */
using System;
namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_SignUpSubmit:ExtendedAttribute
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
        ///Name_nvarchar:NVarChar:200
        ///</summary>
        public string Name_nvarchar
        {
            get{
				return GetExtendedAttribute("Name_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("Name_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///Sex_bit:Bit:1[NotNull]
        ///</summary>
        public bool Sex_bit
        {
            get{
						// Sex_bit is a bool stored as "True" or "False". Which value means which
						// sex is not defined in this class.
						return GetBoolean("Sex_bit:Bit:1");
					}
            set{
					    SetExtendedAttribute("Sex_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///IdNumber:NVarChar:200
        ///</summary>
        public string IdNumber
        {
            get{
				// The key IdNumber:NVarChar:200 has no type suffix on its name, unlike most keys
				// here. Getter and setter still use the same string, so the value round-trips.
				return GetExtendedAttribute("IdNumber:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("IdNumber:NVarChar:200",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///报读专业队列:MajorJson_nvarchar:NVarChar:1000
        ///</summary>
        public string MajorJson_nvarchar
        {
            get{
				// MajorJson_nvarchar is kept as raw text. Nothing here parses it, and null is
				// stored as "".
				return GetExtendedAttribute("MajorJson_nvarchar:NVarChar:1000");
			}
            set{
                        SetExtendedAttribute("MajorJson_nvarchar:NVarChar:1000",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///联系电话:Telephone_nvarchar:NVarChar:200
        ///</summary>
        public string Telephone_nvarchar
        {
            get{
				return GetExtendedAttribute("Telephone_nvarchar:NVarChar:200");
			}
            set{
                        // The telephone number is text, so leading zeros and a plus sign are kept,
                        // and no format check is made.
                        SetExtendedAttribute("Telephone_nvarchar:NVarChar:200",(value == null ? "" : value));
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
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///状态:Status_nvarchar:NVarChar:200
        ///</summary>
        public string Status_nvarchar
        {
            get{
				// Status_nvarchar accepts any text. No fixed set of states is enforced by this
				// setter.
				return GetExtendedAttribute("Status_nvarchar:NVarChar:200");
			}
            set{
                        SetExtendedAttribute("Status_nvarchar:NVarChar:200",(value == null ? "" : value));
                    }
        }
		#endregion
    }
}
