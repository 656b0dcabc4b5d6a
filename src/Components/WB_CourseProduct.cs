/*
 * Exposes a course product as typed properties over ExtendedAttribute: descriptive text, order and
 * study time windows, counts, two prices, teacher details, and JSON or list text. Each property is
 * a getter and a setter over one shared key literal. Getters use the base's typed readers,
 * including GetDouble for the two money fields. Setters always pass strings, with "" in place of
 * null for text. The class keeps no state of its own.
 */
namespace Ixdarix.WebBase.Components
{
    using System;

    /// <summary>
    /// The Serializable mark is repeated here because the attribute is not inherited from
    /// ExtendedAttribute.
    /// </summary>
    [Serializable]
    public class WB_CourseProduct : ExtendedAttribute
    {
        public string Attributes_nvarchar
        {
            get
            {
                // The Attributes and ZoneList keys end in 4000, the largest numbers in the class;
                // their text is stored as given.
                return this.GetExtendedAttribute("Attributes_nvarchar:NVarChar:4000");
            }
            set
            {
                this.SetExtendedAttribute("Attributes_nvarchar:NVarChar:4000", (value == null) ? "" : value);
            }
        }

        public string BriefIntroduction_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("BriefIntroduction_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("BriefIntroduction_nvarchar:NVarChar:1000", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// BeginOrderTime, EndOrderTime, BeginStudyTime and EndStudyTime are four separate keys. No
        /// property checks that a begin time comes before its end, so that rule, if needed, belongs
        /// to the callers.
        /// </summary>
        public DateTime BeginOrderTime_datetime
        {
            get
            {
                return this.GetDateTime("BeginOrderTime_datetime:DateTime:8");
            }
            set
            {
                // DateTime.ToString() uses the current culture, so the same instant can be stored
                // as different text under different thread cultures.
                this.SetExtendedAttribute("BeginOrderTime_datetime:DateTime:8", value.ToString());
            }
        }

        public DateTime BeginStudyTime_datetime
        {
            get
            {
                return this.GetDateTime("BeginStudyTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("BeginStudyTime_datetime:DateTime:8", value.ToString());
            }
        }

        public string Content_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Content_nvarchar:NVarChar:0");
            }
            set
            {
                this.SetExtendedAttribute("Content_nvarchar:NVarChar:0", (value == null) ? "" : value);
            }
        }

        public DateTime CreatedTime_datetime
        {
            get
            {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
        }

        /// <summary>
        /// FactStudentCount and MaxStudentCount are independent ints; nothing here stops the first
        /// from exceeding the second.
        /// </summary>
        public int FactStudentCount_int
        {
            get
            {
                return this.GetInt32("FactStudentCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("FactStudentCount_int:Int:4", value.ToString());
            }
        }

        public long ID_bigint
        {
            get
            {
                // The record id is a long, and the setter writes its decimal digits, so 42 is
                // stored as "42".
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// The delete flag is only a stored Boolean, written as "True" or "False"; setting it
        /// removes nothing by itself.
        /// </summary>
        public bool IsDelete_bit
        {
            get
            {
                return this.GetBoolean("IsDelete_bit:Bit:1");
            }
            set
            {
                this.SetExtendedAttribute("IsDelete_bit:Bit:1", value.ToString());
            }
        }

        public DateTime EndOrderTime_datetime
        {
            get
            {
                return this.GetDateTime("EndOrderTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("EndOrderTime_datetime:DateTime:8", value.ToString());
            }
        }

        public DateTime EndStudyTime_datetime
        {
            get
            {
                return this.GetDateTime("EndStudyTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("EndStudyTime_datetime:DateTime:8", value.ToString());
            }
        }

        public int LessonCount_int
        {
            get
            {
                return this.GetInt32("LessonCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("LessonCount_int:Int:4", value.ToString());
            }
        }

        /// <summary>
        /// Money values are doubles kept under Float keys and read back through GetDouble.
        /// </summary>
        public double MarketPrice_money
        {
            get
            {
                return this.GetDouble("MarketPrice_money:Float:8");
            }
            set
            {
                // double.ToString() depends on the culture. 19.9 is written as "19.9" under a
                // culture with a period separator and as "19,9" under one with a comma, so
                // GetDouble has to read the same convention.
                this.SetExtendedAttribute("MarketPrice_money:Float:8", value.ToString());
            }
        }

        public int MaxStudentCount_int
        {
            get
            {
                return this.GetInt32("MaxStudentCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("MaxStudentCount_int:Int:4", value.ToString());
            }
        }

        public string Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:400", (value == null) ? "" : value);
            }
        }

        public string ProductMainImage_nvarchar
        {
            get
            {
                // The image and logo paths are plain text under keys ending in 1000; this class
                // does not check that they point anywhere.
                return this.GetExtendedAttribute("ProductMainImage_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("ProductMainImage_nvarchar:NVarChar:1000", (value == null) ? "" : value);
            }
        }

        public double Price_money
        {
            get
            {
                // Price_money and MarketPrice_money are separate values, and no ordering between
                // them is kept here.
                return this.GetDouble("Price_money:Float:8");
            }
            set
            {
                this.SetExtendedAttribute("Price_money:Float:8", value.ToString());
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

        /// <summary>
        /// This key ends in 200, unlike the 400 used for the same name in WB_CourseMain; each class
        /// reads only its own literal.
        /// </summary>
        public string StudentAttribute_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudentAttribute_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("StudentAttribute_nvarchar:NVarChar:200", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// StudyTimesJson is stored as raw text. Parsing it, and handling malformed or empty text,
        /// is left to the code that reads it.
        /// </summary>
        public string StudyTimesJson_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("StudyTimesJson_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("StudyTimesJson_nvarchar:NVarChar:1000", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// The teacher id, name and logo are three separate keys set one by one, so they agree only
        /// if callers assign them together.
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

        public string TeacherLogo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeacherLogo_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("TeacherLogo_nvarchar:NVarChar:1000", (value == null) ? "" : value);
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

        public string TeachType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeachType_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("TeachType_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// TeachType and TeachTypeDes are two keys, and no link between them is enforced.
        /// </summary>
        public string TeachTypeDes_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TeachTypeDes_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("TeachTypeDes_nvarchar:NVarChar:100", (value == null) ? "" : value);
            }
        }

        /// <summary>
        /// TotalHour and LessonCount are stored separately; neither is derived from the other here.
        /// </summary>
        public int TotalHour_int
        {
            get
            {
                return this.GetInt32("TotalHour_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("TotalHour_int:Int:4", value.ToString());
            }
        }

        public string ZoneList_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ZoneList_nvarchar:NVarChar:4000");
            }
            set
            {
                // Null becomes "", so an empty zone list and a null one are stored alike.
                this.SetExtendedAttribute("ZoneList_nvarchar:NVarChar:4000", (value == null) ? "" : value);
            }
        }
    }
}
