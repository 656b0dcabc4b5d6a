/*
 * Records one grant of a permission bag to an account user as an ID pair plus a creation time,
 * stored as entries in the inherited ExtendedAttribute store. AccountUserID_bigint and
 * PermissionBagID_bigint are plain numbers, and no check ties them to existing records.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业员工权限
    /// </summary>
    [Serializable]
    public class WCR_CompanyStaffPermission : ExtendedAttribute
    {
        /// <summary>
        /// Creates a grant with no entries set.
        /// </summary>
        public WCR_CompanyStaffPermission()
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
        /// 企业人员ID
        /// </summary>
        public long AccountUserID_bigint
        {
            get
            {
                return this.GetInt64("AccountUserID_bigint:BigInt:8");
            }
            set
            {
                // Shares its key text with WCR_CompanyStaff.AccountUserID_bigint; only the number
                // is stored, for example 77 as "77".
                this.SetExtendedAttribute("AccountUserID_bigint:BigInt:8", value.ToString());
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
            set
            {
                // The date text follows the current culture of the thread running the setter.
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }
    }
}
