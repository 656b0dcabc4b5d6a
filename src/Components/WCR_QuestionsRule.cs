/*
 * Represents a question rule record, covering scope IDs, titles and types, course and major data,
 * answer time, total score, flags, fees, operator data and a creation time, stored in the
 * ExtendedAttribute base. Each setter writes its value as text under a name:tag:number key, with
 * null strings stored as empty ones, and each getter parses the same key back through a typed
 * helper. No property's value is computed from another, so they can be assigned in any order.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_QuestionsRule : ExtendedAttribute
    {
        /// <summary>
        /// ID_bigint
        /// </summary>
        public Int64 ID_bigint
        {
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
        /// Title_nvarchar
        /// </summary>
        public string Title_nvarchar
        {
            // The title key carries 200, the same as the rule type and question type keys below.
            set { SetExtendedAttribute("Title_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Title_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// Type_nvarchar
        /// </summary>
        public string Type_nvarchar
        {
            // The Type_nvarchar key here carries 200, while the question bank and video classes
            // use 100 for a key of the same name. The key strings differ between classes.
            set { SetExtendedAttribute("Type_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Type_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// QuestionType_nvarchar
        /// </summary>
        public string QuestionType_nvarchar
        {
            set { SetExtendedAttribute("QuestionType_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:200"); }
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
            // The course name key carries 100 here, where the question bank class uses 200 for the
            // same property name.
            set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// AnswerTime_money
        /// </summary>
        public Double AnswerTime_money
        {
            // The answer time is a Double under a Float tag despite the _money suffix.
            // Double.ToString() follows the current culture, so 1.5 may be stored as 1.5 or 1,5.
            set { SetExtendedAttribute("AnswerTime_money:Float:8", value.ToString()); }
            get { return GetDouble("AnswerTime_money:Float:8"); }
        }

        /// <summary>
        /// TotalScore_int
        /// </summary>
        public Int32 TotalScore_int
        {
            // The total score is an Int32. Nothing here compares it with the scores of the rule's
            // items.
            set { SetExtendedAttribute("TotalScore_int:Int:4", value.ToString()); }
            get { return GetInt32("TotalScore_int:Int:4"); }
        }

        /// <summary>
        /// IsEnable_bit
        /// </summary>
        public Boolean IsEnable_bit
        {
            // The flag is stored as True or False text.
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
            // The stored time uses the culture-dependent default DateTime format, so milliseconds
            // are not kept.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
        }

        /// <summary>
        /// IsFees_bit
        /// </summary>
        public Boolean IsFees_bit
        {
            // IsFees_bit and FeesAmount_money are independent keys, so setting the flag to False
            // leaves any stored amount as it was.
            set { SetExtendedAttribute("IsFees_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsFees_bit:Bit:1"); }
        }

        /// <summary>
        /// ExaminationPaperType_nvarchar
        /// </summary>
        public string ExaminationPaperType_nvarchar
        {
            set { SetExtendedAttribute("ExaminationPaperType_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("ExaminationPaperType_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// FeesAmount_money
        /// </summary>
        public Double FeesAmount_money
        {
            // The fee amount is a Double formatted with the current culture. For example, 9.9 may
            // be written as 9.9 or 9,9, and no rounding to cents happens here.
            set { SetExtendedAttribute("FeesAmount_money:Float:8", value.ToString()); }
            get { return GetDouble("FeesAmount_money:Float:8"); }
        }

        /// <summary>
        /// SystemSingleQuestionID_bigint
        /// </summary>
        public Int64 SystemSingleQuestionID_bigint
        {
            // This is a plain Int64 under its own key. Nothing here links it to a question record.
            set { SetExtendedAttribute("SystemSingleQuestionID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("SystemSingleQuestionID_bigint:BigInt:8"); }
        }
    }
    
}
