/*
 * Records a question that a user has collected. It keeps the user's own answer, the topic and
 * major the question came from, a time value and a creation time. Each property reads and writes a
 * type-tagged slot in the inherited ExtendedAttribute store. Its properties and slot keys are the
 * same as those of Question_WrongQuestionList, which keeps wrong questions in the same shape.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 收藏
    /// </summary>
    [Serializable]
    public class Question_CollectionList : ExtendedAttribute
    {
        /// <summary>
        /// 序号
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 题目id
        /// </summary>
        public long QuestionID_bigint
        {
            get { return GetInt64("QuestionID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("QuestionID_bigint:BigInt:8", value.ToString()); }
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
            // The topic ID is kept as text, not as a long like the other IDs, so no number
            // conversion happens when it is set or read.
            get { return GetExtendedAttribute("TopicID_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("TopicID_nvarchar:NVarChar:200", null == value ? "" : value); }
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
            // The major's name is stored as a copy next to MajorID_bigint rather than looked up
            // from that ID.
            get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:200"); }
            set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:200", null == value ? "" : value); }
        }
        /// <summary>
        /// 时间
        /// </summary>
        public Int32 time_int
        {
            // time_int is a bare Int32, and the code states no unit for it.
            get { return GetInt32("time_int:Int:4"); }
            set { SetExtendedAttribute("time_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Createdtime_datetime
        {
            get { return GetDateTime("Createdtime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("Createdtime_datetime:DateTime:8", value.ToString()); }
        }
        /// <summary>
        /// The owning user is linked by ID alone, and any long is accepted.
        /// </summary>
        public long UserID_bigint
        {
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
