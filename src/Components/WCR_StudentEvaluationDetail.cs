/*
 * Stores one tag attached to a student evaluation: an evaluation id, the student, chapter,
 * teacher, tag, class and course plan ids, and a text naming how the tag is used. Each property
 * reads and writes its value through the ExtendedAttribute base under one fixed key made of the
 * property name, a SQL Server type name and a size.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentEvaluationDetail 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentEvaluationDetail : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// Only an id number is held here; nothing in the class loads or checks the record it
		/// names.
		/// </summary>
		public long EvaluationID_bigint
		{
			get { return GetInt64("EvaluationID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("EvaluationID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 学生账号编号
		/// </summary>
		public long StudentUserID_bigint
		{
			get { return GetInt64("StudentUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// QCMS_Chapter表ChapterID
		/// </summary>
		public long ChapterID_bigint
		{
			get { return GetInt64("ChapterID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 教师账号编号
		/// </summary>
		public long TeacherUserID_bigint
		{
			get { return GetInt64("TeacherUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("TeacherUserID_bigint:BigInt:8", value.ToString()); }
		}
		public long TagID_bigint
		{
			get { return GetInt64("TagID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("TagID_bigint:BigInt:8", value.ToString()); }
		}
		public string EvaluationTagUseType_nvarchar
		{
			get { return GetExtendedAttribute("EvaluationTagUseType_nvarchar:NVarChar:400"); }
			// Null becomes an empty string before storage, and text longer than the key's 400 size
			// is not shortened by this setter.
			set { SetExtendedAttribute("EvaluationTagUseType_nvarchar:NVarChar:400", value == null ? "" : value); }
		}
		public long ClassID_bigint
		{
			get { return GetInt64("ClassID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// QCMS_CoursePlan表CoursePlanID
		/// </summary>
		public long CoursePlanID_bigint
		{
			get { return GetInt64("CoursePlanID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); }
		}
		#endregion
	}
}
