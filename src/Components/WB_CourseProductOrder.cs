/*
 * Exposes a course product order as typed properties over ExtendedAttribute: buyer and user
 * details, a product reference and name, a price, a status, an order number and remarks. Each
 * getter and setter share one key literal. Text is stored with "" in place of null, and numbers,
 * dates and prices as value.ToString(). All values live in the base under those keys.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// SerializableAttribute is not inherited, so this order class declares it directly.
    /// </summary>
    [Serializable]
    public class WB_CourseProductOrder : ExtendedAttribute
    {
        /// <summary>
        /// AdminRemark and Remark are separate keys, so each remark keeps its own text.
        /// </summary>
        public string AdminRemark_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("AdminRemark_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("AdminRemark_nvarchar:NVarChar:1000", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The AreaName key ends in 200 here and in 100 in WB_CourseProductOrderRecord; the two
        /// literals are distinct.
        /// </summary>
        public string AreaName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("AreaName_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("AreaName_nvarchar:NVarChar:200", (value == null) ? "" : value);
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
        /// OrderNum is a long apart from ID_bigint; nothing in this class ties one to the other or
        /// makes either unique.
        /// </summary>
        public long OrderNum_bigint
        {
            get
            {
                return this.GetInt64("OrderNum_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("OrderNum_bigint:BigInt:8", value.ToString());
            }
        }

        public double Price_money
        {
            get
            {
                return this.GetDouble("Price_money:Float:8");
            }
            set
            {
                // The price is stored as culture-formatted double text, so 99.5 becomes "99.5" or
                // "99,5" depending on the thread culture.
                this.SetExtendedAttribute("Price_money:Float:8", value.ToString());
            }
        }

        /// <summary>
        /// ProductID and ProductName are set separately, so the name here is whatever was last
        /// assigned, not something looked up from the id.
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

        public string ProductName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ProductName_nvarchar:NVarChar:600");
            }
            set
            {
                this.SetExtendedAttribute("ProductName_nvarchar:NVarChar:600", (value == null) ? "" : value);
            }
        }

        public string Remark_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Remark_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("Remark_nvarchar:NVarChar:1000", (value == null) ? "" : value);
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

        /// <summary>
        /// Any int is accepted, and the meaning of each status value is not defined in this class.
        /// </summary>
        public int Status_int
        {
            get
            {
                return this.GetInt32("Status_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Status_int:Int:4", value.ToString());
            }
        }

        /// <summary>
        /// This TeachTypeDes key ends in 200, while WB_CourseProduct uses 100 for the same name.
        /// </summary>
        public string TeachTypeDes_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeachTypeDes_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("TeachTypeDes_nvarchar:NVarChar:200", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The telephone text is kept as given; no format check happens on set.
        /// </summary>
        public string Tel_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Tel_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Tel_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// UserID and UserName, like BuyerName, are set independently.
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

        public string UserName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("UserName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("UserName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }
    }
}
