/*
 * Stores one score level of a parameter: a name, the percentage it stands for, the parameter it
 * belongs to, external IDs, instruction text and a creation time. Each property reads and writes a
 * type-tagged slot in the inherited ExtendedAttribute store. String setters replace null with an
 * empty string, and other types are written with ToString.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 参数评价分数明细
    /// </summary>
    [Serializable]
    public class E_Parameter_Fraction : ExtendedAttribute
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
        /// 评分名称
        /// </summary>
        public string FractionName_nvarchar
        {
            get { return GetExtendedAttribute("FractionName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("FractionName_nvarchar:NVarChar:200", null == value ? "" : value); }
        }
        /// <summary>
        /// 对应百分比
        /// </summary>
        public Int32 FractionPercentage_int
        {
            // The percentage is a whole Int32 with no range check.
            get { return GetInt32("FractionPercentage_int:Int:4"); }
            set { SetExtendedAttribute("FractionPercentage_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 对应参数表
        /// </summary>
        public long ParameterID_bigint
        {
            // The level is linked to its parameter by ID only.
            get { return GetInt64("ParameterID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ParameterID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 外部Id(换行)
        /// </summary>
        public string ExternalID_nvarchar
        {
            // The setter stores the text exactly as given. If the text holds a line-separated list
            // of IDs, the code that reads it must split the list.
            get { return GetExtendedAttribute("ExternalID_nvarchar:NVarChar:2000"); }
            set { SetExtendedAttribute("ExternalID_nvarchar:NVarChar:2000", null == value ? "" : value); }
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
