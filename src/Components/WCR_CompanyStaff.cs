/*
 * Holds one company staff member's profile as entries in the inherited ExtendedAttribute store;
 * every property forwards to a typed base getter or to SetExtendedAttribute under its own
 * colon-separated key. Links to other records are plain numbers beside copied names: SchoolID with
 * SchoolName and CompanyJobID with CompanyJobName, plus CompanyID and AccountUserID. Nothing here
 * keeps a name in step with its ID. Several text properties hold JSON arrays or rich text as
 * single opaque strings, and the getter and setter of each property must share the exact key text.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业员工
    /// </summary>
    [Serializable]
    public class WCR_CompanyStaff : ExtendedAttribute
    {
        /// <summary>
        /// Creates a profile with no entries set; every property stays unassigned until its setter
        /// runs.
        /// </summary>
        public WCR_CompanyStaff()
        { }

        /// <summary>
        /// ID
        /// </summary>
        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                // long.ToString gives decimal digits, for example 2048 becomes "2048".
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 企业ID
        /// </summary>
        public long CompanyID_bigint
        {
            get
            {
                return this.GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
                // A staff record may carry both CompanyID and SchoolID; the class stores each
                // without requiring the other.
                this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 学校ID
        /// </summary>
        public long SchoolID_bigint
        {
            get
            {
                return this.GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
                // The school ID and SchoolName_nvarchar are written by separate setters, so
                // updating the ID alone leaves the old school name in place.
                this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("SchoolName_nvarchar:NVarChar:100");
            }
            set
            {
                // This name is a copy kept as its own entry and is not derived from
                // SchoolID_bigint when read.
                this.SetExtendedAttribute("SchoolName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 系统账户ID
        /// </summary>
        public long AccountUserID_bigint
        {
            get
            {
                return this.GetInt64("AccountUserID_bigint:BigInt:8");
            }
            set
            {
                // Stores the linked account ID as a number; the class neither loads nor validates
                // the account it refers to.
                this.SetExtendedAttribute("AccountUserID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 证件号
        /// </summary>
        public string UniqueNo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("UniqueNo_nvarchar:NVarChar:100");
            }
            set
            {
                // Kept apart from IDCardNo_nvarchar under its own key; this class never
                // synchronises the two.
                this.SetExtendedAttribute("UniqueNo_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:100");
            }
            set
            {
                // Name_nvarchar here uses the number 100, unlike the 200 in
                // WCR_CompanyAccountUser, so equal property names do not mean equal keys.
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 企业职务ID
        /// </summary>
        public long CompanyJobID_bigint
        {
            get
            {
                return this.GetInt64("CompanyJobID_bigint:BigInt:8");
            }
            set
            {
                // The same rule as the school pair applies: CompanyJobName_nvarchar is a separate
                // entry, so a caller changing the job must assign both properties.
                this.SetExtendedAttribute("CompanyJobID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 企业职务名称
        /// </summary>
        public string CompanyJobName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CompanyJobName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("CompanyJobName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 性别（是否男性）
        /// </summary>
        public bool IsMan_bit
        {
            get
            {
                return this.GetBoolean("IsMan_bit:Bit:1");
            }
            set
            {
                // true is stored as "True" and false as "False"; a bool has no third state, so an
                // unknown gender cannot be expressed through this property.
                this.SetExtendedAttribute("IsMan_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime BirthDate_datetime
        {
            get
            {
                return this.GetDateTime("BirthDate_datetime:DateTime:8");
            }
            set
            {
                // Only a DateTime can be assigned, so a birth date is stored together with its
                // time of day, formatted by DateTime.ToString in the current culture.
                this.SetExtendedAttribute("BirthDate_datetime:DateTime:8", value.ToString());
            }
        }

        /// <summary>
        /// 出生地
        /// </summary>
        public string OriginPlace_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("OriginPlace_nvarchar:NVarChar:40");
            }
            set
            {
                // Shares the number 40 with Nation, PoliticalAttitudes and QQ_nvarchar; the setter
                // itself does not shorten the text.
                this.SetExtendedAttribute("OriginPlace_nvarchar:NVarChar:40", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 民族
        /// </summary>
        public string Nation_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Nation_nvarchar:NVarChar:40");
            }
            set
            {
                this.SetExtendedAttribute("Nation_nvarchar:NVarChar:40", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 教育程度
        /// </summary>
        public string Education_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Education_nvarchar:NVarChar:100");
            }
            set
            {
                // Free text under the number 100; this setter enforces no fixed list of values.
                this.SetExtendedAttribute("Education_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 政治面貌
        /// </summary>
        public string PoliticalAttitudes_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("PoliticalAttitudes_nvarchar:NVarChar:40");
            }
            set
            {
                this.SetExtendedAttribute("PoliticalAttitudes_nvarchar:NVarChar:40", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 是否已婚
        /// </summary>
        public bool IsMarried_bit
        {
            get
            {
                return this.GetBoolean("IsMarried_bit:Bit:1");
            }
            set
            {
                // Like IsMan, this is a two-state flag written as "True" or "False".
                this.SetExtendedAttribute("IsMarried_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Email_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Email_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public string Phone_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Phone_nvarchar:NVarChar:100");
            }
            set
            {
                // Phone, Email and QQ_nvarchar are plain strings with no format check;
                // ContactInfo_nvarchar holds further contact entries separately and is not merged
                // with them.
                this.SetExtendedAttribute("Phone_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// qq
        /// </summary>
        public string QQ_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("QQ_nvarchar:NVarChar:40");
            }
            set
            {
                this.SetExtendedAttribute("QQ_nvarchar:NVarChar:40", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 现居住地
        /// </summary>
        public string Address_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Address_nvarchar:NVarChar:400");
            }
            set
            {
                // The current address and IDCardAddress_nvarchar share the number 400 but are
                // different keys, so one never fills in the other.
                this.SetExtendedAttribute("Address_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDCardNo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("IDCardNo_nvarchar:NVarChar:100");
            }
            set
            {
                // Stored as given, apart from the null-to-empty rule; no length or format test is
                // made here.
                this.SetExtendedAttribute("IDCardNo_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 身份证住址
        /// </summary>
        public string IDCardAddress_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("IDCardAddress_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("IDCardAddress_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 证照（照片）
        ///（是一个JSON数组。如：[{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl5ay1231475102-8vvgfmexm.jpg"},{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl76f1231393251-uxv5k5kcm.jpg"}]）
        /// </summary>
        public string Photo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Photo_nvarchar:NVarChar:1000");
            }
            set
            {
                // The JSON array is a single string under a key with the number 1000, so adding
                // one photo means rewriting the whole array text.
                this.SetExtendedAttribute("Photo_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 资质证书（JSON）
        ///（是一个JSON数组。如：[{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl5ay1231475102-8vvgfmexm.jpg"},{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl76f1231393251-uxv5k5kcm.jpg"}]）
        /// </summary>
        public string QualificationCertificateInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("QualificationCertificateInfo_nvarchar:NVarChar:2000");
            }
            set
            {
                // Uses the number 2000, like ContactInfo_nvarchar and OtherLanguageInfo_nvarchar;
                // the setter does not parse the JSON.
                this.SetExtendedAttribute("QualificationCertificateInfo_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 联系方式（JSON）
        ///（如：[{"type":"地址","value":"长沙市"} ]）
        /// </summary>
        public string ContactInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ContactInfo_nvarchar:NVarChar:2000");
            }
            set
            {
                // Uses the same key text as the ContactInfo_nvarchar of WCR_Company, and the JSON
                // is stored unparsed.
                this.SetExtendedAttribute("ContactInfo_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 学习经历（富文本编辑器）
        /// </summary>
        public string StudyExperienceInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudyExperienceInfo_nvarchar:NVarChar:0");
            }
            set
            {
                // Rich text stored under a key whose number is 0, as is
                // WorkExperienceInfo_nvarchar; the HTML is kept exactly as assigned.
                this.SetExtendedAttribute("StudyExperienceInfo_nvarchar:NVarChar:0", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 其他语言信息（JSON）
        ///（如：[{"language":"普通话","proficiency":"3"},{"language":"英语","proficiency":"3"} ]）
        /// </summary>
        public string OtherLanguageInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("OtherLanguageInfo_nvarchar:NVarChar:2000");
            }
            set
            {
                // Null clears the value to an empty string, not to "[]", so readers must accept
                // both an empty value and an empty array.
                this.SetExtendedAttribute("OtherLanguageInfo_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 工作经历（富文本编辑器）
        /// </summary>
        public string WorkExperienceInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("WorkExperienceInfo_nvarchar:NVarChar:0");
            }
            set
            {
                // A null assignment becomes an empty string rather than empty markup.
                this.SetExtendedAttribute("WorkExperienceInfo_nvarchar:NVarChar:0", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 入职时间
        /// </summary>
        public DateTime EntryTime_datetime
        {
            get
            {
                return this.GetDateTime("EntryTime_datetime:DateTime:8");
            }
            set
            {
                // Written with DateTime.ToString in the current culture, like BirthDate_datetime
                // and CreateTime_datetime.
                this.SetExtendedAttribute("EntryTime_datetime:DateTime:8", value.ToString());
            }
        }

        /// <summary>
        /// 个性标签信息（JSON）
        ///（如：[{"type":"协调能力","value":"5"},{"type":"创新能力","value":"4"} ]）
        /// </summary>
        public string PersonalLabelInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("PersonalLabelInfo_nvarchar:NVarChar:1000");
            }
            set
            {
                // Each label pairs a type with a score held as text; the property stores the array
                // whole and leaves parsing to callers.
                this.SetExtendedAttribute("PersonalLabelInfo_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable_bit
        {
            get
            {
                return this.GetBoolean("IsEnable_bit:Bit:1");
            }
            set
            {
                // Independent of IsTeacher_bit; setting either flag leaves the other unchanged.
                this.SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// 是否是教师
        /// </summary>
        public bool IsTeacher_bit
        {
            get
            {
                return this.GetBoolean("IsTeacher_bit:Bit:1");
            }
            set
            {
                // This flag alone marks the profile as a teacher; it stores "True" or "False".
                this.SetExtendedAttribute("IsTeacher_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public long OperatorUserID_bigint
        {
            get
            {
                return this.GetInt64("OperatorUserID_bigint:BigInt:8");
            }
            set
            {
                // OperatorUserID and OperatorName are separate entries, so both must be assigned
                // to keep them matched.
                this.SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperatorName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");
            }
            set
            {
                // Stored as its own string; it is not looked up from OperatorUserID_bigint.
                this.SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get
            {
                return this.GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
                // Not filled in automatically; it stays unset until a caller assigns it.
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Description_nvarchar:NVarChar:4000");
            }
            set
            {
                // The number 4000 appears only on this key in the class; nothing in this setter
                // truncates the text.
                this.SetExtendedAttribute("Description_nvarchar:NVarChar:4000", value == null ? "" : value);
            }
        }
    }
}
