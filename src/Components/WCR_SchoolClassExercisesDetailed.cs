/*
 * Holds one student's answer to one exercise question as typed properties over ExtendedAttribute,
 * with no fields of its own. Getters read through GetInt64, GetInt32, GetBoolean or
 * GetExtendedAttribute according to the property type. Setters write the value's text through
 * SetExtendedAttribute under a key made of the property name, a type tag and a number. The
 * question content, the correct answer and the student's answer sit side by side, but the class
 * never compares them, and IsRight_bit holds only what it is set to.
 */
namespace Ixdarix.WebBase.Components
{
    using System;


    [Serializable]
    public class WCR_SchoolClassExercisesDetailed : ExtendedAttribute
    {
        /// <summary>
        /// ID
        /// </summary>
        public Int64 ID_bigint
        {
            get {return GetInt64("ID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 规则ID
        /// </summary>
        public Int64 RuleID_bigint
        {
            // Each ID property here is independent: setting RuleID_bigint or any other link
            // neither checks nor changes the others.
            get {return GetInt64("RuleID_bigint:BigInt:8");}
            set { SetExtendedAttribute("RuleID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 学生用户ID
        /// </summary>
        public Int64 StudentUserID_bigint
        {
            get {return GetInt64("StudentUserID_bigint:BigInt:8");}
            set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 班级授课计划ID
        /// </summary>
        public Int64 CoursePlanID_bigint
        {
            get {return GetInt64("CoursePlanID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 习题ID
        /// </summary>
        public Int64 ExercisesID_bigint
        {
            get {return GetInt64("ExercisesID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ExercisesID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 题库ID
        /// </summary>
        public Int64 QuestionBankID_bigint
        {
            get {return GetInt64("QuestionBankID_bigint:BigInt:8");}
            set { SetExtendedAttribute("QuestionBankID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type_nvarchar
        {
            get {return GetExtendedAttribute("Type_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Type_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 题目
        /// </summary>
        public string Title_nvarchar
        {
            get {return GetExtendedAttribute("Title_nvarchar:NVarChar:2000");}
            set { SetExtendedAttribute("Title_nvarchar:NVarChar:2000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 题目图片
        /// </summary>
        public string TitleImage_nvarchar
        {
            get {return GetExtendedAttribute("TitleImage_nvarchar:NVarChar:2000");}
            set { SetExtendedAttribute("TitleImage_nvarchar:NVarChar:2000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 选项
        /// </summary>
        public string OptionInfo_nvarchar
        {
            // The option text is stored as one opaque string, and this class does no splitting or
            // parsing of its content.
            get {return GetExtendedAttribute("OptionInfo_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("OptionInfo_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 正确答案
        /// </summary>
        public string AnswerInfo_nvarchar
        {
            get {return GetExtendedAttribute("AnswerInfo_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("AnswerInfo_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 题目解析
        /// </summary>
        public string AnswerExplain_nvarchar
        {
            get {return GetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 难度
        /// </summary>
        public Int32 HardLevel_int
        {
            // There is no range check, so any Int32 value is stored as its decimal text, including
            // 0 or a negative; for example, 3 is stored as "3".
            get {return GetInt32("HardLevel_int:Int:4");}
            set { SetExtendedAttribute("HardLevel_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 题目分值
        /// </summary>
        public Int32 Score_int
        {
            get {return GetInt32("Score_int:Int:4");}
            // The score is stored independently of IsRight_bit; the class neither zeroes it for a
            // wrong answer nor derives one value from the other.
            set { SetExtendedAttribute("Score_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 学员答案
        /// </summary>
        public string Answer_nvarchar
        {
            get {return GetExtendedAttribute("Answer_nvarchar:NVarChar:0");}
            // An answer set to null is stored exactly like one set to "", so the two cannot be
            // told apart afterwards.
            set { SetExtendedAttribute("Answer_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 答题是否正确
        /// </summary>
        public Boolean IsRight_bit
        {
            get {return GetBoolean("IsRight_bit:Bit:1");}
            // Boolean.ToString() gives "True" or "False", and that text is what gets stored under
            // this key.
            set { SetExtendedAttribute("IsRight_bit:Bit:1", value.ToString());}
        }
        /// <summary>
        /// 班级ID
        /// </summary>
        public Int64 ClassID_bigint
        {
            get {return GetInt64("ClassID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 知识点ID
        /// </summary>
        public Int64 TopicID_bigint
        {
            get {return GetInt64("TopicID_bigint:BigInt:8");}
            // Like ClassID_bigint, this link is stored on its own and is not checked against the
            // course plan or rule IDs.
            set { SetExtendedAttribute("TopicID_bigint:BigInt:8", value.ToString());}
        }
    }
}
