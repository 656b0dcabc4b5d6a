/*
 * Holds one question's result within a report: the question, its type, the saved answer, whether
 * it was right, the time, the difficulty and the major. MainID_bigint points to the
 * Question_ReporMain summary that the row belongs to. Each property reads and writes a type-tagged
 * slot of the inherited ExtendedAttribute store. Strings are stored as given, except that null
 * becomes an empty string. Rows for one report share the same MainID_bigint, and nothing in this
 * class derives the summary's counts from these rows.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 答题报表子表
    /// </summary>
    [Serializable]
    public class Question_ReportList : ExtendedAttribute
    {
        /// <summary>
        /// 自增id
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 报表主表id
        /// </summary>
        public long MainID_bigint
        {
            // MainID_bigint accepts any long and does not check that the Question_ReporMain row
            // exists.
            get { return GetInt64("MainID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("MainID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 自定义答案
        /// </summary>
        public string CustomAnswer_nvarchar
        {
            get { return GetExtendedAttribute("CustomAnswer_nvarchar:NVarChar:2000"); }
            set { SetExtendedAttribute("CustomAnswer_nvarchar:NVarChar:2000", null == value ? "" : value); }
        }
        /// <summary>
        /// 话题ID
        /// </summary>
        public string TopicID_nvarchar
        {
            get { return GetExtendedAttribute("TopicID_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("TopicID_nvarchar:NVarChar:200", null == value ? "" : value); }
        }
        /// <summary>
        /// 是否正确
        /// </summary>
        public bool IsRight_bit
        {
            get { return GetBoolean("IsRight_bit:Bit:1"); }
            set { SetExtendedAttribute("IsRight_bit:Bit:1", value.ToString()); }
        }
        /// <summary>
        /// 本题的题目id
        /// </summary>
        public long QuestionId_bigint
        {
            // This key spells QuestionId with a lower-case d, unlike the QuestionID keys in the
            // other classes. Code that finds this slot by key text has to match that spelling.
            get { return GetInt64("QuestionId_bigint:BigInt:8"); }
            set { SetExtendedAttribute("QuestionId_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 本题类型
        /// </summary>
        public string QuestionType_nvarchar
        {
            get { return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// 本题保存的答案
        /// </summary>
        public string QuestionAnswer_nvarchar
        {
            get { return GetExtendedAttribute("QuestionAnswer_nvarchar:NVarChar:1000"); }
            // CustomAnswer_nvarchar and QuestionAnswer_nvarchar are separate slots, with lengths
            // of 2000 and 1000 in their keys. Setting one does not change the other.
            set { SetExtendedAttribute("QuestionAnswer_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 主观题（false）还是客观题（true）
        /// </summary>
        public bool Issubjective
        {
            // The flag is written as the text "True" or "False", like IsRight_bit.
            get { return GetBoolean("Issubjective:Bit:1"); }
            set { SetExtendedAttribute("Issubjective:Bit:1", value.ToString()); }
        }
        /// <summary>
        /// 题目时间
        /// </summary>
        public Int32 time_int
        {
            get { return GetInt32("time_int:Int:4"); }
            set { SetExtendedAttribute("time_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 专业id
        /// </summary>
        public long MajorID_bigint
        {
            get { return GetInt64("MajorID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 专业名字
        /// </summary>
        public string MajorName_nvarchar
        {
            get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 难度(按照data表里面获取试题难度多少表示难度等级)
        /// </summary>
        public Int32 HardLevel_int
        {
            // HardLevel_int holds a whole number, while Question_ReporMain keeps its average
            // difficulty as a double. For example, the mean of levels 1, 2 and 2 is about 1.67,
            // which only the double can hold.
            get { return GetInt32("HardLevel_int:Int:4"); }
            set { SetExtendedAttribute("HardLevel_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 用户id
        /// </summary>
        public long UserID_bigint
        {
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
