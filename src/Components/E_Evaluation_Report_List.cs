/*
 * Pairs an evaluation standard with an assessment report and gives the pair a proportion. It keeps
 * both IDs along with a copy of both names. Each property is backed by a type-tagged slot in the
 * inherited ExtendedAttribute store. E_Evaluation_ParameterList rows point back to a row of this
 * class through Evaluation_Report_ListID_bigint.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// Runtime serialization of this class also needs the ExtendedAttribute base type to be
    /// serializable.
    /// </summary>
    [Serializable]
    public class E_Evaluation_Report_List : ExtendedAttribute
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
        /// 评价标准ID值Evaluation主键
        /// </summary>
        public long EvaluationID_bigint
        {
            get { return GetInt64("EvaluationID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("EvaluationID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 评价标准名称
        /// </summary>
        public string EvaluationName_nvarchar
        {
            // The standard's name is stored as a copy next to EvaluationID_bigint, so the two can
            // drift apart if only one of them is changed.
            get { return GetExtendedAttribute("EvaluationName_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("EvaluationName_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 考核报告primary
        /// </summary>
        public long ReportID_bigint
        {
            get { return GetInt64("ReportID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ReportID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 考核报告name
        /// </summary>
        public string ReportName_nvarchar
        {
            get { return GetExtendedAttribute("ReportName_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("ReportName_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 百分比
        /// </summary>
        public int Proportion_int
        {
            // The proportion is an Int32 and is not bounded here.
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
