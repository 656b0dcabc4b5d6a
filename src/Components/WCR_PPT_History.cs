/*
 * Keeps an ID, a content string and a session user string in the ExtendedAttribute base. Each
 * value is written as text under a fixed name:tag:number key and read back under the same key,
 * with null strings stored as empty ones.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_PPT_History : ExtendedAttribute
    {
        /// <summary>
        /// ID_bigint
        /// </summary>
        public Int64 ID_bigint
        {
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// PPT_Content_nvarchar
        /// </summary>
        public string PPT_Content_nvarchar
        {
            // The content key carries 0 as its number, where the session user key carries 400. The
            // getter uses the identical string.
            set { SetExtendedAttribute("PPT_Content_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("PPT_Content_nvarchar:NVarChar:0"); }
        }

        /// <summary>
        /// SessionUser_nvarchar
        /// </summary>
        public string SessionUser_nvarchar
        {
            set { SetExtendedAttribute("SessionUser_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("SessionUser_nvarchar:NVarChar:400"); }
        }
    }
}
