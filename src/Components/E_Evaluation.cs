/*
 * Names one evaluation standard set, storing its ID and name as text in type-tagged slots of the
 * inherited ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 评价标准集
    /// </summary>
    [Serializable]
    public class E_Evaluation : ExtendedAttribute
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
        /// 名字
        /// </summary>
        public string EvaluationName_nvarchar
        {
            get { return GetExtendedAttribute("EvaluationName_nvarchar:NVarChar:1000"); }
            // A null name is turned into an empty string before it is stored, so after any set the
            // slot holds text.
            set { SetExtendedAttribute("EvaluationName_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
    }
}
