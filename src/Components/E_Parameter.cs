/*
 * Describes one evaluation parameter: its name, plus the name and ID of its parameter type. Each
 * value is kept in a type-tagged slot of the inherited ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class E_Parameter : ExtendedAttribute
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
        /// 参数名字
        /// </summary>
        public string parameter_name_nvarchar
        {
            get { return GetExtendedAttribute("parameter_name_nvarchar:NVarChar:1000"); }
            // The keys keep the lower-case parameter_ prefix exactly as spelled, and lookups by
            // key text must match it.
            set { SetExtendedAttribute("parameter_name_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 参数类别名称
        /// </summary>
        public string parameter_type_nvarchar
        {
            // The type name is stored as its own copy next to parameter_typeID_bigint. Nothing
            // here keeps it in step with the record that the ID points to.
            get { return GetExtendedAttribute("parameter_type_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("parameter_type_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 参数类别主键
        /// </summary>
        public long parameter_typeID_bigint
        {
            get { return GetInt64("parameter_typeID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("parameter_typeID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
