/*
 * Holds one teacher reminder, made up of its text, two sound file paths and a creation time, in
 * the ExtendedAttribute base. Each property uses one fixed name:type:size key for both reading and
 * writing.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 老师提醒
    /// </summary>
    [Serializable]
    public class WCR_TeacherRemind : ExtendedAttribute
    {
        /// <summary>
        /// 老师提醒
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            // A getter and setter pair must share the same key text exactly, including the type
            // tag and size.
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
        /// 提醒内容
        /// </summary>
        public string Info_nvarchar
        {
            // Info and both sound paths declare a length of 1000. Their setters store null as an
            // empty string and do no length check.
            get { return GetExtendedAttribute("Info_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("Info_nvarchar:NVarChar:1000", value == null ? "" : value); }
        }

        /// <summary>
        /// 男发音路径
        /// </summary>
        public string ManSoundPath_nvarchar
        {
            // The two sound paths are independent entries, and nothing here requires either of
            // them to be set.
            get { return GetExtendedAttribute("ManSoundPath_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("ManSoundPath_nvarchar:NVarChar:1000", value == null ? "" : value); }
        }

        /// <summary>
        /// 女发音路径
        /// </summary>
        public string WomanSoundPath_nvarchar
        {
            get { return GetExtendedAttribute("WomanSoundPath_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("WomanSoundPath_nvarchar:NVarChar:1000", value == null ? "" : value); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
            // The time is stored with DateTime.ToString, which follows the current thread culture.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
