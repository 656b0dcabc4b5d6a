/*
 * Records one scheduled session of a class teaching plan: which course chapter is taught, in which
 * classroom, by which teacher, in which week, and its completion and statistics flags. Every value
 * is read and written through ExtendedAttribute helpers under colon-separated keys, so the class
 * itself holds no state. Some times are DateTime values while the week bounds are plain Int32
 * values, and the class does no conversion between them. The flags and the completion and
 * actual-start times are stored independently, so setting one never sets another.
 */
namespace Ixdarix.WebBase.Components
{
    using System;


    [Serializable]
    public class WCR_SchoolClassPlanCourse : ExtendedAttribute
    {
        /// <summary>
        /// ID
        /// </summary>
        public Int64 ID_bigint
        {
            get {return GetInt64("ID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 班级授课计划ID
        /// </summary>
        public Int64 ClassPlanID_bigint
        {
            // This is the link to the parent plan; the class does not check it against
            // SchoolID_bigint or CompanyID_bigint.
            get {return GetInt64("ClassPlanID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ClassPlanID_bigint:BigInt:8", value.ToString());}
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
        /// 学校ID
        /// </summary>
        public Int64 SchoolID_bigint
        {
            get {return GetInt64("SchoolID_bigint:BigInt:8");}
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 课程ID
        /// </summary>
        public Int64 CourseID_bigint
        {
            get {return GetInt64("CourseID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 课程名
        /// </summary>
        public string CourseName_nvarchar
        {
            get {return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 章节ID
        /// </summary>
        public Int64 ChapterID_bigint
        {
            get {return GetInt64("ChapterID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 章节名
        /// </summary>
        public string ChapterName_nvarchar
        {
            get {return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 上课教室ID
        /// </summary>
        public Int64 ClassRoomID_bigint
        {
            get {return GetInt64("ClassRoomID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 上课教室名称
        /// </summary>
        public string ClassRoomName_nvarchar
        {
            get {return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 授课老师ID
        /// </summary>
        public Int64 TeacherID_bigint
        {
            get {return GetInt64("TeacherID_bigint:BigInt:8");}
            set { SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 授课老师名称
        /// </summary>
        public string TeacherName_nvarchar
        {
            get {return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 第几周
        /// </summary>
        public Int32 Week_int
        {
            // The week number is stored as decimal text with no range check, so 0 or a negative
            // week is accepted; for example, 5 is stored as "5".
            get {return GetInt32("Week_int:Int:4");}
            set { SetExtendedAttribute("Week_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 周开始时间
        /// </summary>
        public Int32 WeekBeginTime_int
        {
            // Unlike the DateTime properties, the week start is an Int32; it is read through
            // GetInt32 and this class never turns it into a time.
            get {return GetInt32("WeekBeginTime_int:Int:4");}
            set { SetExtendedAttribute("WeekBeginTime_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 周结束时间
        /// </summary>
        public Int32 WeekEndTime_int
        {
            get {return GetInt32("WeekEndTime_int:Int:4");}
            set { SetExtendedAttribute("WeekEndTime_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 是否完成
        /// </summary>
        public Boolean IsCompleted_bit
        {
            get {return GetBoolean("IsCompleted_bit:Bit:1");}
            // Setting this flag to true stores "True" but does not fill CompletedTime_datetime;
            // callers must set that time separately.
            set { SetExtendedAttribute("IsCompleted_bit:Bit:1", value.ToString());}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get {return GetDateTime("CreateTime_datetime:DateTime:8");}
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 最少上课时间
        /// </summary>
        public Int32 EffectMin_int
        {
            // The minimum lesson time is an Int32 with no unit conversion or bound applied here,
            // and the class does not compare it with the actual start or completion times.
            get {return GetInt32("EffectMin_int:Int:4");}
            set { SetExtendedAttribute("EffectMin_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime CompletedTime_datetime
        {
            get {return GetDateTime("CompletedTime_datetime:DateTime:8");}
            // The completion time goes through DateTime.ToString(), so the stored text follows the
            // current culture's general pattern and loses fractional seconds.
            set { SetExtendedAttribute("CompletedTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 实际上课开始时间
        /// </summary>
        public DateTime FactStartTime_datetime
        {
            get {return GetDateTime("FactStartTime_datetime:DateTime:8");}
            // The actual start time is independent of CompletedTime_datetime, and no ordering
            // between the two is enforced.
            set { SetExtendedAttribute("FactStartTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 班级ID
        /// </summary>
        public Int64 SchoolClassID_bigint
        {
            get {return GetInt64("SchoolClassID_bigint:BigInt:8");}
            set { SetExtendedAttribute("SchoolClassID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 学校班级名称
        /// </summary>
        public string SchoolClassName_nvarchar
        {
            get {return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status_nvarchar
        {
            get {return GetExtendedAttribute("Status_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Status_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 是否已统计
        /// </summary>
        public Boolean IsStat_bit
        {
            // The statistics flag is stored as "True" or "False", and nothing here resets it when
            // other properties change.
            get {return GetBoolean("IsStat_bit:Bit:1");}
            set { SetExtendedAttribute("IsStat_bit:Bit:1", value.ToString());}
        }
        /// <summary>
        /// 章节排序ID
        /// </summary>
        public Int64 ChapterSortIndex_bigint
        {
            get {return GetInt64("ChapterSortIndex_bigint:BigInt:8");}
            // The chapter order is an Int64 while the week and minute counters are Int32, so it is
            // read through GetInt64 and its setter stores the full 64-bit decimal text.
            set { SetExtendedAttribute("ChapterSortIndex_bigint:BigInt:8", value.ToString());}
        }
    }
}
