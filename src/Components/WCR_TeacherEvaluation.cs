/*
 * Holds one teacher-evaluation record as named values in the ExtendedAttribute base. Each property
 * reads through a typed getter such as GetInt64 and writes its value as a string under a key of
 * the form name:type:size. The getter and setter of a property must use the same key text, or a
 * write and a later read would touch different entries. Null strings are stored as empty text.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// Marks the type for runtime serialization; for that to succeed, the base class must be
    /// serializable too.
    /// </summary>
    [Serializable]
    public class WCR_TeacherEvaluation : ExtendedAttribute
    {
        /// <summary>
        /// 数据ID
        /// </summary>
        public long ID_bigint
        {
            // The key joins the column name, a type tag matching a SqlDbType member name, and a
            // size; BigInt is read back here as a long.
            get { return GetInt64("ID_bigint:BigInt:8"); }
            // long.ToString writes plain digits, so for example 42 is stored as "42".
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 企业ID
        /// </summary>
        public long CompanyID_bigint
        {
            get { return GetInt64("CompanyID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 学校ID
        /// </summary>
        public long SchoolID_bigint
        {
            get { return GetInt64("SchoolID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 课程ID
        /// </summary>
        public long CourseID_bigint
        {
            get { return GetInt64("CourseID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName_nvarchar
        {
            // Reads the stored text as it is; no conversion is needed because the value was kept
            // as a string.
            get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); }
            // Null becomes an empty string. The 200 in the key is a declared length that this
            // setter does not enforce.
            set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", value == null ? "" : value); }
        }

        /// <summary>
        /// 章节ID
        /// </summary>
        public long ChapterID_bigint
        {
            get { return GetInt64("ChapterID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 章节名称
        /// </summary>
        public string ChapterName_nvarchar
        {
            // The chapter name and the chapter ID are set independently, and nothing here keeps
            // them consistent.
            get { return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", value == null ? "" : value); }
        }

        /// <summary>
        /// 教室ID
        /// </summary>
        public long ClassRoomID_bigint
        {
            get { return GetInt64("ClassRoomID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 教室名称
        /// </summary>
        public string ClassRoomName_nvarchar
        {
            get { return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", value == null ? "" : value); }
        }

        /// <summary>
        /// 教师ID
        /// </summary>
        public long TeacherID_bigint
        {
            get { return GetInt64("TeacherID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 教师名称
        /// </summary>
        public string TeacherName_nvarchar
        {
            // TeacherID and TeacherName are separate entries, so updating one leaves the other
            // unchanged.
            get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", value == null ? "" : value); }
        }

        /// <summary>
        /// 班级ID
        /// </summary>
        public long SchoolClassID_bigint
        {
            get { return GetInt64("SchoolClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SchoolClassID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 班级名称
        /// </summary>
        public string SchoolClassName_nvarchar
        {
            get { return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200", value == null ? "" : value); }
        }

        /// <summary>
        /// 课程内容评分
        /// </summary>
        public int CourseContentScore_int
        {
            // The score is stored as an int string with no range check, so any Int32 value is
            // accepted.
            get { return GetInt32("CourseContentScore_int:Int:4"); }
            set { SetExtendedAttribute("CourseContentScore_int:Int:4", value.ToString()); }
        }

        /// <summary>
        /// 互动评分
        /// </summary>
        public int InteractionScore_int
        {
            // Each of the three scores is its own Int:4 entry; this class computes no total or
            // average from them.
            get { return GetInt32("InteractionScore_int:Int:4"); }
            set { SetExtendedAttribute("InteractionScore_int:Int:4", value.ToString()); }
        }

        /// <summary>
        /// 授课评分
        /// </summary>
        public int TeacherLectureScore_int
        {
            get { return GetInt32("TeacherLectureScore_int:Int:4"); }
            set { SetExtendedAttribute("TeacherLectureScore_int:Int:4", value.ToString()); }
        }

        /// <summary>
        /// 评分内容
        /// </summary>
        public string Content_nvarchar
        {
            // The declared length here is 2000, but nothing in the setter truncates longer text.
            get { return GetExtendedAttribute("Content_nvarchar:NVarChar:2000"); }
            set { SetExtendedAttribute("Content_nvarchar:NVarChar:2000", value == null ? "" : value); }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public long OperatorUserID_bigint
        {
            get { return GetInt64("OperatorUserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string OperatorName_nvarchar
        {
            // The operator name uses a length of 100 in its key, unlike the 200 of the other name
            // fields.
            get { return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", value == null ? "" : value); }
        }

        /// <summary>
        /// 是否带班教师
        /// </summary>
        public bool IsHeadTeacher_bit
        {
            get { return GetBoolean("IsHeadTeacher_bit:Bit:1"); }
            // bool.ToString stores "True" or "False".
            set { SetExtendedAttribute("IsHeadTeacher_bit:Bit:1", value.ToString()); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
            // DateTime.ToString uses the current culture's format, so the stored text depends on
            // the thread culture at write time.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
        }

        /// <summary>
        /// 教学计划ID
        /// </summary>
        public long CoursePlanID_bigint
        {
            // This key differs from the other ID keys only by its column name, so a misspelling
            // would silently read a separate entry.
            get { return GetInt64("CoursePlanID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); }
        }

    }
}
