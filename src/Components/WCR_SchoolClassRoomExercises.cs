/*
 * Holds one in-class exercise session: where it runs and for which course chapter, which classes
 * and students take part, its time window and estimated duration, its rule and bank settings, and
 * several state flags. Each property maps to one colon-separated key that is read through the
 * ExtendedAttribute helper for its type and written as text through SetExtendedAttribute. The
 * class has no fields and no cross-property logic. Lists such as class IDs, student IDs and rule
 * bank IDs are single strings whose internal format this class never inspects, and times, duration
 * and the stop flag are stored independently, so callers must keep them consistent.
 */
namespace Ixdarix.WebBase.Components
{
    using System;


    [Serializable]
    public class WCR_SchoolClassRoomExercises : ExtendedAttribute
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
        /// 专业ID
        /// </summary>
        public Int64 MajorID_bigint
        {
            // MajorID_bigint and MajorName_nvarchar are separate keys; setting the ID neither
            // looks up nor changes the name.
            get {return GetInt64("MajorID_bigint:BigInt:8");}
            set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 专业名
        /// </summary>
        public string MajorName_nvarchar
        {
            get {return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", (value == null) ? "" : value);}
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
        /// 教室ID
        /// </summary>
        public Int64 ClassRoomID_bigint
        {
            get {return GetInt64("ClassRoomID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 教室名
        /// </summary>
        public string ClassRoomName_nvarchar
        {
            get {return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 班级IDS
        /// </summary>
        public string ClassIds_nvarchar
        {
            // The class IDs are kept in one string, and this class does not split, count or
            // validate its content.
            get {return GetExtendedAttribute("ClassIds_nvarchar:NVarChar:4000");}
            set { SetExtendedAttribute("ClassIds_nvarchar:NVarChar:4000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 课程教学计划ID
        /// </summary>
        public Int64 CoursePlanID_bigint
        {
            get {return GetInt64("CoursePlanID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 老师ID
        /// </summary>
        public Int64 TeacherID_bigint
        {
            get {return GetInt64("TeacherID_bigint:BigInt:8");}
            set { SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 老师名
        /// </summary>
        public string TeacherName_nvarchar
        {
            get {return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 学员UID的集合
        /// </summary>
        public string StudentIds_nvarchar
        {
            // The student IDs are also one string, with null stored as the empty string so the
            // store never receives null from this setter.
            get {return GetExtendedAttribute("StudentIds_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("StudentIds_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime_datetime
        {
            get {return GetDateTime("StartTime_datetime:DateTime:8");}
            // The start time is written with DateTime.ToString(), so its text follows the current
            // culture's general pattern and carries no fractional seconds.
            set { SetExtendedAttribute("StartTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime StopTime_datetime
        {
            get {return GetDateTime("StopTime_datetime:DateTime:8");}
            // No rule ties StopTime_datetime to StartTime_datetime or to DurationTime_int; each is
            // stored as set.
            set { SetExtendedAttribute("StopTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 预估作答时长(分钟)
        /// </summary>
        public Int32 DurationTime_int
        {
            // The estimated duration is an Int32 with no bound; for example, 30 is stored as "30",
            // and this class never adds it to StartTime_datetime.
            get {return GetInt32("DurationTime_int:Int:4");}
            set { SetExtendedAttribute("DurationTime_int:Int:4", value.ToString());}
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
        /// 创建人UID
        /// </summary>
        public Int64 CreateUserID_bigint
        {
            get {return GetInt64("CreateUserID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CreateUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 创建人名
        /// </summary>
        public string CreateUserName_nvarchar
        {
            get {return GetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status_nvarchar
        {
            // This Status_nvarchar key ends in :200, while the classroom and plan-course records
            // use :100; the getter and setter here both use the :200 form.
            get {return GetExtendedAttribute("Status_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("Status_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 是否停止作答
        /// </summary>
        public Boolean IsStop_bit
        {
            // The stop flag is stored as "True" or "False", and setting it does not write
            // StopTime_datetime.
            get {return GetBoolean("IsStop_bit:Bit:1");}
            set { SetExtendedAttribute("IsStop_bit:Bit:1", value.ToString());}
        }
        /// <summary>
        /// 习题类型
        /// </summary>
        public string ExercisesType_nvarchar
        {
            get {return GetExtendedAttribute("ExercisesType_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("ExercisesType_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 规则题库集合
        /// </summary>
        public string RuleBankIds_nvarchar
        {
            // The rule bank IDs are an opaque string like ClassIds_nvarchar, and this class does
            // no parsing of them.
            get {return GetExtendedAttribute("RuleBankIds_nvarchar:NVarChar:4000");}
            set { SetExtendedAttribute("RuleBankIds_nvarchar:NVarChar:4000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 抢答题库ID
        /// </summary>
        public Int64 QiangDaBankID_bigint
        {
            // This single bank ID sits alongside the RuleBankIds_nvarchar list, and the class does
            // not check that one appears in the other.
            get {return GetInt64("QiangDaBankID_bigint:BigInt:8");}
            set { SetExtendedAttribute("QiangDaBankID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 抢答用户ID
        /// </summary>
        public Int64 QuicklyUserID_bigint
        {
            get {return GetInt64("QuicklyUserID_bigint:BigInt:8");}
            // The user ID is stored as decimal text; 0 or any other Int64 is accepted, and no
            // check is made against StudentIds_nvarchar.
            set { SetExtendedAttribute("QuicklyUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 状态
        /// </summary>
        public Boolean IsStat_bit
        {
            // This is a Boolean flag read through GetBoolean, kept apart from the text
            // Status_nvarchar and from QuestionsIsStat_bit.
            get {return GetBoolean("IsStat_bit:Bit:1");}
            set { SetExtendedAttribute("IsStat_bit:Bit:1", value.ToString());}
        }
        /// <summary>
        /// 规则类型
        /// </summary>
        public string RuleType_nvarchar
        {
            // The rule type is free text; it and ExercisesType_nvarchar are two separate type
            // strings that this class does not relate to each other.
            get {return GetExtendedAttribute("RuleType_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("RuleType_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 是否统计 
        /// </summary>
        public Boolean QuestionsIsStat_bit
        {
            get {return GetBoolean("QuestionsIsStat_bit:Bit:1");}
            // This is a second statistics flag under its own key; setting it leaves IsStat_bit
            // unchanged, and true is stored as "True".
            set { SetExtendedAttribute("QuestionsIsStat_bit:Bit:1", value.ToString());}
        }
    }
}
