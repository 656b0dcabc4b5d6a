using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_TopicType
    /// </summary>
    [Serializable]
    public class WB_TopicType : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// TypeName
        /// </summary>
        public string TypeName { get { return GetExtendedAttribute("TypeName:NVarChar:100"); } set { SetExtendedAttribute("TypeName:NVarChar:100", value == null ? "" : value); } }
    }
}
