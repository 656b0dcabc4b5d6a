using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_TeacherRtcDetail
    /// </summary>
    [Serializable]
    public class WB_TeacherRtcDetail : ExtendedAttribute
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
        /// RoomName
        /// </summary>
        public string RoomName_nvarchar { get { return GetExtendedAttribute("RoomName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("RoomName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// RTCURL
        /// </summary>
        public string RTCURL_nvarchar { get { return GetExtendedAttribute("RTCURL_nvarchar:NVarChar:1000"); } set { SetExtendedAttribute("RTCURL_nvarchar:NVarChar:1000", value == null ? "" : value); } }
        /// <summary >
        /// RoomType
        /// </summary>
        public string RoomType_nvarchar { get { return GetExtendedAttribute("RoomType_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("RoomType_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// StudentID
        /// </summary>
        public long StudentID_bigint { get { return GetInt64("StudentID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// StudentName
        /// </summary>
        public string StudentName_nvarchar { get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// ParentID
        /// </summary>
        public long ParentID_bigint { get { return GetInt64("ParentID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ParentID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
