using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 教师端的练习，用于后续分析练习数据。
    /// </summary>
    [Serializable]
    public class WB_TeacherQBExercises : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CompanyID
        /// </summary>
        public long CompanyID_bigint { get { return GetInt64("CompanyID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// SchoolID
        /// </summary>
        public long SchoolID_bigint { get { return GetInt64("SchoolID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// MajorID
        /// </summary>
        public long MajorID_bigint { get { return GetInt64("MajorID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// MajorName
        /// </summary>
        public string MajorName_nvarchar { get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// CourseID
        /// </summary>
        public long CourseID_bigint { get { return GetInt64("CourseID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CourseName
        /// </summary>
        public string CourseName_nvarchar { get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// ChapterID
        /// </summary>
        public long ChapterID_bigint { get { return GetInt64("ChapterID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// ChapterName
        /// </summary>
        public string ChapterName_nvarchar { get { return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// ParentID(大题ID)
        /// </summary>
        public long MainQuestionID_bigint { get { return GetInt64("MainQuestionID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("MainQuestionID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// ClassRoomID
        /// </summary>
        public long ClassRoomID_bigint { get { return GetInt64("ClassRoomID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// ClassRoomName
        /// </summary>
        public string ClassRoomName_nvarchar { get { return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// ClassIds
        /// </summary>
        public string ClassIds_nvarchar { get { return GetExtendedAttribute("ClassIds_nvarchar:NVarChar:4000"); } set { SetExtendedAttribute("ClassIds_nvarchar:NVarChar:4000", value == null ? "" : value); } }
        /// <summary >
        /// CoursePlanID
        /// </summary>
        public long CoursePlanID_bigint { get { return GetInt64("CoursePlanID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherID
        /// </summary>
        public long TeacherID_bigint { get { return GetInt64("TeacherID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TeacherName
        /// </summary>
        public string TeacherName_nvarchar { get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// StudentIds
        /// </summary>
        public string StudentIds_nvarchar { get { return GetExtendedAttribute("StudentIds_nvarchar:NVarChar:0"); } set { SetExtendedAttribute("StudentIds_nvarchar:NVarChar:0", value == null ? "" : value); } }
        /// <summary >
        /// 学生数量
        /// </summary>
        public long StudentCount_bigint { get { return GetInt64("StudentCount_bigint:BigInt:8"); } set { this.SetExtendedAttribute("StudentCount_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// 练习开始时间
        /// </summary>
        public DateTime StartTime_datetime { get { return GetDateTime("StartTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("StartTime_datetime:DateTime:8", value.ToString()); } }
        /// <summary >
        /// 练习终止时间
        /// </summary>
        public DateTime StopTime_datetime { get { return GetDateTime("StopTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("StopTime_datetime:DateTime:8", value.ToString()); } }
        /// <summary >
        /// 练习总时长
        /// </summary>
        public int DurationTime_int { get { return GetInt32("DurationTime_int:Int:4"); } set { this.SetExtendedAttribute("DurationTime_int:Int:4", value.ToString()); } }
        /// <summary >
        /// CreateUserID
        /// </summary>
        public long CreateUserID_bigint { get { return GetInt64("CreateUserID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CreateUserID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CreateUserName
        /// </summary>
        public string CreateUserName_nvarchar { get { return GetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// Status
        /// </summary>
        public string Status_nvarchar { get { return GetExtendedAttribute("Status_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("Status_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// 是否停止练习
        /// </summary>
        public bool IsStop_bit { get { return GetBoolean("IsStop_bit:Bit:1"); } set { this.SetExtendedAttribute("IsStop_bit:Bit:1", value.ToString()); } }
        /// <summary >
        /// ExercisesType
        /// </summary>
        public string ExercisesType_nvarchar { get { return GetExtendedAttribute("ExercisesType_nvarchar:NVarChar:200"); } set { SetExtendedAttribute("ExercisesType_nvarchar:NVarChar:200", value == null ? "" : value); } }
        /// <summary >
        /// IsStat
        /// </summary>
        public bool IsStat_bit { get { return GetBoolean("IsStat_bit:Bit:1"); } set { this.SetExtendedAttribute("IsStat_bit:Bit:1", value.ToString()); } }
        /// <summary >
        /// CreateTime
        /// </summary>
        public DateTime CreateTime_datetime { get { return GetDateTime("CreateTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); } }
    }
}
