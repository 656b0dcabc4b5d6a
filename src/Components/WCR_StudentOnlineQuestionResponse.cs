/*
 * Stores one reply to an online student question. It holds the student's id and name, the replying
 * teacher's id and name, the question id, and the reply time and text. It also holds a publish
 * flag and a recipient list. Each value lives in the ExtendedAttribute base under a fixed key of
 * property name, SQL Server type name and size.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentOnlineQuestionResponse 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentOnlineQuestionResponse : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		public long StudentID_bigint
		{
			get { return GetInt64("StudentID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
		}
		public string StudentName_nvarchar
		{
			get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// WCR_Teacher表TeacherID
		/// </summary>
		public long TeacherID_bigint
		{
			get { return GetInt64("TeacherID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 老师姓名
		/// </summary>
		public string TeacherName_nvarchar
		{
			get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// WCR_StudentOnlineQuestion表ID
		/// </summary>
		public long OnlineQuestionID_bigint
		{
			// Only the question's id is held, and several replies may carry the same value.
			get { return GetInt64("OnlineQuestionID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("OnlineQuestionID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 回复时间
		/// </summary>
		public DateTime ResponseTime_datetime
		{
			get { return GetDateTime("ResponseTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("ResponseTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// 回复内容
		/// </summary>
		public string ResponseContent_nvarchar
		{
			get { return GetExtendedAttribute("ResponseContent_nvarchar:NVarChar:4000"); }
			set { SetExtendedAttribute("ResponseContent_nvarchar:NVarChar:4000", value == null ? "" : value); }
		}
		/// <summary>
		/// 是否发布问答
		/// </summary>
		public bool IsShow_bit
		{
			get { return GetBoolean("IsShow_bit:Bit:1"); }
			// IsShow_bit is written as "True" or "False" by bool.ToString().
			set { SetExtendedAttribute("IsShow_bit:Bit:1", value.ToString()); }
		}
		/// <summary>
		/// 默认发给谁 为空标识回复所有人 可选个人账号编号 多个人时使用逗号隔开
		/// </summary>
		public string ToUser_nvarchar
		{
			// Null is stored as "", the same value the note above gives for all recipients; the
			// class neither splits the comma-separated list nor checks that it fits the key's 200
			// size.
			get { return GetExtendedAttribute("ToUser_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("ToUser_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		#endregion
	}
}
