/*
 * Represents one school record as typed properties over the ExtendedAttribute base. Each getter
 * reads through the base helper that matches the property's type, and each setter writes the
 * value's text through SetExtendedAttribute. The class keeps no fields of its own, so every value
 * is addressed by a colon-separated key made of the property name, a type tag and a number.
 * Properties can be read and written in any order, and none depends on another.
 */
namespace Ixdarix.WebBase.Components
{
    using System;


    [Serializable]
    public class WCR_School : ExtendedAttribute
    {
        /// <summary>
        /// Identifier with no doc comment; like every Int64 property here, its setter stores the
        /// decimal text of the value, so setting 1024 stores "1024".
        /// </summary>
        public Int64 ID_bigint
        {
            // This key string must match the setter's key character for character; changing only
            // one side would make reads and writes address different entries.
            get {return GetInt64("ID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 机构ID
        /// </summary>
        public Int64 CompanyID_bigint
        {
            get {return GetInt64("CompanyID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string Name_nvarchar
        {
            get {return GetExtendedAttribute("Name_nvarchar:NVarChar:100");}
            // A null name is turned into the empty string before storing, so this setter never
            // passes null to SetExtendedAttribute.
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address_nvarchar
        {
            get {return GetExtendedAttribute("Address_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Address_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string Introduce_nvarchar
        {
            get {return GetExtendedAttribute("Introduce_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("Introduce_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string ContactInfo_nvarchar
        {
            get {return GetExtendedAttribute("ContactInfo_nvarchar:NVarChar:2000");}
            set { SetExtendedAttribute("ContactInfo_nvarchar:NVarChar:2000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 图片信息
        /// </summary>
        public string PictureInfo_nvarchar
        {
            get {return GetExtendedAttribute("PictureInfo_nvarchar:NVarChar:2000");}
            set { SetExtendedAttribute("PictureInfo_nvarchar:NVarChar:2000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 编辑状态
        /// </summary>
        public string Status_nvarchar
        {
            get {return GetExtendedAttribute("Status_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Status_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public Int64 OperatorUserID_bigint
        {
            get {return GetInt64("OperatorUserID_bigint:BigInt:8");}
            set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperatorName_nvarchar
        {
            get {return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get {return GetDateTime("CreateTime_datetime:DateTime:8");}
            // DateTime.ToString() with no format uses the current culture's general pattern, which
            // leaves out fractional seconds and the Kind, so neither reaches the stored text.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
        }
    }
}
