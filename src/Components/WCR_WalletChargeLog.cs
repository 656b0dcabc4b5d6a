/*
 * Holds one wallet charge entry. It records the user, wallet type and amount, the proof URLs and a
 * note, the payment status and payment way, and an external trade number with its returned
 * parameters. It also keeps creation and last-update times. Every property reads from and writes
 * to the ExtendedAttribute base under a fixed name:type:size key, with null strings stored as
 * empty.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 充值记录
    /// </summary>
    [Serializable]
    public class WCR_WalletChargeLog : ExtendedAttribute
    {
        /// <summary>
        /// 充值记录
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
        /// 凭证URL(逗号分割)
        /// </summary>
        public string ProofUrl_nvarchar
        {
            // Several URLs share one string with a declared length of 400; splitting and joining
            // them is left to the caller.
            get { return GetExtendedAttribute("ProofUrl_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("ProofUrl_nvarchar:NVarChar:400", value == null ? "" : value); }
        }

        /// <summary>
        /// 充值金额
        /// </summary>
        public double Amount_money
        {
            // The amount is a double stored with ToString, so it follows the current culture's
            // number format.
            get { return GetDouble("Amount_money:Float:8"); }
            set { SetExtendedAttribute("Amount_money:Float:8", value.ToString()); }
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
        /// 支付状态
        /// </summary>
        public string PayStatus_nvarchar
        {
            // The status is free text. This class neither defines nor checks the allowed values.
            get { return GetExtendedAttribute("PayStatus_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("PayStatus_nvarchar:NVarChar:100", value == null ? "" : value); }
        }

        /// <summary>
        /// 外部交易号
        /// </summary>
        public string OutTradeNo_nvarchar
        {
            // The external trade number is stored as given; nothing here enforces that it is
            // unique.
            get { return GetExtendedAttribute("OutTradeNo_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("OutTradeNo_nvarchar:NVarChar:400", value == null ? "" : value); }
        }

        /// <summary>
        /// 外部返回的参数
        /// </summary>
        public string OutParamJson_nvarchar
        {
            // This key ends in size 0, unlike the other NVarChar keys, so the getter and setter
            // must both keep that exact text.
            get { return GetExtendedAttribute("OutParamJson_nvarchar:NVarChar:0"); }
            // A null parameter string is written as empty text.
            set { SetExtendedAttribute("OutParamJson_nvarchar:NVarChar:0", value == null ? "" : value); }
        }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime LastUpdateTime_datetime
        {
            // This time changes only when a caller sets it; changing PayStatus does not touch it.
            get { return GetDateTime("LastUpdateTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("LastUpdateTime_datetime:DateTime:8", value.ToString()); }
        }

        /// <summary>
        /// 充值时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayWay_nvarchar
        {
            // PayWay is set separately from PayStatus, so either one can be set without the other.
            get { return GetExtendedAttribute("PayWay_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("PayWay_nvarchar:NVarChar:100", value == null ? "" : value); }
        }
    }
}
