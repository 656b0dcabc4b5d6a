/*
 * Ties one parameter to an evaluation-standard and report pairing. It stores the parameter's ID
 * and a copy of its name, together with the ID of the E_Evaluation_Report_List row and a
 * proportion. Values live in type-tagged slots of the inherited ExtendedAttribute store; they are
 * read with typed getters and written as text.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 评价标准集的参数
    /// </summary>
    [Serializable]
    public class E_Evaluation_ParameterList : ExtendedAttribute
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
        /// 字段parameterName一致
        /// </summary>
        public string ParameterName_nvarchar
        {
            // The name is a copy kept beside ParameterID_bigint. Changing the name on an
            // E_Parameter does not update this copy through this class.
            get { return GetExtendedAttribute("ParameterName_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("ParameterName_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// E_Parameter主键
        /// </summary>
        public long ParameterID_bigint
        {
            get { return GetInt64("ParameterID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ParameterID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// E_Evaluation_Report_List的主键，考核标准和考核报告的关系组
        /// </summary>
        public long Evaluation_Report_ListID_bigint
        {
            get { return GetInt64("Evaluation_Report_ListID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("Evaluation_Report_ListID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 比例话成小数
        /// </summary>
        public Int32 Proportion_int
        {
            // Proportion_int is an Int32, so any fractional proportion must be scaled to a whole
            // number before it is set.
            get { return GetInt32("Proportion_int:Int:4"); }
            set { SetExtendedAttribute("Proportion_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
