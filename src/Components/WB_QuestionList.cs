using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// WB_QuestionList
    /// </summary>
    [Serializable]
    public class WB_QuestionList : ExtendedAttribute
    {
        /// <summary >
        /// ID
        /// </summary>
        public long ID_bigint { get { return GetInt64("ID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// QuestionID
        /// </summary>
        public long QuestionID_bigint { get { return GetInt64("QuestionID_bigint:BigInt:8"); } set { this.SetExtendedAttribute("QuestionID_bigint:BigInt:8", value.ToString()); } }
        /// <summary >
        /// PictureUrl
        /// </summary>
        public string PictureUrl_nvarchar { get { return GetExtendedAttribute("PictureUrl_nvarchar:NVarChar:400"); } set { SetExtendedAttribute("PictureUrl_nvarchar:NVarChar:400", value == null ? "" : value); } }
        /// <summary >
        /// QuestionType
        /// </summary>
        public string QuestionType_nvarchar { get { return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100"); } set { SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", value == null ? "" : value); } }
        /// <summary >
        /// QuestionNumber
        /// </summary>
        public int QuestionNumber_int { get { return GetInt32("QuestionNumber_int:Int:4"); } set { this.SetExtendedAttribute("QuestionNumber_int:Int:4", value.ToString()); } }
        /// <summary >
        /// RightKey
        /// </summary>
        public string RightKey_nvarchar { get { return GetExtendedAttribute("RightKey_nvarchar:NVarChar:2000"); } set { SetExtendedAttribute("RightKey_nvarchar:NVarChar:2000", value == null ? "" : value); } }
        /// <summary >
        /// AnswerExplain
        /// </summary>
        public string AnswerExplain_nvarchar { get { return GetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:4000"); } set { SetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:4000", value == null ? "" : value); } }
        /// <summary >
        /// CreatedTime
        /// </summary>
        public DateTime CreatedTime_datetime { get { return GetDateTime("CreatedTime_datetime:DateTime:8"); } set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); } }
    }
}
