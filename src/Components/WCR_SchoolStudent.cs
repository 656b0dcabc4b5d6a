/*
 * Exposes one student's record as typed properties whose values are kept as text in the
 * ExtendedAttribute base. Each value sits under a key of the form name:SQL type:size. Each setter
 * turns its value into a string and passes it to SetExtendedAttribute. Each getter passes the
 * identical key to a base reader (GetInt64, GetInt32, GetBoolean, GetDateTime or
 * GetExtendedAttribute), which turns the text back into the property type. The base store is the
 * only state the properties share, so no call order is needed. What a read returns before any
 * write is decided by the base readers.
 */
using System;
namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// Serialization needs the ExtendedAttribute base, which holds every value, to be serializable
    /// as well; otherwise the runtime serializer rejects the type.
    /// </summary>
    [Serializable]
    public class WCR_SchoolStudent:ExtendedAttribute
    {
          
        #region Properites
        
        ///<summary>
        ///ID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long ID_bigint
        {
            get{
						// This key must match the setter's key character for character. The
						// BigInt:8 part belongs to the key, so changing it in only one accessor
						// makes the getter read a different entry from the one the setter writes.
						return GetInt64("ID_bigint:BigInt:8");
					}
            set{
					    // long.ToString() writes the number as decimal digits, so assigning 42
					    // stores "42" under this key, and GetInt64 turns that text back into 42.
					    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///巡课公司ID:CompanyID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long CompanyID_bigint
        {
            get{
						return GetInt64("CompanyID_bigint:BigInt:8");
					}
            set{
					    // Zero is stored as "0" like any other number. The setter has no separate
					    // unset state, so 0 and a real ID are handled the same way.
					    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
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
        ///学校名称:SchoolName_nvarchar:NVarChar:100
        ///</summary>
        public string SchoolName_nvarchar
        {
            get{
				// Returns the text held under the key without any conversion. The 100 in the key
				// is not checked when reading.
				return GetExtendedAttribute("SchoolName_nvarchar:NVarChar:100");
			}
            set{
                        // A null assignment becomes "" before storing, so this setter never passes
                        // null to SetExtendedAttribute. Assigning null and assigning "" leave the
                        // same stored value.
                        SetExtendedAttribute("SchoolName_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///学生用户表ID:AccountUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long AccountUserID_bigint
        {
            get{
						return GetInt64("AccountUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("AccountUserID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///唯一编号(正在学习的学员后台自动生成规则为YYYYMM0001开始排序):UniqueNo_nvarchar:NVarChar:100
        ///</summary>
        public string UniqueNo_nvarchar
        {
            get{
				// The getter returns the text as stored, and nothing in this class produces the
				// numbering the summary describes. Any generated number must be built by the
				// caller before assignment.
				return GetExtendedAttribute("UniqueNo_nvarchar:NVarChar:100");
			}
            set{
                        // Length is not checked here: a 150-character string is stored whole even
                        // though the key says 100. Any limit is left to code outside this class.
                        SetExtendedAttribute("UniqueNo_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///学员姓名:Name_nvarchar:NVarChar:100
        ///</summary>
        public string Name_nvarchar
        {
            get{
				return GetExtendedAttribute("Name_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("Name_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///是否为男:IsMan_bit:Bit:1
        ///</summary>
        public bool IsMan_bit
        {
            get{
						// Reads the entry back as a bool. What it yields for text it cannot parse,
						// or for a key never set, depends on GetBoolean in the base.
						return GetBoolean("IsMan_bit:Bit:1");
					}
            set{
					    // bool.ToString() stores "True" or "False", not 1 or 0, even though the
					    // key names a Bit column.
					    SetExtendedAttribute("IsMan_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///出生时间:BirthDate_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime BirthDate_datetime
        {
            get{
						return GetDateTime("BirthDate_datetime:DateTime:8");
					}
            set{
					    // DateTime.ToString() with no format follows the current culture, so the
					    // same instant can be written as different text under different cultures.
					    // Reading it back relies on GetDateTime accepting the format written here.
					    SetExtendedAttribute("BirthDate_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///籍贯:OriginPlace_nvarchar:NVarChar:40
        ///</summary>
        public string OriginPlace_nvarchar
        {
            get{
				return GetExtendedAttribute("OriginPlace_nvarchar:NVarChar:40");
			}
            set{
                        // This key carries size 40, smaller than most text keys in the class, but
                        // the setter enforces it no more than the others do.
                        SetExtendedAttribute("OriginPlace_nvarchar:NVarChar:40",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///民族:Nation_nvarchar:NVarChar:40
        ///</summary>
        public string Nation_nvarchar
        {
            get{
				return GetExtendedAttribute("Nation_nvarchar:NVarChar:40");
			}
            set{
                        SetExtendedAttribute("Nation_nvarchar:NVarChar:40",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///政治面貌:PoliticalAttitudes_nvarchar:NVarChar:400
        ///</summary>
        public string PoliticalAttitudes_nvarchar
        {
            get{
				return GetExtendedAttribute("PoliticalAttitudes_nvarchar:NVarChar:400");
			}
            set{
                        SetExtendedAttribute("PoliticalAttitudes_nvarchar:NVarChar:400",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///是否已婚:IsMarried_bit:Bit:1
        ///</summary>
        public bool IsMarried_bit
        {
            get{
						return GetBoolean("IsMarried_bit:Bit:1");
					}
            set{
					    SetExtendedAttribute("IsMarried_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///邮箱:Email_nvarchar:NVarChar:100
        ///</summary>
        public string Email_nvarchar
        {
            get{
				return GetExtendedAttribute("Email_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("Email_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///手机号码:Phone_nvarchar:NVarChar:100
        ///</summary>
        public string Phone_nvarchar
        {
            get{
				return GetExtendedAttribute("Phone_nvarchar:NVarChar:100");
			}
            set{
                        // The phone number is kept as text, so leading zeros and a plus sign
                        // survive unchanged. Nothing here validates the format.
                        SetExtendedAttribute("Phone_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///QQ号码:QQ_nvarchar:NVarChar:40
        ///</summary>
        public string QQ_nvarchar
        {
            get{
				// The key is NVarChar rather than a number type, so the value is never parsed. Any
				// digit check belongs to callers.
				return GetExtendedAttribute("QQ_nvarchar:NVarChar:40");
			}
            set{
                        SetExtendedAttribute("QQ_nvarchar:NVarChar:40",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///常用地址:Address_nvarchar:NVarChar:400
        ///</summary>
        public string Address_nvarchar
        {
            get{
				return GetExtendedAttribute("Address_nvarchar:NVarChar:400");
			}
            set{
                        SetExtendedAttribute("Address_nvarchar:NVarChar:400",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///身份证号码:IDCardNo_nvarchar:NVarChar:100
        ///</summary>
        public string IDCardNo_nvarchar
        {
            get{
				return GetExtendedAttribute("IDCardNo_nvarchar:NVarChar:100");
			}
            set{
                        // The ID card number is stored as given after the null-to-"" step; no
                        // length or checksum check happens in this setter.
                        SetExtendedAttribute("IDCardNo_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///身份证地址:IDCardAddress_nvarchar:NVarChar:400
        ///</summary>
        public string IDCardAddress_nvarchar
        {
            get{
				return GetExtendedAttribute("IDCardAddress_nvarchar:NVarChar:400");
			}
            set{
                        SetExtendedAttribute("IDCardAddress_nvarchar:NVarChar:400",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///头像路径:Photo_nvarchar:NVarChar:1000
        ///</summary>
        public string Photo_nvarchar
        {
            get{
				// Only the path text is stored, not image data. Its key size of 1000 is the
				// largest among this class's text keys.
				return GetExtendedAttribute("Photo_nvarchar:NVarChar:1000");
			}
            set{
                        SetExtendedAttribute("Photo_nvarchar:NVarChar:1000",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///学费来源:TuitionSource_nvarchar:NVarChar:100
        ///</summary>
        public string TuitionSource_nvarchar
        {
            get{
				return GetExtendedAttribute("TuitionSource_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("TuitionSource_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///学历:Education_nvarchar:NVarChar:100
        ///</summary>
        public string Education_nvarchar
        {
            get{
				return GetExtendedAttribute("Education_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("Education_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///毕业院校:FinishSchool_nvarchar:NVarChar:400
        ///</summary>
        public string FinishSchool_nvarchar
        {
            get{
				return GetExtendedAttribute("FinishSchool_nvarchar:NVarChar:400");
			}
            set{
                        SetExtendedAttribute("FinishSchool_nvarchar:NVarChar:400",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///毕业专业:FinishMajor_nvarchar:NVarChar:100
        ///</summary>
        public string FinishMajor_nvarchar
        {
            get{
				return GetExtendedAttribute("FinishMajor_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("FinishMajor_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///入学时间:RegistrationDate_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime RegistrationDate_datetime
        {
            get{
						// RegistrationDate_datetime and FinishDate_datetime are independent
						// entries. A finish date earlier than the registration date is stored as
						// given.
						return GetDateTime("RegistrationDate_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("RegistrationDate_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///毕业时间:FinishDate_datetime:DateTime:8[NotNull]
        ///</summary>
        public DateTime FinishDate_datetime
        {
            get{
						return GetDateTime("FinishDate_datetime:DateTime:8");
					}
            set{
					    SetExtendedAttribute("FinishDate_datetime:DateTime:8",value.ToString());
                    }
        }
        ///<summary>
        ///是否启用:IsEnable_bit:Bit:1
        ///</summary>
        public bool IsEnable_bit
        {
            get{
						// IsEnable_bit is read like every other flag here, so its value when never
						// set depends on GetBoolean's handling of a missing key.
						return GetBoolean("IsEnable_bit:Bit:1");
					}
            set{
					    SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());
                    }
        }
        ///<summary>
        ///操作帐号ID:OperatorUserID_bigint:BigInt:8[NotNull]
        ///</summary>
        public long OperatorUserID_bigint
        {
            get{
						return GetInt64("OperatorUserID_bigint:BigInt:8");
					}
            set{
					    SetExtendedAttribute("OperatorUserID_bigint:BigInt:8",value.ToString());
                    }
        }
        ///<summary>
        ///操作人姓名:OperatorName_nvarchar:NVarChar:100
        ///</summary>
        public string OperatorName_nvarchar
        {
            get{
				return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");
			}
            set{
                        SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100",(value == null ? "" : value));
                    }
        }
        ///<summary>
        ///学习阶段:StudyLevel_int:Int:4[NotNull]
        ///</summary>
        public int StudyLevel_int
        {
            get{
						// StudyLevel_int is the only Int key in this class and is read through
						// GetInt32, so the stored text must fit in 32 bits.
						return GetInt32("StudyLevel_int:Int:4");
					}
            set{
					    // int.ToString() turns 3 into "3". Because the property type is int, any
					    // value written through this setter is already within GetInt32's range.
					    SetExtendedAttribute("StudyLevel_int:Int:4",value.ToString());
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
					    // Nothing here fills CreateTime_datetime automatically. It stays whatever
					    // the base returns for an unset key until a caller assigns it.
					    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
                    }
        }
		#endregion
    }
}
