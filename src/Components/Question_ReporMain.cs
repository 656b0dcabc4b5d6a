/*
 * Holds the summary of one answering session for a user. It records the topic or test paper, the
 * right and wrong totals, an accuracy rate, the average difficulty, the time spent, a year-month
 * label, and whether the session was finished. Question_ReportList rows point to this summary
 * through MainID_bigint and carry the per-question detail. Every property is backed by a
 * type-tagged slot in the inherited ExtendedAttribute store, read with a typed Get method and
 * written as text. None of the counts or rates is computed here, so callers must set each one.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 答题报表总表
    /// </summary>
    [Serializable]
    public class Question_ReporMain : ExtendedAttribute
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
        /// 话题id
        /// </summary>
        public string TopicID_nvarchar
        {
            get { return GetExtendedAttribute("TopicID_nvarchar:NVarChar:1000"); }
            set { SetExtendedAttribute("TopicID_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 名字
        /// </summary>
        public string Name_nvarchar
        {
            get { return GetExtendedAttribute("Name_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// 话题消耗时间(总耗时)
        /// </summary>
        public Int32 Time_int
        {
            get { return GetInt32("Time_int:Int:4"); }
            set { SetExtendedAttribute("Time_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 正确率
        /// </summary>
        public Int32 Correctrate_int
        {
            // Correctrate_int is a whole Int32, so the caller must scale and round a rate before
            // setting it. For example, 7 right out of 10 would be set as 70 if a percentage is
            // used.
            get { return GetInt32("Correctrate_int:Int:4"); }
            set { SetExtendedAttribute("Correctrate_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 全部题目id集/题目的集合(B_Question_NSQ_Data_ScopeList联表)
        /// </summary>
        public string QuestionList_nvarchar
        {
            // All question IDs are packed into one string with the 400 length named in its key.
            // The code that builds the string chooses the separator.
            get { return GetExtendedAttribute("QuestionList_nvarchar:NVarChar:400"); }
            set { SetExtendedAttribute("QuestionList_nvarchar:NVarChar:400", null == value ? "" : value); }
        }
        /// <summary>
        /// 话题题目集/题目的集合(B_Question_NSQ_Data_ScopeList联表)总数量
        /// </summary>
        public Int32 QuestionListTotalNum_int
        {
            get { return GetInt32("QuestionListTotalNum_int:Int:4"); }
            set { SetExtendedAttribute("QuestionListTotalNum_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 正确题目总数量
        /// </summary>
        public Int32 TrueNum_int
        {
            // TrueNum_int and FalseNum_int are set independently of QuestionListTotalNum_int. With
            // 10 questions, 7 right and 3 wrong, a caller writes 10, 7 and 3. Nothing here checks
            // that these numbers add up or how unanswered questions are counted.
            get { return GetInt32("TrueNum_int:Int:4"); }
            set { SetExtendedAttribute("TrueNum_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 错误题目总数量
        /// </summary>
        public Int32 FalseNum_int
        {
            get { return GetInt32("FalseNum_int:Int:4"); }
            set { SetExtendedAttribute("FalseNum_int:Int:4", value.ToString()); }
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
        /// 平均难度
        /// </summary>
        public double HardLevel_float
        {
            // The average difficulty is a double written with ToString, so its decimal separator
            // follows the current culture.
            get { return GetDouble("HardLevel_float:Float:8"); }
            set { SetExtendedAttribute("HardLevel_float:Float:8", value.ToString()); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Createdtime
        {
            // This key is the bare name Createdtime, without the _datetime suffix that the other
            // classes' creation-time keys carry.
            get { return GetDateTime("Createdtime:DateTime:8"); }
            set { SetExtendedAttribute("Createdtime:DateTime:8", value.ToString()); }
        }
        /// <summary>
        /// 用户id
        /// </summary>
        public long UserID_bigint
        {
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 日期月份格式2017-06（只能数字和符号组成）
        /// </summary>
        public string DataYearMonth
        {
            // The setter accepts any string and does not check the year-month format.
            get { return GetExtendedAttribute("DataYearMonth:NVarChar:100"); }
            set { SetExtendedAttribute("DataYearMonth:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// 报告类型
        /// </summary>
        public string ReportType_nvarchar
        {
            get { return GetExtendedAttribute("ReportType_nvarchar:NVarChar:100"); }
            set { SetExtendedAttribute("ReportType_nvarchar:NVarChar:100", null == value ? "" : value); }
        }
        /// <summary>
        /// 专业下的试卷id
        /// </summary>
        public long TestPaperID_bigint
        {
            // The test paper is linked by ID alone.
            get { return GetInt64("TestPaperID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("TestPaperID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 是否完成题目(如果对没有完成全部题目进行提交的话也算完成了测试)
        /// </summary>
        public bool isCarryout
        {
            // The flag is stored as the text "True" or "False".
            get { return GetBoolean("isCarryout:Bit:1"); }
            set { SetExtendedAttribute("isCarryout:Bit:1", value.ToString()); }
        }
    }
}
