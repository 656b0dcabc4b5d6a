using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 试题主表。
    /// </summary>
    [Serializable]
    public class WB_QuestionMain : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// Title
        /// </summary>
        public string Title_nvarchar { get { return GetExtendedAttribute("Title_nvarchar:NVarChar:1000"); } set { SetExtendedAttribute("Title_nvarchar:NVarChar:1000", value == null ? "" : value); } }
        /// <summary >
        /// CompanyID
        /// </summary>
        public long CompanyID_bigint { get { return GetInt64("CompanyID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// SchoolName
        /// </summary>
        public string SchoolName_nvarchar { get { return GetExtendedAttribute("SchoolName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("SchoolName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// SchoolID
        /// </summary>
        public long SchoolID_bigint { get { return GetInt64("SchoolID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// MajorID
        /// </summary>
        public long MajorID_bigint { get { return GetInt64("MajorID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// Major
        /// </summary>
        public string Major_nvarchar { get { return GetExtendedAttribute("Major_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("Major_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// CourseName
        /// </summary>
        public string CourseName_nvarchar { get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// CourseID
        /// </summary>
        public long CourseID_bigint { get { return GetInt64("CourseID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// ChapterID
        /// </summary>
        public long ChapterID_bigint { get { return GetInt64("ChapterID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// ChapterName
        /// </summary>
        public string ChapterName_nvarchar { get { return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// TopicID
        /// </summary>
        public long TopicID_bigint { get { return GetInt64("TopicID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TopicID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TopicName
        /// </summary>
        public string TopicName_nvarchar { get { return GetExtendedAttribute("TopicName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("TopicName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// QuestionCount
        /// </summary>
        public int QuestionCount_int { get { return GetInt32("QuestionCount_int:Int:4"); } set { this.SetExtendedAttribute("QuestionCount_int:Int:4", value.ToString()); } }
        /// <summary >
        /// ClassID
        /// </summary>
        public long ClassID_bigint { get { return GetInt64("ClassID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherUserID
        /// </summary>
        public long TeacherUserID_bigint { get { return GetInt64("TeacherUserID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TeacherUserID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherName
        /// </summary>
        public string TeacherName { get { return GetExtendedAttribute("TeacherName:NVarChar:200"); } set { SetExtendedAttribute("TeacherName:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
