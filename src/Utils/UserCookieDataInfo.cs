/*
 * Exposes user values stored in cookies as static read-only properties. Every get calls
 * SafeCookie.GetCookie, so each access reads the request cookie again and runs it through
 * Globals.Decrypt, and nothing is cached. Text properties return an empty string when the cookie
 * is missing, and numeric ones return 0.
 */
using System;

namespace Ixdarix.WebBase.Utils
{
    public class UserCookieDataInfo
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public static long UserID
        {
            get
            {
                // GetCookie returns an empty string rather than null for a missing cookie, so this
                // check maps that case to 0. A non-numeric value makes Convert.ToInt64 throw
                // FormatException.
                string objStr = SafeCookie.GetCookie("UserID");
                if (string.IsNullOrEmpty(objStr))
                    return 0;
                else
                    return Convert.ToInt64(objStr);
            }
        }

        /// <summary>
        /// 学校ID
        /// </summary>
        public static long SchoolID
        {
            get
            {
                // Reads the same SchoolID cookie as TeacherDataInfo.SchoolID but parses it to a
                // long, so a value that is not a number throws here while the teacher property
                // would return it as text.
                string objStr = SafeCookie.GetCookie("SchoolID");
                if (string.IsNullOrEmpty(objStr))
                    return 0;
                else
                    return Convert.ToInt64(objStr);
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public static string UserName
        {
            get
            {
                string objStr = SafeCookie.GetCookie("UserName");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }

        /// <summary>
        /// 专业名称
        /// </summary>
        public static string MajorName
        {
            get
            {
                string objStr = SafeCookie.GetCookie("MajorName");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }

        /// <summary>
        /// 专业ID
        /// </summary>
        public static long MajorID
        {
            get
            {
                // MajorID and MajorName come from separate cookies, so nothing here keeps them
                // consistent with each other.
                string objStr = SafeCookie.GetCookie("MajorID");
                if (string.IsNullOrEmpty(objStr))
                    return 0;
                else
                    return Convert.ToInt64(objStr);
            }
        }

        /// <summary>
        /// 校方名称
        /// </summary>
        public static string SchoolName
        {
            get
            {
                string objStr = SafeCookie.GetCookie("SchoolName");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }

        /// <summary>
        /// 年级
        /// </summary>
        public static int GradeLevel
        {
            get
            {
                // Parsed as int, not long: a value outside the Int32 range makes Convert.ToInt32
                // throw OverflowException.
                string objStr = SafeCookie.GetCookie("GradeLevel");
                if (string.IsNullOrEmpty(objStr))
                    return 0;
                else
                    return Convert.ToInt32(objStr);
            }
        }

        /// <summary>
        /// 头像
        /// </summary>
        public static string Photo
        {
            get
            {
                // Unlike TeacherDataInfo.TeacherPhoto, a missing photo gives an empty string, with
                // no default image.
                string objStr = SafeCookie.GetCookie("Photo");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }

        /// <summary>
        /// 毕业院校
        /// </summary>
        public static string FinishSchool
        {
            get
            {
                string objStr = SafeCookie.GetCookie("FinishSchool");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }
    }
}
