/*
 * Stores a teacher's evaluation of a student as typed values held by the ExtendedAttribute base
 * under string keys. The values are student, company, school, major, course, chapter, teacher,
 * course plan and class ids, three integer ratings, a creation time and a comment text. Each
 * getter and its setter share one literal key built from the property name, a SQL Server type name
 * and a size. The typed Get helpers convert the stored text back. Nothing in the class links the
 * ids to each other, so callers set each one.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentEvaluation 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentEvaluation : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 学生账号编号
		/// </summary>
		public long StudentUserID_bigint
		{
			get { return GetInt64("StudentUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString()); }
		}
		public long CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		public long SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// QCMS_Major表MajorID
		/// </summary>
		public long MajorID_bigint
		{
			get { return GetInt64("MajorID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// QCMS_Course表CourseID
		/// </summary>
		public long CourseID_bigint
		{
			get { return GetInt64("CourseID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); }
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
		/// <summary>
		/// 多媒体教室(电子课本Flash文件,视频)内容效果
		/// </summary>
		public int RoomContentRating_int
		{
			// The three ratings are plain ints with no range check here; any value, including 0 or
			// a negative one, is stored as its decimal text.
			get { return GetInt32("RoomContentRating_int:Int:4"); }
			set { SetExtendedAttribute("RoomContentRating_int:Int:4", value.ToString()); }
		}
		/// <summary>
		/// 师生互动效果
		/// </summary>
		public int TeaStuInteractionRating_int
		{
			get { return GetInt32("TeaStuInteractionRating_int:Int:4"); }
			set { SetExtendedAttribute("TeaStuInteractionRating_int:Int:4", value.ToString()); }
		}
		/// <summary>
		/// 教师授课效果
		/// </summary>
		public int TeacherLectureRating_int
		{
			get { return GetInt32("TeacherLectureRating_int:Int:4"); }
			set { SetExtendedAttribute("TeacherLectureRating_int:Int:4", value.ToString()); }
		}
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			// CreateTime is kept as DateTime.ToString() text in the current culture, which leaves
			// out fractional seconds.
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// QCMS_CoursePlan表CoursePlanID
		/// </summary>
		public long CoursePlanID_bigint
		{
			// Declaration order does not matter to storage, because each property addresses its
			// own key wherever it is declared.
			get { return GetInt64("CoursePlanID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); }
		}
		public long ClassID_bigint
		{
			get { return GetInt64("ClassID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 老师评语
		/// </summary>
		public string Content_nvarchar
		{
			// The key's size part is 2000, but this setter does not shorten longer text; it only
			// swaps null for an empty string.
			get { return GetExtendedAttribute("Content_nvarchar:NVarChar:2000"); }
			set { SetExtendedAttribute("Content_nvarchar:NVarChar:2000", value == null ? "" : value); }
		}
		#endregion
	}
}
