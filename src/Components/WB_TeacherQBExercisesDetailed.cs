using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 存储每个用户在练习中的练习详情，这份数据来自WB_TeacherQBExercises
    /// </summary>
    [Serializable]
    public class WB_TeacherQBExercisesDetailed : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// StudentUserID
        /// </summary>
        public long StudentUserID_bigint { get { return GetInt64("StudentUserID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CoursePlanID
        /// </summary>
        public long CoursePlanID_bigint { get { return GetInt64("CoursePlanID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// ExercisesID
        /// </summary>
        public long ExercisesID_bigint { get { return GetInt64("ExercisesID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ExercisesID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// QuestionBankID
        /// </summary>
        public long QuestionBankID_bigint { get { return GetInt64("QuestionBankID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("QuestionBankID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// 类型
        /// </summary>
        public string Type_nvarchar { get { return GetExtendedAttribute("Type_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("Type_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// 标题
        /// </summary>
        public string Title_nvarchar { get { return GetExtendedAttribute("Title_nvarchar:NVarChar:2000"); } set { SetExtendedAttribute("Title_nvarchar:NVarChar:2000", value == null ? "" : value); } }
        /// <summary >
        /// 学生答案
        /// </summary>
        public string StudentAnswer_nvarchar { get { return GetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:1000"); } set { SetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:1000", value == null ? "" : value); } }
        /// <summary >
        /// 正确答案
        /// </summary>
        public string RightAnswer_nvarchar { get { return GetExtendedAttribute("RightAnswer_nvarchar:NVarChar:1000"); } set { SetExtendedAttribute("RightAnswer_nvarchar:NVarChar:1000", value == null ? "" : value); } }
        /// <summary >
        /// 解析说明
        /// </summary>
        public string AnswerExplain_nvarchar { get { return GetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:4000"); } set { SetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:4000", value == null ? "" : value); } }
        /// <summary >
        /// 是否正确
        /// </summary>
        public bool IsRight_bit { get { return GetBoolean("IsRight_bit:Bit:1"); } set { this.SetExtendedAttribute("IsRight_bit:Bit:1", value.ToString()); } }
        /// <summary >
        /// ClassID
        /// </summary>
        public long ClassID_bigint { get { return GetInt64("ClassID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
