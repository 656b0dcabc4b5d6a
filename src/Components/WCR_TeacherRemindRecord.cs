/*
 * Holds one teacher-reminder record. It links company, school, classroom, class, teacher, reminder
 * and course plan by ID, and also keeps reminder text, a sound path and a creation time. All
 * values live in the ExtendedAttribute base under name:type:size keys, and null strings are stored
 * as empty text.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课堂提示 - 老师提醒记录
    /// </summary>
    [Serializable]
    public class WCR_TeacherRemindRecord : ExtendedAttribute
    {
        /// <summary>
        /// 课堂提示 - 老师提醒记录
        /// </summary>
        public long ID_bigint
        {
            // The key strings must match exactly between getter and setter, down to the type tag
            // and size.
            get { return GetInt64("ID_bigint:BigInt:8"); }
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
        /// 教室课堂ID
        /// </summary>
        public long ClassRoomID_bigint
        {
            get { return GetInt64("ClassRoomID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 班级ID
        /// </summary>
        public long ClassID_bigint
        {
            // This key is ClassID_bigint, while WCR_TeacherEvaluation uses SchoolClassID_bigint
            // for its class column; keys are matched by exact text.
            get { return GetInt64("ClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 老师用户ID
        /// </summary>
        public long TeacherUserID_bigint
        {
            get { return GetInt64("TeacherUserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("TeacherUserID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 学生IDS(逗号分割)
        /// </summary>
        public string StudentIDs_nvarchar
        {
            // Many IDs share one string. The property neither splits nor checks that string, so
            // callers build and parse the list themselves.
            get { return GetExtendedAttribute("StudentIDs_nvarchar:NVarChar:2000"); }
            // A null list is stored as an empty string.
            set { SetExtendedAttribute("StudentIDs_nvarchar:NVarChar:2000", value == null ? "" : value); }
        }

        /// <summary>
        /// 提醒ID
        /// </summary>
        public long RemindID_bigint
        {
            // RemindID is stored separately from RemindInfo and RemindSoundPath. This class does
            // not fill one from the others, so the three can disagree.
            get { return GetInt64("RemindID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("RemindID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 提醒信息
        /// </summary>
        public string RemindInfo_nvarchar
        {
            get { return GetExtendedAttribute("RemindInfo_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("RemindInfo_nvarchar:NVarChar:1000", value == null ? "" : value); }
        }

        /// <summary>
        /// 发音文件路径
        /// </summary>
        public string RemindSoundPath_nvarchar
        {
            // Only one sound path is kept here, unlike the separate ManSoundPath and
            // WomanSoundPath of WCR_TeacherRemind.
            get { return GetExtendedAttribute("RemindSoundPath_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("RemindSoundPath_nvarchar:NVarChar:1000", value == null ? "" : value); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
            // DateTime.ToString follows the current thread culture, so the stored text varies with
            // it.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
        }

        /// <summary>
        /// 教学计划ID
        /// </summary>
        public long CoursePlanID_bigint
        {
            // The plan ID is written like the other BigInt IDs, as plain digits from
            // long.ToString.
            get { return GetInt64("CoursePlanID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
