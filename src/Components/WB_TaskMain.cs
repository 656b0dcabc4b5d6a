using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_TaskMain
    /// </summary>
    [Serializable]
    public class WB_TaskMain : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherID
        /// </summary>
        public long TeacherID_bigint { get { return GetInt64("TeacherID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherName
        /// </summary>
        public string TeacherName_nvarchar { get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// Content
        /// </summary>
        public string Content_nvarchar { get { return GetExtendedAttribute("Content_nvarchar:NVarChar:2000"); } set { SetExtendedAttribute("Content_nvarchar:NVarChar:2000", value == null ? "" : value); } }
        /// <summary >
        /// TaskStatus
        /// </summary>
        public string TaskStatus_nvarchar { get { return GetExtendedAttribute("TaskStatus_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TaskStatus_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// TaskType
        /// </summary>
        public string TaskType_nvarchar { get { return GetExtendedAttribute("TaskType_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TaskType_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
