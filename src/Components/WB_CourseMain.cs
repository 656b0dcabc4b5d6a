/*
 * Exposes one course record as typed properties over the string attribute store kept by the
 * ExtendedAttribute base. Every property pairs a getter and a setter that share one literal key
 * made of three colon-separated parts: a name, a type word and a number. Getters go through the
 * base's typed readers (GetDateTime, GetInt32, GetInt64, GetBoolean) or GetExtendedAttribute for
 * text. Setters always pass a string to SetExtendedAttribute. The class adds no fields of its own,
 * so all state lives in the base under those keys, and what an unset property returns is decided
 * there.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// SerializableAttribute is declared with Inherited set to false, so this subclass has to carry
    /// it itself to be marked serializable; the base's own marking would not cover it.
    /// </summary>
    [Serializable]
    public class WB_CourseMain : ExtendedAttribute
    {
        public DateTime CreatedTime_datetime
        {
            get
            {
                // The getter and the setter must use the same key literal, character for
                // character; a typo in either one would make the pair read and write two separate
                // slots.
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
                // DateTime.ToString() with no format follows the current thread culture, so the
                // stored text depends on the culture in force when the value is set, and reading
                // it back relies on GetDateTime accepting that form.
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
        }

        public int AlreadyReserved_int
        {
            get
            {
                return this.GetInt32("AlreadyReserved_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("AlreadyReserved_int:Int:4", value.ToString());
            }
        }

        /// <summary>
        /// This key ends in 0 where the other text keys carry a positive number; keep it as
        /// written, since any change to the literal points the property at a different slot.
        /// </summary>
        public string Content_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Content_nvarchar:NVarChar:0");
            }
            set
            {
                // A null value is swapped for an empty string before storing, so
                // SetExtendedAttribute never gets null from here, and setting null cannot
                // afterwards be told apart from setting "".
                this.SetExtendedAttribute("Content_nvarchar:NVarChar:0", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The property name and its key both read Coutse. Renaming the property alone is harmless,
        /// but editing the key text would stop it finding values stored under the old key.
        /// </summary>
        public string CoutseMainPicture_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CoutseMainPicture_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("CoutseMainPicture_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// CoutseType and CourseType further down use different keys, so they are two independent
        /// values; setting one leaves the other as it was.
        /// </summary>
        public string CoutseType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CoutseType_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("CoutseType_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        public string CourseName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CourseName_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("CourseName_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public string CourseType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CourseType_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("CourseType_nvarchar:NVarChar:200", (value == null) ? "" : value);
            }
        }

        public string CourseUrl_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CourseUrl_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("CourseUrl_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// This URL is held under its own key, separate from CourseUrl_nvarchar, so writing one URL
        /// does not update the other.
        /// </summary>
        public string CourseUrlM3U8_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("CourseUrlM3U8_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("CourseUrlM3U8_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public string Dayoftheweek_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Dayoftheweek_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Dayoftheweek_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// ETime and STime are stored independently, and nothing here checks their order, so any
        /// relation between them has to be kept by the callers.
        /// </summary>
        public DateTime ETime_datetime
        {
            get
            {
                return this.GetDateTime("ETime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("ETime_datetime:DateTime:8", value.ToString());
            }
        }

        /// <summary>
        /// The value is read as a 64-bit number; the largest, 9223372036854775807, is written by
        /// the setter as that 19-digit text.
        /// </summary>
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

        public bool IsAutoCreateNew_bit
        {
            get
            {
                // The setter stores Boolean.ToString(), which is "True" or "False", and the read
                // goes back through GetBoolean.
                return this.GetBoolean("IsAutoCreateNew_bit:Bit:1");
            }
            set
            {
                this.SetExtendedAttribute("IsAutoCreateNew_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// This price is an int, while the product and order classes keep prices as double under
        /// Float keys; moving one of those into this property needs an explicit cast that drops the
        /// fraction, so 19.9 becomes 19.
        /// </summary>
        public int ProductPrice_int
        {
            get
            {
                return this.GetInt32("ProductPrice_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("ProductPrice_int:Int:4", value.ToString());
            }
        }

        public int RtcType_int
        {
            get
            {
                return this.GetInt32("RtcType_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("RtcType_int:Int:4", value.ToString());
            }
        }

        public long SchoolID_bigint
        {
            get
            {
                return this.GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());
            }
        }

        public DateTime STime_datetime
        {
            get
            {
                return this.GetDateTime("STime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("STime_datetime:DateTime:8", value.ToString());
            }
        }

        /// <summary>
        /// The status is stored as plain integer text; no range is checked here, so any int is
        /// accepted, negative ones included.
        /// </summary>
        public int Status_int
        {
            get
            {
                return this.GetInt32("Status_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Status_int:Int:4", value.ToString());
            }
        }

        /// <summary>
        /// This key ends in 400, while WB_CourseProduct uses 200 for a field of the same name; the
        /// two literals are distinct, so each class reads only its own.
        /// </summary>
        public string StudentAttribute_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudentAttribute_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("StudentAttribute_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public int SupperPerson_int
        {
            get
            {
                return this.GetInt32("SupperPerson_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("SupperPerson_int:Int:4", value.ToString());
            }
        }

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

        public string TeacherPhoto_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeacherPhoto_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("TeacherPhoto_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public string TeacherPosition_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeacherPosition_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("TeacherPosition_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The tips key ends in 600, a number no other property in this class uses; as with every
        /// key here, the setter and getter literals must stay identical.
        /// </summary>
        public string Tips_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Tips_nvarchar:NVarChar:600");
            }
            set
            {
                this.SetExtendedAttribute("Tips_nvarchar:NVarChar:600", (value == null) ? "" : value);
            }
        }

        public string Token_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Token_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("Token_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }
    }
}
