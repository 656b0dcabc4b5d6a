/*
 * Represents a question record in the ExtendedAttribute base. Alongside its IDs, it carries course
 * and major names, a title and title image, option, answer, explanation and standard answer texts,
 * a difficulty, a score, a flag, operator data, a creation time, a main topic ID and a source.
 * Each property writes its value as text under a name:tag:number key, with null strings replaced
 * by empty ones. It reads the value back under the identical key through a typed getter. The
 * properties do not depend on each other, so they may be set in any order.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_QuestionBank : ExtendedAttribute
    {
        /// <summary>
        /// ID_bigint
        /// </summary>
        public Int64 ID_bigint
        {
            // Int64 values are stored as their digit text, so 5 becomes 5. GetInt64 uses the same
            // key to read it.
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// CompanyID_bigint
        /// </summary>
        public Int64 CompanyID_bigint
        {
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CompanyID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// SchoolID_bigint
        /// </summary>
        public Int64 SchoolID_bigint
        {
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("SchoolID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// MajorID_bigint
        /// </summary>
        public Int64 MajorID_bigint
        {
            set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("MajorID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// MajorName_nvarchar
        /// </summary>
        public string MajorName_nvarchar
        {
            set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// CourseID_bigint
        /// </summary>
        public Int64 CourseID_bigint
        {
            set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CourseID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// CourseName_nvarchar
        /// </summary>
        public string CourseName_nvarchar
        {
            // The course name key here carries 200. The question rule class uses 100 for its
            // course name key, so the two classes' keys differ in text.
            set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// Type_nvarchar
        /// </summary>
        public string Type_nvarchar
        {
            set { SetExtendedAttribute("Type_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Type_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// Title_nvarchar
        /// </summary>
        public string Title_nvarchar
        {
            // The title and title image keys both carry 2000, a larger number than the 200 used
            // for titles in the video and rule classes.
            set { SetExtendedAttribute("Title_nvarchar:NVarChar:2000", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Title_nvarchar:NVarChar:2000"); }
        }

        /// <summary>
        /// TitleImage_nvarchar
        /// </summary>
        public string TitleImage_nvarchar
        {
            set { SetExtendedAttribute("TitleImage_nvarchar:NVarChar:2000", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("TitleImage_nvarchar:NVarChar:2000"); }
        }

        /// <summary>
        /// OptionInfo_nvarchar
        /// </summary>
        public string OptionInfo_nvarchar
        {
            // OptionInfo_nvarchar, AnswerInfo_nvarchar, AnswerExplain_nvarchar and
            // StandardAnswer_nvarchar all use 0 as the key's number. Their contents go in
            // unchanged apart from null becoming empty.
            set { SetExtendedAttribute("OptionInfo_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("OptionInfo_nvarchar:NVarChar:0"); }
        }

        /// <summary>
        /// AnswerInfo_nvarchar
        /// </summary>
        public string AnswerInfo_nvarchar
        {
            set { SetExtendedAttribute("AnswerInfo_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("AnswerInfo_nvarchar:NVarChar:0"); }
        }

        /// <summary>
        /// AnswerExplain_nvarchar
        /// </summary>
        public string AnswerExplain_nvarchar
        {
            set { SetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:0"); }
        }

        /// <summary>
        /// Attribute_nvarchar
        /// </summary>
        public string Attribute_nvarchar
        {
            set { SetExtendedAttribute("Attribute_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Attribute_nvarchar:NVarChar:1000"); }
        }

        /// <summary>
        /// HardLevel_int
        /// </summary>
        public Int32 HardLevel_int
        {
            // The difficulty level is an Int32 under an Int tag, and nothing here limits its
            // range. For example, 3 is stored as 3.
            set { SetExtendedAttribute("HardLevel_int:Int:4", value.ToString()); }
            get { return GetInt32("HardLevel_int:Int:4"); }
        }

        /// <summary>
        /// Score_int
        /// </summary>
        public Int32 Score_int
        {
            // The score is an Int32, so fractional scores such as 2.5 cannot be held here.
            set { SetExtendedAttribute("Score_int:Int:4", value.ToString()); }
            get { return GetInt32("Score_int:Int:4"); }
        }

        /// <summary>
        /// IsEnable_bit
        /// </summary>
        public Boolean IsEnable_bit
        {
            // The flag is stored as the text True or False by Boolean.ToString().
            set { SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsEnable_bit:Bit:1"); }
        }

        /// <summary>
        /// OperatorUserID_bigint
        /// </summary>
        public Int64 OperatorUserID_bigint
        {
            set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("OperatorUserID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// OperatorName_nvarchar
        /// </summary>
        public string OperatorName_nvarchar
        {
            set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// CreateTime_datetime
        /// </summary>
        public DateTime CreateTime_datetime
        {
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
            // The creation time round-trips through culture-formatted text without milliseconds.
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
        }

        /// <summary>
        /// StandardAnswer_nvarchar
        /// </summary>
        public string StandardAnswer_nvarchar
        {
            // The standard answer is kept apart from AnswerInfo_nvarchar under its own key.
            // Setting one does not change the other.
            set { SetExtendedAttribute("StandardAnswer_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("StandardAnswer_nvarchar:NVarChar:0"); }
        }

        /// <summary>
        /// MainTopicID_bigint
        /// </summary>
        public Int64 MainTopicID_bigint
        {
            // MainTopicID_bigint is a plain Int64. This class neither reads nor checks the record
            // it names.
            set { SetExtendedAttribute("MainTopicID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("MainTopicID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// Source_nvarchar
        /// </summary>
        public string Source_nvarchar
        {
            set { SetExtendedAttribute("Source_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Source_nvarchar:NVarChar:100"); }
        }
    }
}
