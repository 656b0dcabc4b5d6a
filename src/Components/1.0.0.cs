/*
 * Defines record classes that keep no fields of their own. Each getter reads, and each setter
 * writes, a text value in the ExtendedAttribute base under a key built as name, type word and
 * number, joined by colons. Number, boolean and date properties read through the base's GetInt64,
 * GetInt32, GetDouble, GetBoolean or GetDateTime, while string properties read through
 * GetExtendedAttribute. Every setter turns its value into a string before storing it, and null
 * strings are stored as empty text. A getter and its setter repeat one key literal, so both copies
 * must stay identical for a written value to be found again.
 */
namespace Ixdarix.WebBase.Components {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.Configuration;
    using System.Web.Compilation;
    using System.Data;
    using Newtonsoft.Json;


    /// <summary>
    /// Serializable marks only this class; inherited state goes along in binary serialization only
    /// if ExtendedAttribute is marked as well. Every property below stores through a key that
    /// repeats the property name, so renaming a property in code leaves its key, and any data
    /// already stored under it, unchanged.
    /// </summary>
    [System.Serializable]
    public class SV_StudentReport : ExtendedAttribute {
        /// <summary>
        /// Read back through GetInt64 from the same key the setter writes, so a value of 42 is
        /// stored as the text "42" and found again only under "ID_bigint:BigInt:8".
        /// </summary>
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                // Numbers go in as the text from long.ToString(), not as a number, so the base
                // store holds only strings whatever the property type.
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public long CourseMainID_bigint {
            get {
                return this.GetInt64("CourseMainID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("CourseMainID_bigint:BigInt:8", value.ToString());            }
        }
        public long StudentID_bigint {
            get {
                return this.GetInt64("StudentID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// String properties are returned as the base gives them, with no parsing step, unlike the
        /// number, boolean and date properties in this class.
        /// </summary>
        public string StudentName_nvarchar {
            get {
                return this.GetExtendedAttribute("StudentName_nvarchar:NVarChar:100");
            }
            set{
                // The null check means assigning null stores empty text, so the store never
                // receives a null through this setter.
                this.SetExtendedAttribute("StudentName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Read through GetInt32, while the id properties above read through GetInt64, so the key's
        /// type word and the getter used must agree when adding a similar property.
        /// </summary>
        public int StudentExamScore_int {
            get {
                return this.GetInt32("StudentExamScore_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("StudentExamScore_int:Int:4", value.ToString());            }
        }
        public string ReportName_nvarchar {
            get {
                return this.GetExtendedAttribute("ReportName_nvarchar:NVarChar:200");
            }
            set{
                this.SetExtendedAttribute("ReportName_nvarchar:NVarChar:200", (value == null) ? "" : value);            }
        }
        public string CurrentSchoolName_nvarchar {
            get {
                return this.GetExtendedAttribute("CurrentSchoolName_nvarchar:NVarChar:200");
            }
            set{
                this.SetExtendedAttribute("CurrentSchoolName_nvarchar:NVarChar:200", (value == null) ? "" : value);            }
        }
        public string CurrentGradeInfo_nvarchar {
            get {
                return this.GetExtendedAttribute("CurrentGradeInfo_nvarchar:NVarChar:200");
            }
            set{
                this.SetExtendedAttribute("CurrentGradeInfo_nvarchar:NVarChar:200", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Unlike the string keys above it, this key ends in :0; getter and setter must keep the
        /// same ending, because the whole string is the lookup key.
        /// </summary>
        public string MultIntelligenceResult_nvarchar {
            get {
                return this.GetExtendedAttribute("MultIntelligenceResult_nvarchar:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("MultIntelligenceResult_nvarchar:NVarChar:0", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Shares the :0 ending with MultIntelligenceResult_nvarchar, but each result is stored
        /// under its own key and set on its own.
        /// </summary>
        public string HollandResult_nvarchar {
            get {
                return this.GetExtendedAttribute("HollandResult_nvarchar:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("HollandResult_nvarchar:NVarChar:0", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// The five Recommand properties are separate strings under separate keys, and nothing here
        /// keeps RecommandUS_nvarchar and RecommandUSIDs_nvarchar in step with each other.
        /// </summary>
        public string RecommandMajors_nvarchar {
            get {
                return this.GetExtendedAttribute("RecommandMajors_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("RecommandMajors_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        public string RecommandUS_nvarchar {
            get {
                return this.GetExtendedAttribute("RecommandUS_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("RecommandUS_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Held as one string rather than a list of numbers, so splitting or joining any ids it
        /// contains is left to callers.
        /// </summary>
        public string RecommandUSIDs_nvarchar {
            get {
                return this.GetExtendedAttribute("RecommandUSIDs_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("RecommandUSIDs_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        public string Recommand63Subjects_nvarchar {
            get {
                return this.GetExtendedAttribute("Recommand63Subjects_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("Recommand63Subjects_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        public string RecommandWork_nvarchar {
            get {
                return this.GetExtendedAttribute("RecommandWork_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("RecommandWork_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// The setter writes bool.ToString(), so true is stored as "True" and false as "False", and
        /// GetBoolean reads that text back.
        /// </summary>
        public bool IsFinished_bit {
            get {
                return this.GetBoolean("IsFinished_bit:Bit:1");
            }
            set{
                this.SetExtendedAttribute("IsFinished_bit:Bit:1", value.ToString());            }
        }
        /// <summary>
        /// Uses the same boolean text form as IsFinished_bit under its own key, so the two flags
        /// are independent and either can be true while the other is false.
        /// </summary>
        public bool IsSendToStudent_bit {
            get {
                return this.GetBoolean("IsSendToStudent_bit:Bit:1");
            }
            set{
                this.SetExtendedAttribute("IsSendToStudent_bit:Bit:1", value.ToString());            }
        }
        /// <summary>
        /// Operator_nvarchar is a plain string, not tied to TeacherID_bigint or
        /// TeacherName_nvarchar by anything in this class.
        /// </summary>
        public string Operator_nvarchar {
            get {
                return this.GetExtendedAttribute("Operator_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("Operator_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// TeacherID_bigint and TeacherName_nvarchar sit under separate keys, so setting one leaves
        /// the other as it was.
        /// </summary>
        public long TeacherID_bigint {
            get {
                return this.GetInt64("TeacherID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());            }
        }
        public string TeacherName_nvarchar {
            get {
                return this.GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// This class and US_Major use the key CreateTime_datetime, while the other classes use
        /// CreatedTime_datetime, so copying a date between them has to name each class's own
        /// property.
        /// </summary>
        public System.DateTime CreateTime_datetime {
            get {
                return this.GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set{
                // DateTime.ToString() with no format uses the current culture's short date and
                // long time pattern and drops fractions of a second, so a time of 10:15:30.500 is
                // stored as 10:15:30, and the text depends on the culture in effect when the
                // setter runs.
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Stores survey values for one student record; TotalScore_money, QuestionCount_int and
    /// Description_nvarchar use the same keys as in SV_Survey, so those values can be copied one
    /// property at a time.
    /// </summary>
    [System.Serializable]
    public class SV_StudentSurvey : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public long CourseMainID_bigint {
            get {
                return this.GetInt64("CourseMainID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("CourseMainID_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// StudentID_bigint uses the same key as in SV_StudentReport, so a student number read from
        /// a report can be assigned here directly.
        /// </summary>
        public long StudentID_bigint {
            get {
                return this.GetInt64("StudentID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString());            }
        }
        public string StudentName_nvarchar {
            get {
                return this.GetExtendedAttribute("StudentName_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("StudentName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        public long SurveyID_bigint {
            get {
                return this.GetInt64("SurveyID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SurveyID_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// The key repeats the Survery spelling of the property, so code reading the stored value
        /// must use this exact string and not a corrected one.
        /// </summary>
        public string SurveryName_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveryName_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("SurveryName_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// The :0 key here matches SV_Survey.Description_nvarchar but not
        /// SV_SurveySubTitle.Description_nvarchar, which ends in 1000.
        /// </summary>
        public string Description_nvarchar {
            get {
                return this.GetExtendedAttribute("Description_nvarchar:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("Description_nvarchar:NVarChar:0", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// The only property in this file whose name has no type suffix, though its key still
        /// carries the NVarChar type word and a number like the rest.
        /// </summary>
        public string SurveySubTitleList {
            get {
                return this.GetExtendedAttribute("SurveySubTitleList:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("SurveySubTitleList:NVarChar:0", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Named money but keyed with Float and exposed as double; double.ToString() uses the
        /// current culture's decimal separator, so 12.5 becomes "12,5" under a culture that writes
        /// decimals with a comma.
        /// </summary>
        public double TotalScore_money {
            get {
                return this.GetDouble("TotalScore_money:Float:8");
            }
            set{
                this.SetExtendedAttribute("TotalScore_money:Float:8", value.ToString());            }
        }
        /// <summary>
        /// A stored number set by callers; nothing in this class counts SV_StudentSurveyItems rows
        /// to produce it.
        /// </summary>
        public int QuestionCount_int {
            get {
                return this.GetInt32("QuestionCount_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("QuestionCount_int:Int:4", value.ToString());            }
        }
        /// <summary>
        /// UpdatedTime_datetime and CreatedTime_datetime are separate keys, so updating one never
        /// moves the other, and both take the culture-dependent text form of DateTime.ToString().
        /// </summary>
        public System.DateTime UpdatedTime_datetime {
            get {
                return this.GetDateTime("UpdatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("UpdatedTime_datetime:DateTime:8", value.ToString());            }
        }
        /// <summary>
        /// An integer code stored as its decimal text; this class defines no named values or
        /// allowed range for it.
        /// </summary>
        public int SurveyStatus_int {
            get {
                return this.GetInt32("SurveyStatus_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("SurveyStatus_int:Int:4", value.ToString());            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Repeats every SV_SurveyItems property under the same keys and adds StudentSurveryID_bigint,
    /// SurveyItemID_bigint and Answer_nvarchar, so an item's values can be copied across one
    /// property at a time.
    /// </summary>
    [System.Serializable]
    public class SV_StudentSurveyItems : ExtendedAttribute {
        /// <summary>
        /// ID_bigint and SurveyItemID_bigint are distinct keys, so the two numbers are stored and
        /// read independently and nothing here makes them equal or different.
        /// </summary>
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string Title_nvarchar {
            get {
                return this.GetExtendedAttribute("Title_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("Title_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Spelled Survery in both name and key, like SurveryName_nvarchar in SV_StudentSurvey; the
        /// key must be used exactly as written.
        /// </summary>
        public long StudentSurveryID_bigint {
            get {
                return this.GetInt64("StudentSurveryID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("StudentSurveryID_bigint:BigInt:8", value.ToString());            }
        }
        public long SurveyID_bigint {
            get {
                return this.GetInt64("SurveyID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SurveyID_bigint:BigInt:8", value.ToString());            }
        }
        public long SurveyItemID_bigint {
            get {
                return this.GetInt64("SurveyItemID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SurveyItemID_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// Rank_int is a plain int; nothing in this class keeps ranks unique or in order across
        /// items.
        /// </summary>
        public int Rank_int {
            get {
                return this.GetInt32("Rank_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("Rank_int:Int:4", value.ToString());            }
        }
        public long SubTitleID_bigint {
            get {
                return this.GetInt64("SubTitleID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SubTitleID_bigint:BigInt:8", value.ToString());            }
        }
        public string SubTitleName_nvarchar {
            get {
                return this.GetExtendedAttribute("SubTitleName_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("SubTitleName_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        public string SurveyType_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveyType_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("SurveyType_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        public string SurveyTypeDes_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveyTypeDes_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("SurveyTypeDes_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Options are kept as one string, and this class does not split or parse them, so any
        /// structure inside is up to the code that writes and reads it.
        /// </summary>
        public string Options_nvarchar {
            get {
                return this.GetExtendedAttribute("Options_nvarchar:NVarChar:8000");
            }
            set{
                this.SetExtendedAttribute("Options_nvarchar:NVarChar:8000", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Uses the same key as SV_SurveyItems.Score_int, so an item's score carries over by
        /// assigning one property from the other.
        /// </summary>
        public int Score_int {
            get {
                return this.GetInt32("Score_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("Score_int:Int:4", value.ToString());            }
        }
        /// <summary>
        /// Present only on this class; assigning null stores empty text, the same as any other
        /// string setter here.
        /// </summary>
        public string Answer_nvarchar {
            get {
                return this.GetExtendedAttribute("Answer_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("Answer_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Written through DateTime.ToString() like the other time fields, so fractions of a second
        /// are not kept.
        /// </summary>
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Survey-level values; Name_nvarchar here and SurveryName_nvarchar in SV_StudentSurvey use
    /// different keys, so moving the name between the two needs an explicit assignment.
    /// </summary>
    [System.Serializable]
    public class SV_Survey : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string Name_nvarchar {
            get {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        public string Description_nvarchar {
            get {
                return this.GetExtendedAttribute("Description_nvarchar:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("Description_nvarchar:NVarChar:0", (value == null) ? "" : value);            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
        /// <summary>
        /// Stored as Float text the same way as SV_StudentSurvey.TotalScore_money, so the same
        /// culture rule for the decimal separator applies.
        /// </summary>
        public double TotalScore_money {
            get {
                return this.GetDouble("TotalScore_money:Float:8");
            }
            set{
                this.SetExtendedAttribute("TotalScore_money:Float:8", value.ToString());            }
        }
        /// <summary>
        /// Set by callers like the count in SV_StudentSurvey; nothing here derives it from
        /// SV_SurveyItems rows.
        /// </summary>
        public int QuestionCount_int {
            get {
                return this.GetInt32("QuestionCount_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("QuestionCount_int:Int:4", value.ToString());            }
        }
    }


    /// <summary>
    /// Item rows whose only links to other records are the number fields SurveyID_bigint and
    /// SubTitleID_bigint; nothing here checks that those numbers exist.
    /// </summary>
    [System.Serializable]
    public class SV_SurveyItems : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string Title_nvarchar {
            get {
                return this.GetExtendedAttribute("Title_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("Title_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        public long SurveyID_bigint {
            get {
                return this.GetInt64("SurveyID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SurveyID_bigint:BigInt:8", value.ToString());            }
        }
        public int Rank_int {
            get {
                return this.GetInt32("Rank_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("Rank_int:Int:4", value.ToString());            }
        }
        public long SubTitleID_bigint {
            get {
                return this.GetInt64("SubTitleID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SubTitleID_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// SubTitleName_nvarchar sits beside SubTitleID_bigint as a separate string, so renaming an
        /// SV_SurveySubTitle does not change names already stored on items.
        /// </summary>
        public string SubTitleName_nvarchar {
            get {
                return this.GetExtendedAttribute("SubTitleName_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("SubTitleName_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        public string SurveyType_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveyType_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("SurveyType_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        public string SurveyTypeDes_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveyTypeDes_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("SurveyTypeDes_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Shares the 8000 key with SV_StudentSurveyItems.Options_nvarchar, so option text copies
        /// across unchanged.
        /// </summary>
        public string Options_nvarchar {
            get {
                return this.GetExtendedAttribute("Options_nvarchar:NVarChar:8000");
            }
            set{
                this.SetExtendedAttribute("Options_nvarchar:NVarChar:8000", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// An int score per item, while the survey totals elsewhere in this file are doubles keyed
        /// Float.
        /// </summary>
        public int Score_int {
            get {
                return this.GetInt32("Score_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("Score_int:Int:4", value.ToString());            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Subtitle rows tied to a survey only through SurveyID_bigint, with Rank_int as a plain stored
    /// int.
    /// </summary>
    [System.Serializable]
    public class SV_SurveySubTitle : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string Name_nvarchar {
            get {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:400");
            }
            set{
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:400", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Keyed with 1000, where the Description_nvarchar of SV_Survey and SV_StudentSurvey ends
        /// in :0, so same-named properties here do not share a key with those.
        /// </summary>
        public string Description_nvarchar {
            get {
                return this.GetExtendedAttribute("Description_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("Description_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        public long SurveyID_bigint {
            get {
                return this.GetInt64("SurveyID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SurveyID_bigint:BigInt:8", value.ToString());            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
        /// <summary>
        /// Rank_int is stored as given; nothing here keeps subtitle ranks unique within a survey.
        /// </summary>
        public int Rank_int {
            get {
                return this.GetInt32("Rank_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("Rank_int:Int:4", value.ToString());            }
        }
    }


    /// <summary>
    /// TypeTotalScore_int is an int, while SV_Survey and SV_StudentSurvey keep their totals as
    /// doubles keyed Float; SurveyType_nvarchar and SurveyTypeDes_nvarchar use the same keys as on
    /// the item classes.
    /// </summary>
    [System.Serializable]
    public class SV_SurveyType : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public long SurveyID_bigint {
            get {
                return this.GetInt64("SurveyID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SurveyID_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// A stored total set by callers; nothing in this class adds up item Score_int values to
        /// produce it.
        /// </summary>
        public int TypeTotalScore_int {
            get {
                return this.GetInt32("TypeTotalScore_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("TypeTotalScore_int:Int:4", value.ToString());            }
        }
        public string SurveyType_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveyType_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("SurveyType_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        public string SurveyTypeDes_nvarchar {
            get {
                return this.GetExtendedAttribute("SurveyTypeDes_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("SurveyTypeDes_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Uses CreateTime_datetime like SV_StudentReport rather than CreatedTime_datetime.
    /// </summary>
    [System.Serializable]
    public class US_Major : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string MajorName_nvarchar {
            get {
                return this.GetExtendedAttribute("MajorName_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// HotLevel_int and Rank_int are separate ints, and neither is computed from the other
        /// here.
        /// </summary>
        public int HotLevel_int {
            get {
                return this.GetInt32("HotLevel_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("HotLevel_int:Int:4", value.ToString());            }
        }
        public int Rank_int {
            get {
                return this.GetInt32("Rank_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("Rank_int:Int:4", value.ToString());            }
        }
        /// <summary>
        /// A stored count set by callers; nothing here derives it from US_UniversityRank rows.
        /// </summary>
        public int UniversityCount_int {
            get {
                return this.GetInt32("UniversityCount_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("UniversityCount_int:Int:4", value.ToString());            }
        }
        public System.DateTime CreateTime_datetime {
            get {
                return this.GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Keeps both MajorID_bigint and a copy of the name under the same key as
    /// US_Major.MajorName_nvarchar; the two are separate values, so changing the name in one record
    /// leaves the other as it was.
    /// </summary>
    [System.Serializable]
    public class US_UniversityRank : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public long MajorID_bigint {
            get {
                return this.GetInt64("MajorID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString());            }
        }
        public string MajorName_nvarchar {
            get {
                return this.GetExtendedAttribute("MajorName_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Keyed with 1000, wider than MajorName_nvarchar's 100, and stored as one string per row.
        /// </summary>
        public string University_nvarchar {
            get {
                return this.GetExtendedAttribute("University_nvarchar:NVarChar:1000");
            }
            set{
                this.SetExtendedAttribute("University_nvarchar:NVarChar:1000", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// CurrentRank_int and PastRank_int are independent ints, so a move such as PastRank 12 to
        /// CurrentRank 9 is not computed here and must be worked out by callers.
        /// </summary>
        public int CurrentRank_int {
            get {
                return this.GetInt32("CurrentRank_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("CurrentRank_int:Int:4", value.ToString());            }
        }
        public int PastRank_int {
            get {
                return this.GetInt32("PastRank_int:Int:4");
            }
            set{
                this.SetExtendedAttribute("PastRank_int:Int:4", value.ToString());            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Holds message text under a :0 key together with a boolean flag and a creation time, all as
    /// text in the base store like the classes above.
    /// </summary>
    [System.Serializable]
    public class WB_AliMessage : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string Message_nvarchar {
            get {
                return this.GetExtendedAttribute("Message_nvarchar:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("Message_nvarchar:NVarChar:0", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Stored as "True" or "False" through bool.ToString(), the same as the boolean properties
        /// in SV_StudentReport.
        /// </summary>
        public bool IsReturnPage_bit {
            get {
                return this.GetBoolean("IsReturnPage_bit:Bit:1");
            }
            set{
                this.SetExtendedAttribute("IsReturnPage_bit:Bit:1", value.ToString());            }
        }
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }


    /// <summary>
    /// Holds chat rows with teacher and user names as plain strings, so nothing here links them to
    /// TeacherID_bigint or other id fields.
    /// </summary>
    [System.Serializable]
    public class WB_ChatInfo : ExtendedAttribute {
        public long ID_bigint {
            get {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());            }
        }
        public string TeacherName_nvarchar {
            get {
                return this.GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        public string UserName_nvarchar {
            get {
                return this.GetExtendedAttribute("UserName_nvarchar:NVarChar:100");
            }
            set{
                this.SetExtendedAttribute("UserName_nvarchar:NVarChar:100", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Message text is kept under a :0 key like WB_AliMessage.Message_nvarchar.
        /// </summary>
        public string ChatContent_nvarchar {
            get {
                return this.GetExtendedAttribute("ChatContent_nvarchar:NVarChar:0");
            }
            set{
                this.SetExtendedAttribute("ChatContent_nvarchar:NVarChar:0", (value == null) ? "" : value);            }
        }
        /// <summary>
        /// Despite the Flag name this is a long written as decimal text, so it can hold values
        /// other than 0 and 1, and this class gives its values no meaning.
        /// </summary>
        public long SendFlag_bigint {
            get {
                return this.GetInt64("SendFlag_bigint:BigInt:8");
            }
            set{
                this.SetExtendedAttribute("SendFlag_bigint:BigInt:8", value.ToString());            }
        }
        /// <summary>
        /// Written through DateTime.ToString() like the other time fields, so the stored text
        /// depends on the culture in effect when the setter runs.
        /// </summary>
        public System.DateTime CreatedTime_datetime {
            get {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set{
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());            }
        }
    }
}
