using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_TeacherUserRelationship
    /// </summary>
    [Serializable]
    public class WB_TeacherUserRelationship : ExtendedAttribute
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
        /// TeacherID
        /// </summary>
        public long TeacherID_bigint { get { return GetInt64("TeacherID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherName
        /// </summary>
        public string TeacherName_nvarchar { get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// SchoolID
        /// </summary>
        public long SchoolID_bigint { get { return GetInt64("SchoolID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// SchoolName
        /// </summary>
        public string SchoolName_nvarchar { get { return GetExtendedAttribute("SchoolName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("SchoolName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// CompanyID
        /// </summary>
        public long CompanyID_bigint { get { return GetInt64("CompanyID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
