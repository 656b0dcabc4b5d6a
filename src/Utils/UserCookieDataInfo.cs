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
                string objStr = Globals.GetCookie("UserID");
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
                string objStr = Globals.GetCookie("SchoolID");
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
                string objStr = Globals.GetCookie("UserName");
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
                string objStr = Globals.GetCookie("MajorName");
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
                string objStr = Globals.GetCookie("MajorID");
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
                string objStr = Globals.GetCookie("SchoolName");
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
                string objStr = Globals.GetCookie("GradeLevel");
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
                string objStr = Globals.GetCookie("Photo");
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
                string objStr = Globals.GetCookie("FinishSchool");
                if (string.IsNullOrEmpty(objStr))
                    return "";
                else
                    return objStr;
            }
        }
    }
}
