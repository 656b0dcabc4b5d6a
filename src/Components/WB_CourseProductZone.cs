/*
 * Exposes a link from a product id to a zone id and zone name as typed properties over
 * ExtendedAttribute, with a creation time, each value under its own key.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// The class carries its own Serializable mark, since the base's does not pass down.
    /// </summary>
    [Serializable]
    public class WB_CourseProductZone : ExtendedAttribute
    {
        public DateTime CreatedTime_datetime
        {
            get
            {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
        }

        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// ProductID and ZoneID are plain longs; nothing here checks that the product or zone
        /// exists, or that a pair is not stored twice.
        /// </summary>
        public long ProductID_bigint
        {
            get
            {
                return this.GetInt64("ProductID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ProductID_bigint:BigInt:8", value.ToString());
            }
        }

        public long ZoneID_bigint
        {
            get
            {
                return this.GetInt64("ZoneID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ZoneID_bigint:BigInt:8", value.ToString());
            }
        }

        public string ZoneName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ZoneName_nvarchar:NVarChar:100");
            }
            set
            {
                // Null zone names are stored as "". ZoneName is set apart from ZoneID, so the two
                // can disagree.
                this.SetExtendedAttribute("ZoneName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }
    }
}
