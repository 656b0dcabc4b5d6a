/*
 * Keeps one student's result on a question within a topic. Each property reads and writes its own
 * named slot in the inherited ExtendedAttribute store, not a field of its own. Each slot key is
 * built from a column name, a SQL Server type and a byte length, such as
 * "StudentID_bigint:BigInt:8". A getter and its setter must use the identical key string. Numbers
 * and dates are turned into text with ToString before they are stored.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 话题题目表
    /// </summary>
    [Serializable]
    public class B_StudentOperation : ExtendedAttribute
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
        /// 话题id
        /// </summary>
        public long Exercise_bigint
        {
            get { return GetInt64("Exercise_bigint:BigInt:8"); }
            set { SetExtendedAttribute("Exercise_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 学生id
        /// </summary>
        public long StudentID_bigint
        {
            get { return GetInt64("StudentID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 学生姓名
        /// </summary>
        public string StudentName_nvarchar
        {
            get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:100"); }
            // A null name is stored as an empty string, so this setter never writes null into the
            // slot.
            set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:100", null == value ? "" : value); }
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
        /// 题目是否是正确
        /// </summary>
        public Int32 Status_int
        {
            // Status_int is stored as the plain text of whatever Int32 is given; nothing here
            // limits it to particular status codes.
            get { return GetInt32("Status_int:Int:4"); }
            set { SetExtendedAttribute("Status_int:Int:4", value.ToString()); }
        }
        /// <summary>
        /// 状态时间
        /// </summary>
        public DateTime StatusTime_datetime
        {
            get { return GetDateTime("StatusTime_datetime:DateTime:8"); }
            // DateTime.ToString() with no format argument writes the date in the current culture's
            // format.
            set { SetExtendedAttribute("StatusTime_datetime:DateTime:8", value.ToString()); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Createdtime_datetime
        {
            get { return GetDateTime("Createdtime_datetime:DateTime:8"); }
            set { SetExtendedAttribute("Createdtime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
