/*
 * Represents a permission bag record as properties stored in the ExtendedAttribute base. Each
 * property writes its value as text under a name:tag:number key and reads it back through a typed
 * getter using the same key. Numbers, flags and the timestamp go through ToString() on the way in,
 * and strings pass through unchanged except that null becomes empty. The properties are
 * independent of each other, so the order of assignment does not matter.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_PermissionBag : ExtendedAttribute
    {
        /// <summary>
        /// ID_bigint
        /// </summary>
        public Int64 ID_bigint
        {
            // The ID is kept as text of an Int64. For example, 1001 is stored as 1001 and
            // recovered by GetInt64 under the same key.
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
        /// CompanyID_bigint
        /// </summary>
        public Int64 CompanyID_bigint
        {
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CompanyID_bigint:BigInt:8"); }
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
        /// NamePY_nvarchar
        /// </summary>
        public string NamePY_nvarchar
        {
            // NamePY_nvarchar uses 400 in its key where Name_nvarchar uses 100. The two are
            // separate entries and nothing ties their contents together.
            set { SetExtendedAttribute("NamePY_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("NamePY_nvarchar:NVarChar:400"); }
        }

        /// <summary>
        /// CategoryID_bigint
        /// </summary>
        public Int64 CategoryID_bigint
        {
            set { SetExtendedAttribute("CategoryID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CategoryID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// SortIndex_int
        /// </summary>
        public Int32 SortIndex_int
        {
            // The sort index is an Int32 under an Int tag, so negative values such as -1 are
            // stored as -1. Values above 2147483647 cannot be assigned.
            set { SetExtendedAttribute("SortIndex_int:Int:4", value.ToString()); }
            get { return GetInt32("SortIndex_int:Int:4"); }
        }

        /// <summary>
        /// IsShowToNav_bit
        /// </summary>
        public Boolean IsShowToNav_bit
        {
            // The flag is stored as the text True or False by Boolean.ToString().
            set { SetExtendedAttribute("IsShowToNav_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsShowToNav_bit:Bit:1"); }
        }

        /// <summary>
        /// Createtime_datetime
        /// </summary>
        public DateTime Createtime_datetime
        {
            // The key spells Createtime with a lowercase t, unlike the CreateTime keys in the
            // other classes here. The getter and setter match each other, so this property
            // round-trips under its own spelling.
            set { SetExtendedAttribute("Createtime_datetime:DateTime:8", value.ToString()); }
            get { return GetDateTime("Createtime_datetime:DateTime:8"); }
        }

        /// <summary>
        /// SupportSystem_nvarchar
        /// </summary>
        public string SupportSystem_nvarchar
        {
            set { SetExtendedAttribute("SupportSystem_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("SupportSystem_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// IsOpenBlank_bit
        /// </summary>
        public Boolean IsOpenBlank_bit
        {
            // The flag is stored as True or False text, independent of IsShowToNav_bit.
            set { SetExtendedAttribute("IsOpenBlank_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsOpenBlank_bit:Bit:1"); }
        }
    }
}
