/*
 * Records that a user got a question wrong. It holds just the row ID, the question ID and the user
 * ID, each in a type-tagged slot of the inherited ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 错题存表
    /// </summary>
    [Serializable]
    public class Question_Wrong : ExtendedAttribute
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
        /// 用户id
        /// </summary>
        public long UserID_bigint
        {
            // Each ID setter takes any long and writes its text. Nothing here prevents the same
            // user and question pair from being stored twice.
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
