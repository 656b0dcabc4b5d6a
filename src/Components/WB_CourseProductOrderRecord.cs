/*
 * Exposes the buyer, area, school, telephone and user id of an order record as typed properties
 * over ExtendedAttribute, each property reading and writing one fixed key.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// The Serializable mark is needed on this subclass itself, since the attribute does not pass
    /// down from the base.
    /// </summary>
    [Serializable]
    public class WB_CourseProductOrderRecord : ExtendedAttribute
    {
        /// <summary>
        /// This key ends in 100, not the 200 that WB_CourseProductOrder uses for the same name.
        /// </summary>
        public string AreaName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("AreaName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("AreaName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        public string BuyerName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("BuyerName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("BuyerName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// ID_bigint and UserID_bigint are separate longs, and the setter writes them as digits, so
        /// 7 becomes "7".
        /// </summary>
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

        public string SchoolName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("SchoolName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("SchoolName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        public string Tel_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Tel_nvarchar:NVarChar:100");
            }
            set
            {
                // A null telephone is stored as "".
                this.SetExtendedAttribute("Tel_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The record holds no product or order id, only these six values.
        /// </summary>
        public long UserID_bigint
        {
            get
            {
                return this.GetInt64("UserID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString());
            }
        }
    }
}
