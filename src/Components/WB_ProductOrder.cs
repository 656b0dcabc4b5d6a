/*
 * Exposes a single property, ID_bigint, over ExtendedAttribute, read through GetInt64 and written
 * as its decimal text.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    [Serializable]
    public class WB_ProductOrder : ExtendedAttribute
    {
        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }
    }
}
