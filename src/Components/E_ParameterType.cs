/*
 * Defines one parameter category with a display name and an ordering index, stored in type-tagged
 * slots of the inherited ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class E_ParameterType : ExtendedAttribute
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
        /// 类型名称
        /// </summary>
        public string TypeName_nvarchar
        {
            get { return GetExtendedAttribute("TypeName_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("TypeName_nvarchar:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// 顺序
        /// </summary>
        public Int32 Index_int
        {
            // Index_int is an ordinary Int32. Duplicates and gaps are not prevented here, so any
            // sort by this value must handle ties.
            get { return GetInt32("Index_int:Int:4"); }
            set { SetExtendedAttribute("Index_int:Int:4", value.ToString()); }
        }
    }
}
