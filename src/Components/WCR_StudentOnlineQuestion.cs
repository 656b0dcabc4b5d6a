/*
 * Stores a question a student asks online. It holds a title, the student's id and name, company,
 * school, major and course ids with copied major and course names, and a creation time. It also
 * holds the id and name of the teacher the question goes to. Each property uses one literal key of
 * property name, SQL Server type name and size with the ExtendedAttribute base. Numbers and dates
 * are converted to text on write and read back through typed helpers.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentOnlineQuestion 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentOnlineQuestion : ExtendedAttribute
	{
		#region Property
		/// <summary>
		/// WCR_StudentOnlineQuestion编号
		/// </summary>
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 标题
		/// </summary>
		public string Title_nvarchar
		{
			get { return GetExtendedAttribute("Title_nvarchar:NVarChar:200"); }
			// Null titles are stored as empty strings; the 200 in the key is not enforced by this
			// setter.
			set { SetExtendedAttribute("Title_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// 学生账号编号
		/// </summary>
		public long StudentID_bigint
		{
			get { return GetInt64("StudentID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 提问者姓名
		/// </summary>
		public string StudentName_nvarchar
		{
			// The student's name is a stored copy, not looked up from StudentID_bigint, so it must
			// be set separately.
			get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// CMS_Company表CompanyID
		/// </summary>
		public long CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// CMS_School表SchoolID
		/// </summary>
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
			// Major and course ids sit beside their name fields with no check that they agree.
			get { return GetInt64("MajorID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 专业名称
		/// </summary>
		public string MajorName_nvarchar
		{
			get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:200", value == null ? "" : value); }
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
		/// 课程名称
		/// </summary>
		public string CourseName_nvarchar
		{
			get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// 创建日期
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			// CreateTime is written with DateTime.ToString() in the current culture, which leaves
			// out fractional seconds.
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// WCR_Teacher表TeacherID
		/// </summary>
		public long TeacherID_bigint
		{
			// The teacher id and name are independent keys; setting one does not change the other.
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
		#endregion
	}
}
