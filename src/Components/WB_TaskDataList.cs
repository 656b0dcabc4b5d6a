using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_TaskDataList
    /// </summary>
    [Serializable]
    public class WB_TaskDataList : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherId
        /// </summary>
        public long TeacherId_bigint { get { return GetInt64("TeacherId_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TeacherId_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherName
        /// </summary>
        public string TeacherName_nvarchar { get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// UserID
        /// </summary>
        public long UserID_bigint { get { return GetInt64("UserID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// UserName
        /// </summary>
        public string UserName_nvarchar { get { return GetExtendedAttribute("UserName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("UserName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// TaskID
        /// </summary>
        public long TaskID_bigint { get { return GetInt64("TaskID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TaskID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TaskContent
        /// </summary>
        public string TaskContent_nvarchar { get { return GetExtendedAttribute("TaskContent_nvarchar:NVarChar:2000"); } set { SetExtendedAttribute("TaskContent_nvarchar:NVarChar:2000", value == null ? "" : value); } }
        /// <summary >
        /// TaskStatus
        /// </summary>
        public string TaskStatus_nvarchar { get { return GetExtendedAttribute("TaskStatus_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TaskStatus_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// TaskType
        /// </summary>
        public string TaskType_nvarchar { get { return GetExtendedAttribute("TaskType_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("TaskType_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// TaskUserContent
        /// </summary>
        public string TaskUserContent_nvarchar { get { return GetExtendedAttribute("TaskUserContent_nvarchar:NVarChar:0"); } set { SetExtendedAttribute("TaskUserContent_nvarchar:NVarChar:0", value == null ? "" : value); } }
        /// <summary >
        /// TaskTeacherContent
        /// </summary>
        public string TaskTeacherContent_nvarchar { get { return GetExtendedAttribute("TaskTeacherContent_nvarchar:NVarChar:0"); } set { SetExtendedAttribute("TaskTeacherContent_nvarchar:NVarChar:0", value == null ? "" : value); } }
        /// <summary >
        /// FinishTime
        /// </summary>
        public DateTime FinishTime_datetime { get { return GetDateTime("FinishTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("FinishTime_datetime:DateTime:8", value.ToString()); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
