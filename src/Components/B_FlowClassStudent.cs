/*
 * Links a student ID to a FlowClassID_bigint value and keeps the student's name and a creation
 * time, all through the inherited keyed attribute methods that each property calls.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_FlowClassStudent: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public long StudentID_bigint
        {
            get { return GetInt64("StudentID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
        }
        public long FlowClassID_bigint
        {
            get { return GetInt64("FlowClassID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("FlowClassID_bigint:BigInt:8", value.ToString()); }
        }
        public string StudentName_nvarchar
        {
            get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200"); }
            // A null student name is stored as an empty string, and the name sits beside
            // StudentID_bigint with no lookup tying the two together.
            set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
