/*
 * Holds an ID, a name and a school ID, each read and written through the inherited keyed attribute
 * methods, with the name setter storing an empty string in place of null.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_ExamSubject: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public string Name_nvarchar
        {
            get { return GetExtendedAttribute("Name_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", (object)value == null ? "" : value); }
        }
        public long SchoolID_bigint
        {
            get { return GetInt64("SchoolID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
