/*
 * Represents a label record with an ID, a company ID, a name, a score, a system-calculation flag
 * and a creation time, all kept in the ExtendedAttribute base. Each setter turns its value into
 * text under a name:tag:number key, with null strings stored as empty ones, and each getter reads
 * back the same key through a typed helper.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 学员标签字典表
    /// </summary>
    [Serializable]
    public class WCR_PersonalLabel : ExtendedAttribute
    {
        /// <summary>
        /// ID(PK) 
        /// </summary>
        public Int64 ID_bigint
        {
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// 公司ID(FK)|X
        /// </summary>
        public Int64 CompanyID_bigint
        {
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CompanyID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// 名称(max:100)
        /// </summary>
        public string Name_nvarchar
        {
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Name_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// 真实分数(Decimal(8,2))
        /// </summary>
        public Double Score_money
        {
            // The score is a Double under a Float tag. Double.ToString() follows the current
            // culture's decimal separator, so 85.5 is written as 85.5 or 85,5, and nothing here
            // rounds it to two places.
            set { SetExtendedAttribute("Score_money:Float:8", value.ToString()); }
            get { return GetDouble("Score_money:Float:8"); }
        }

        /// <summary>
        /// 是否系统统计(Bit)
        /// </summary>
        public Boolean IsSystemCalc_bit
        {
            // The flag is stored as the text True or False by Boolean.ToString().
            set { SetExtendedAttribute("IsSystemCalc_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsSystemCalc_bit:Bit:1"); }
        }

        /// <summary>
        /// 创建时间(DateTime)
        /// </summary>
        public DateTime CreateTime_datetime
        {
            // The time is written with the culture-dependent default DateTime format, which has no
            // milliseconds.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
        }
    }
}
