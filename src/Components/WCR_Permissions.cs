/*
 * Represents a permission entry with an ID, a bag ID, a name, a URL, a show flag and a creation
 * time, stored in the ExtendedAttribute base. Each value is written as text under a
 * name:tag:number key, with null strings replaced by empty ones, and read back under the same key
 * by a typed getter.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_Permissions : ExtendedAttribute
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
        /// PermissionBagID_bigint
        /// </summary>
        public Int64 PermissionBagID_bigint
        {
            // PermissionBagID_bigint is a plain Int64 here. Nothing in this class checks that a
            // bag with that ID exists.
            set { SetExtendedAttribute("PermissionBagID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("PermissionBagID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// Name_nvarchar
        /// </summary>
        public string Name_nvarchar
        {
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Name_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// Url_nvarchar
        /// </summary>
        public string Url_nvarchar
        {
            set { SetExtendedAttribute("Url_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Url_nvarchar:NVarChar:1000"); }
        }

        /// <summary>
        /// IsShow_bit
        /// </summary>
        public Boolean IsShow_bit
        {
            // The flag is stored as the text True or False.
            set { SetExtendedAttribute("IsShow_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsShow_bit:Bit:1"); }
        }

        /// <summary>
        /// CreateTime_datetime
        /// </summary>
        public DateTime CreateTime_datetime
        {
            // DateTime.ToString() formats with the current culture and drops milliseconds, so the
            // stored time depends on the culture in effect when it is set.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
        }
    }
}
