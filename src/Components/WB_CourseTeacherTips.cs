/*
 * Exposes a teacher's tip entry as typed properties over ExtendedAttribute: ids, the teacher's
 * name, a tip name and an integer count, each stored under one key literal.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// Declared here because SerializableAttribute is not inherited by subclasses.
    /// </summary>
    [Serializable]
    public class WB_CourseTeacherTips : ExtendedAttribute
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

        /// <summary>
        /// TeacherID and TeacherName are set separately, so they match only if callers keep them in
        /// step.
        /// </summary>
        public long TeacherID_bigint
        {
            get
            {
                return this.GetInt64("TeacherID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());
            }
        }

        public string TeacherName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        public int TipsCount_int
        {
            get
            {
                // TipsCount is written as its integer text, so 3 becomes "3"; nothing keeps it in
                // step with any list of tips.
                return this.GetInt32("TipsCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("TipsCount_int:Int:4", value.ToString());
            }
        }

        public string TipsName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TipsName_nvarchar:NVarChar:100");
            }
            set
            {
                // Null names are stored as "".
                this.SetExtendedAttribute("TipsName_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }
    }
}
