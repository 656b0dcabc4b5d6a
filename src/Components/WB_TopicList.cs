using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_TopicList
    /// </summary>
    [Serializable]
    public class WB_TopicList : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// UserID
        /// </summary>
        public long UserID_bigint { get { return GetInt64("UserID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// UserName
        /// </summary>
        public string UserName_nvarchar { get { return GetExtendedAttribute("UserName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("UserName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// UserTitle
        /// </summary>
        public string UserTitle_nvarchar { get { return GetExtendedAttribute("UserTitle_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("UserTitle_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// UserImg
        /// </summary>
        public string UserImg_nvarchar { get { return GetExtendedAttribute("UserImg_nvarchar:NVarChar:400"); } set { SetExtendedAttribute("UserImg_nvarchar:NVarChar:400", value == null ? "" : value); } }
        /// <summary >
        /// Title
        /// </summary>
        public string Title_nvarchar { get { return GetExtendedAttribute("Title_nvarchar:NVarChar:600"); } set { SetExtendedAttribute("Title_nvarchar:NVarChar:600", value == null ? "" : value); } }
        /// <summary >
        /// Introduction
        /// </summary>
        public string Introduction_nvarchar { get { return GetExtendedAttribute("Introduction_nvarchar:NVarChar:2000"); } set { SetExtendedAttribute("Introduction_nvarchar:NVarChar:2000", value == null ? "" : value); } }
        /// <summary >
        /// 内容
        /// </summary>
        public string Content_nvarchar { get { return GetExtendedAttribute("Content_nvarchar:NVarChar:0"); } set { SetExtendedAttribute("Content_nvarchar:NVarChar:0", value == null ? "" : value); } }
        /// <summary >
        /// TypeName
        /// </summary>
        public string TypeName_nvarchar { get { return GetExtendedAttribute("TypeName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TypeName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// Type
        /// </summary>
        public int Type_int { get { return GetInt32("Type_int:Int:4"); } set { this.SetExtendedAttribute("Type_int:Int:4", value.ToString()); } }
        /// <summary >
        /// MainImageUrl
        /// </summary>
        public string MainImageUrl_nvarchar { get { return GetExtendedAttribute("MainImageUrl_nvarchar:NVarChar:1000"); } set { SetExtendedAttribute("MainImageUrl_nvarchar:NVarChar:1000", value == null ? "" : value); } }
        /// <summary >
        /// 阅读量
        /// </summary>
        public int ReadCount_int { get { return GetInt32("ReadCount_int:Int:4"); } set { this.SetExtendedAttribute("ReadCount_int:Int:4", value.ToString()); } }
        /// <summary >
        /// CompanyID
        /// </summary>
        public long CompanyID_bigint { get { return GetInt64("CompanyID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// 是否直接发表
        /// </summary>
        public bool IsPublish_bit { get { return GetBoolean("IsPublish_bit:Bit:1"); } set { this.SetExtendedAttribute("IsPublish_bit:Bit:1", value.ToString()); } }
        /// <summary >
        /// VideoLink
        /// </summary>
        public string VideoLink_nvarchar { get { return GetExtendedAttribute("VideoLink_nvarchar:NVarChar:400"); } set { SetExtendedAttribute("VideoLink_nvarchar:NVarChar:400", value == null ? "" : value); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
