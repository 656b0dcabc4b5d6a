/*
 * Represents one item of a question rule, with its own ID, the owning rule's ID, a serial number,
 * a question type, group, topic, score and rule text, all stored in the ExtendedAttribute base.
 * Each setter turns its value into text under a name:tag:number key, with null strings replaced by
 * empty ones. Each getter reads back the identical key through a typed helper.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class WCR_QuestionsRuleItems : ExtendedAttribute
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
        /// RuleID_bigint
        /// </summary>
        public Int64 RuleID_bigint
        {
            // RuleID_bigint is stored as a plain Int64. Nothing in this class checks that the rule
            // exists or orders items by it.
            set { SetExtendedAttribute("RuleID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("RuleID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// SerialNumber_int
        /// </summary>
        public Int32 SerialNumber_int
        {
            // The serial number is an Int32 stored as digit text. Nothing here enforces uniqueness
            // within a rule, so two items may hold the same value.
            set { SetExtendedAttribute("SerialNumber_int:Int:4", value.ToString()); }
            get { return GetInt32("SerialNumber_int:Int:4"); }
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
        /// QuestionGroup_nvarchar
        /// </summary>
        public string QuestionGroup_nvarchar
        {
            set { SetExtendedAttribute("QuestionGroup_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("QuestionGroup_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// QuestionTopic_nvarchar
        /// </summary>
        public string QuestionTopic_nvarchar
        {
            // The topic and rule text keys use 0 as their number, where the type and group keys
            // use 200.
            set { SetExtendedAttribute("QuestionTopic_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("QuestionTopic_nvarchar:NVarChar:0"); }
        }

        /// <summary>
        /// QuestionScore_int
        /// </summary>
        public Int32 QuestionScore_int
        {
            // The per-item score is an Int32, so 5 is stored as 5. Nothing here adds item scores
            // together.
            set { SetExtendedAttribute("QuestionScore_int:Int:4", value.ToString()); }
            get { return GetInt32("QuestionScore_int:Int:4"); }
        }

        /// <summary>
        /// QuestionRule_nvarchar
        /// </summary>
        public string QuestionRule_nvarchar
        {
            set { SetExtendedAttribute("QuestionRule_nvarchar:NVarChar:0", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("QuestionRule_nvarchar:NVarChar:0"); }
        }
    }
}
