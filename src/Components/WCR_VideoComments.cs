/*
 * Holds one comment on a video. It records the writing user's ID and name, a UserZhuanye_nvarchar
 * value, the comment text and the target video ID. All of these are stored as name:type:size
 * entries in the ExtendedAttribute base.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课程评论表
    /// </summary>
    [Serializable]
    public class WCR_VideoComments : ExtendedAttribute
    {
        /// <summary>
        /// 课程评论表
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public long UserID_bigint
        {
            // The user ID and user name are separate entries; setting one does not update the
            // other.
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName_nvarchar
        {
            get { return GetExtendedAttribute("UserName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("UserName_nvarchar:NVarChar:100", value == null ? "" : value); }
        }

        /// <summary>
        /// 用户专业
        /// </summary>
        public string UserZhuanye_nvarchar
        {
            // UserZhuanye_nvarchar is read and written under its own key, and null is stored as an
            // empty string.
            get { return GetExtendedAttribute("UserZhuanye_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("UserZhuanye_nvarchar:NVarChar:200", value == null ? "" : value); }
        }

        /// <summary>
        /// 评论的内容
        /// </summary>
        public string Content_nvarchar
        {
            // The key declares a length of 4000, but the setter does not truncate longer text.
            get { return GetExtendedAttribute("Content_nvarchar:NVarChar:4000"); }
            set { SetExtendedAttribute("Content_nvarchar:NVarChar:4000", value == null ? "" : value); }
        }

        /// <summary>
        /// 评论的课程ID
        /// </summary>
        public long VideoID_bigint
        {
            // The video ID is a long written with ToString, the same way as the user ID.
            get { return GetInt64("VideoID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("VideoID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Createdtime
        {
            // This key is Createdtime, not CreateTime_datetime as in the other classes, so code
            // that builds keys from the common name would miss it.
            get { return GetDateTime("Createdtime:DateTime:8"); }
            set { SetExtendedAttribute("Createdtime:DateTime:8", value.ToString()); }
        }
    }
}
