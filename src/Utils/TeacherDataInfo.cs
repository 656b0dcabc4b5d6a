/*
 * Exposes teacher-related values stored in cookies as static read-only properties. Each one reads
 * a single cookie through SafeCookie.GetCookie on every access and substitutes a default when the
 * value is empty.
 */
using System;

namespace Ixdarix.WebBase.Utils
{
    public class TeacherDataInfo
    {
        /// <summary>
        /// 学校ID
        /// </summary>
        public static string SchoolID
        {
            get
            {
                // The same SchoolID cookie is also read by UserCookieDataInfo.SchoolID, which
                // parses it as a long instead of returning the string.
                string objStr = SafeCookie.GetCookie("SchoolID");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }

        }

        /// <summary>
        /// 教师用户身份
        /// </summary>
        public static string TeacherUserEducation
        {
            get
            {
                string objStr = SafeCookie.GetCookie("TeacherUserEducation");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }

        /// <summary>
        /// 教师用户ID
        /// </summary>
        public static long TeacherUserID
        {
            get
            {
                // An empty cookie gives 0. Any other value must parse as a long, otherwise
                // Convert.ToInt64 throws.
                string objStr = SafeCookie.GetCookie("TeacherUserID");
                if (string.IsNullOrEmpty(objStr))
                    return 0;
                else
                    return Convert.ToInt64(objStr);
            }
        }

        /// <summary>
        /// 教师用户名
        /// </summary>
        public static string TeacherUserName
        {
            get
            {
                string objStr = SafeCookie.GetCookie("TeacherUserName");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }

        }

        /// <summary>
        /// 校方头像
        /// </summary>
        public static string TeacherPhoto
        {
            get
            {
                // When no photo cookie is set, a fixed default image address is returned instead
                // of an empty string.
                string objStr = SafeCookie.GetCookie("TeacherPhoto");
                if (string.IsNullOrEmpty(objStr))
                    return "http://student.portal.example/mb/img/touxiang.jpg";
                else
                    return objStr;
            }
        }
    }
}
