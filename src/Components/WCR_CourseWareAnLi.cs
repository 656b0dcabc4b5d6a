/*
 * Holds one classroom case as entries in the inherited ExtendedAttribute store: an ID, a name, a
 * cover string, a company ID and two IDs placing it under a school course and a course topic, plus
 * a creation time. Each property turns its value into text under its own colon-separated key.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课堂案例（供项目管理员使用）
    /// </summary>
    [Serializable]
    public class WCR_CourseWareAnLi: ExtendedAttribute
    {
        /// <summary>
        /// Creates a case with no entries set.
        /// </summary>
        public WCR_CourseWareAnLi()
        {

        }
        /// <summary>
        /// 案例ID
        /// </summary>
        public long ID_bigint
        {
            set
            {
                SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("ID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 案例名字
        /// </summary>
        public string Name_nvarchar
        {
            set
            {
                SetExtendedAttribute("Name_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("Name_nvarchar:NVarChar:1000");
            }
        }
        /// <summary>
        /// 学校课程ID
        /// </summary>
        public long SchoolCourseID_bigint
        {
            set
            {
                // SchoolCourseID_bigint and SchoolCourseTopicID_bigint are stored independently;
                // nothing checks that the topic belongs to the course.
                SetExtendedAttribute("SchoolCourseID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("SchoolCourseID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 案例封面（Json）
        /// </summary>
        public string HeadPictuer_nvarchar
        {
            set
            {
                // The cover JSON is one opaque string under the number 1000, and the getter and
                // setter must keep this exact key spelling.
                SetExtendedAttribute("HeadPictuer_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("HeadPictuer_nvarchar:NVarChar:1000");
            }
        }
        /// <summary>
        /// 企业ID
        /// </summary>
        public long CompanyID_bigint {
            set
            {
                SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("CompanyID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 课程课题ID
        /// </summary>
        public long SchoolCourseTopicID_bigint
        {
            set
            {
                SetExtendedAttribute("SchoolCourseTopicID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("SchoolCourseTopicID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime_datetime
        {
            set
            {
                // The key is CreatedTime_datetime, not the CreateTime_datetime used by the other
                // classes, so code that addresses creation time by key must use this spelling
                // here; the text follows the current culture.
                SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
            get
            {
                return GetDateTime("CreatedTime_datetime:DateTime:8");
            }
        }

    }
}
