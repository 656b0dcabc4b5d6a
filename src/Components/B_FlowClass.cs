/*
 * Holds a class record with a school ID, a class name, a teacher ID, a teacher name and a creation
 * time. Each value is stored as a string under its own name:type:size key through the inherited
 * attribute methods and read back with the typed getters.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class B_FlowClass: ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public long SchoolID_bigint
        {
            get { return GetInt64("SchoolID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
        }
        public string ClassName_nvarchar
        {
            get { return GetExtendedAttribute("ClassName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("ClassName_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
        }
        public long TeacherID_bigint
        {
            get { return GetInt64("TeacherID_bigint:BigInt:8"); }
            // TeacherID_bigint and Teacher_nvarchar are set independently; nothing here keeps the
            // name in step with the ID.
            set { SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); }
        }
        public string Teacher_nvarchar
        {
            get { return GetExtendedAttribute("Teacher_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("Teacher_nvarchar:NVarChar:200", (object)value == null ? "" : value); }
        }
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
