/*
 * Records one grant of a permission bag to a company job as two IDs, a record ID and a timestamp
 * in the inherited ExtendedAttribute store. CompanyJobID_bigint and PermissionBagID_bigint hold
 * plain numbers, with no check that either record exists.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业职务 权限
    /// </summary>
    [Serializable]
    public class WCR_CompanyJobPermission : ExtendedAttribute
    {
        /// <summary>
        /// Starts with no entries set.
        /// </summary>
        public WCR_CompanyJobPermission()
        { }

        /// <summary>
        /// ID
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

        /// <summary>
        /// 企业职务ID
        /// </summary>
        public long CompanyJobID_bigint
        {
            get
            {
                return this.GetInt64("CompanyJobID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("CompanyJobID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 权限包ID
        /// </summary>
        public long PermissionBagID_bigint
        {
            get
            {
                return this.GetInt64("PermissionBagID_bigint:BigInt:8");
            }
            // Assigning a bag ID again simply overwrites the entry; duplicate grants across
            // instances are not detected here.
            set
            {
                this.SetExtendedAttribute("PermissionBagID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get
            {
                return this.GetDateTime("CreateTime_datetime:DateTime:8");
            }
            // The date text follows the current culture.
            set
            {
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }
    }
}
