/*
 * Holds one wallet record with the owner's user ID, a wallet type, an amount, a locked amount and
 * a creation time. Each value is kept as a name:type:size entry in the ExtendedAttribute base.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 资金钱包
    /// </summary>
    [Serializable]
    public class WCR_Wallet : ExtendedAttribute
    {
        /// <summary>
        /// 资金钱包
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
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 钱包类型
        /// </summary>
        public string WalletType_nvarchar
        {
            // The wallet type is free text; no set of allowed values is enforced here.
            get { return GetExtendedAttribute("WalletType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("WalletType_nvarchar:NVarChar:100", value == null ? "" : value); }
        }

        /// <summary>
        /// 资金数
        /// </summary>
        public double Amount_money
        {
            // Money is held as a double and stored through ToString under a Float:8 key. Decimal
            // amounts such as 0.1 are therefore binary approximations, and the text uses the
            // current culture's decimal separator.
            get { return GetDouble("Amount_money:Float:8"); }
            set { SetExtendedAttribute("Amount_money:Float:8", value.ToString()); }
        }

        /// <summary>
        /// 冻结数额
        /// </summary>
        public double LockedAmount
        {
            // LockedAmount is a separate entry. Nothing here checks it against Amount_money or
            // keeps either value non-negative.
            get { return GetDouble("LockedAmount:Float:8"); }
            set { SetExtendedAttribute("LockedAmount:Float:8", value.ToString()); }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
            // The creation time is written with DateTime.ToString in the current culture.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
