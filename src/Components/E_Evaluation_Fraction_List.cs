/*
 * Holds one detail line of a scoring set. It links to a parameter score-detail row by ID and keeps
 * a name, a percentage, instruction text and a creation time. Each property reads and writes its
 * own type-tagged slot in the inherited ExtendedAttribute store. The string setters replace null
 * with an empty string.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 评分集的详细内容
    /// </summary>
    [Serializable]
    public class E_Evaluation_Fraction_List : ExtendedAttribute
    {
        /// <summary>
        /// 序号
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 参数评价表分数明细ID
        /// </summary>
        public long Parameter_FractionID_bigint
        {
            get { return GetInt64("Parameter_FractionID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("Parameter_FractionID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// The key names a length of 2000 for Pname_nvarchar, but this class does not trim or check
        /// the length itself.
        /// </summary>
        public string Pname_nvarchar
        {
            get { return GetExtendedAttribute("Pname_nvarchar:NVarChar:2000"); }
            set { SetExtendedAttribute("Pname_nvarchar:NVarChar:2000", null == value ? "" : value); }
        }
        /// <summary>
        /// 百分比
        /// </summary>
        public int Percentage_int
        {
            // The percentage is a whole Int32, and nothing here bounds it between 0 and 100.
            get { return GetInt32("Percentage_int:Int:4"); }
            set { SetExtendedAttribute("Percentage_int:Int:4", value.ToString()); }
        }

        /// <summary>
        /// 指导作用
        /// </summary>
        public string parameter_instruction_nvarchar
        {
            get { return GetExtendedAttribute("parameter_instruction_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("parameter_instruction_nvarchar:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Createdtime_datetime
        {
            get { return GetDateTime("Createdtime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("Createdtime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
