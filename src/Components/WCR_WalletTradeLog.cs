/*
 * Holds one wallet trade entry. It records the user, wallet type, amount, consume type, an income
 * flag, the operating user, a note and a time. Each value is stored as a string under a
 * name:type:size key in the ExtendedAttribute base.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 交易记录
    /// </summary>
    [Serializable]
    public class WCR_WalletTradeLog : ExtendedAttribute
    {
        /// <summary>
        /// 交易记录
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
            get { return GetExtendedAttribute("WalletType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("WalletType_nvarchar:NVarChar:100", value == null ? "" : value); }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public double Amount_money
        {
            // The amount and IsInCome_bit are separate entries, and this class does not check the
            // amount's sign against the flag.
            get { return GetDouble("Amount_money:Float:8"); }
            set { SetExtendedAttribute("Amount_money:Float:8", value.ToString()); }
        }

        /// <summary>
        /// 消费类型
        /// </summary>
        public string ConsumeType_nvarchar
        {
            // The consume type is free text with a declared length of 100, and it is not checked
            // against any list.
            get { return GetExtendedAttribute("ConsumeType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("ConsumeType_nvarchar:NVarChar:100", value == null ? "" : value); }
        }

        /// <summary>
        /// 是否收入
        /// </summary>
        public bool IsInCome_bit
        {
            // bool.ToString writes "True" or "False" for this Bit:1 entry.
            get { return GetBoolean("IsInCome_bit:Bit:1"); }
            set { SetExtendedAttribute("IsInCome_bit:Bit:1", value.ToString()); }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        public long OperateUserID_bigint
        {
            // The operating user is its own entry and may differ from UserID; nothing here links
            // the two.
            get { return GetInt64("OperateUserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("OperateUserID_bigint:BigInt:8", value.ToString()); }
        }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string Note_nvarchar
        {
            get { return GetExtendedAttribute("Note_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("Note_nvarchar:NVarChar:400", value == null ? "" : value); }
        }

        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
            // DateTime.ToString stores the time in the current thread culture's format.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
