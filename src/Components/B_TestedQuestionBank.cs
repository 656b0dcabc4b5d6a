/*
 * Records whether a student answered a question correctly in a classroom test. It links the
 * student, the question, a schedule row and a key point by their long IDs. Each property maps to a
 * type-tagged slot in the inherited ExtendedAttribute store. Setters turn values into text with
 * ToString, and getters call the typed Get method for the same key.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 学生课堂测试题库
    /// </summary>
    [Serializable]
    public class B_TestedQuestionBank : ExtendedAttribute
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
        /// 学生主键
        /// </summary>
        public long StudentID_bigint
        {
            get { return GetInt64("StudentID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 题目主键
        /// </summary>
        public long QuestionID_bigint
        {
            get { return GetInt64("QuestionID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("QuestionID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 对应作业表主键
        /// </summary>
        public long DayExerciseScheduleID_bigint
        {
            // The schedule row is linked by ID only; nothing here checks that such a row exists.
            get { return GetInt64("DayExerciseScheduleID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("DayExerciseScheduleID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 知识点主键
        /// </summary>
        public long KeyPointID_bigint
        {
            get { return GetInt64("KeyPointID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("KeyPointID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 是否正确
        /// </summary>
        public bool IsRight_bit
        {
            // The flag is stored as the text "True" or "False", the output of bool.ToString.
            get { return GetBoolean("IsRight_bit:Bit:1"); }
            set { SetExtendedAttribute("IsRight_bit:Bit:1", value.ToString()); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime_datetime
        {
            // This key spells CreatedTime with a capital T. Any code that finds this slot by its
            // key text has to match that spelling exactly.
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
