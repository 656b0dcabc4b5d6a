/*
 * Represents a permission bag category record with an ID, a system type, a name, two icon strings
 * and a sort index, all kept in the ExtendedAttribute base. Each setter stores text under a
 * name:tag:number key, with null strings replaced by empty ones, and each getter reads the same
 * key through a typed helper.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_PermissionBagCategory : ExtendedAttribute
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
        /// SystemType_nvarchar
        /// </summary>
        public string SystemType_nvarchar
        {
            set { SetExtendedAttribute("SystemType_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("SystemType_nvarchar:NVarChar:100"); }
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
        /// Icon_nvarchar
        /// </summary>
        public string Icon_nvarchar
        {
            // Icon_nvarchar and IconCode_nvarchar are separate keys with different numbers, 400
            // and 100, so setting one leaves the other unchanged.
            set { SetExtendedAttribute("Icon_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Icon_nvarchar:NVarChar:400"); }
        }

        /// <summary>
        /// IconCode_nvarchar
        /// </summary>
        public string IconCode_nvarchar
        {
            set { SetExtendedAttribute("IconCode_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("IconCode_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// SortIndex_int
        /// </summary>
        public Int32 SortIndex_int
        {
            // The sort index goes through Int32.ToString(), so 3 is stored as 3. GetInt32 parses
            // it back under the identical key.
            set { SetExtendedAttribute("SortIndex_int:Int:4", value.ToString()); }
            get { return GetInt32("SortIndex_int:Int:4"); }
        }
    }
}
