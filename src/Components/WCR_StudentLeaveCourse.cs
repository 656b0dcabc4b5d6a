/*
 * Stores one missed class session tied to a leave request. It holds the request id and the company
 * and school ids. For the major, course, chapter, school class, student, classroom and teacher it
 * keeps both an id and a copied name. It also holds the leave date and two integers for the begin
 * and end of the session. All values go through the ExtendedAttribute base under fixed keys of
 * property name, SQL Server type name and size. Ints and longs are written with ToString and read
 * with GetInt32 or GetInt64, and null strings are stored as empty strings.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentLeaveCourse 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentLeaveCourse : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// Nothing here makes ApplyID_bigint unique, so several records may carry the same value.
		/// </summary>
		public long ApplyID_bigint
		{
			get { return GetInt64("ApplyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ApplyID_bigint:BigInt:8", value.ToString()); }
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
		public long ClassPlanCourseID_bigint
		{
			get { return GetInt64("ClassPlanCourseID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ClassPlanCourseID_bigint:BigInt:8", value.ToString()); }
		}
		public long MajorID_bigint
		{
			get { return GetInt64("MajorID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// Each name is stored next to its id and is not derived from it; changing an id does not
		/// update the name, so callers must set both.
		/// </summary>
		public string MajorName_nvarchar
		{
			get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public long CourseID_bigint
		{
			get { return GetInt64("CourseID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); }
		}
		public string CourseName_nvarchar
		{
			get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public long ChapterID_bigint
		{
			get { return GetInt64("ChapterID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString()); }
		}
		public string ChapterName_nvarchar
		{
			get { return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public long SchoolClassID_bigint
		{
			get { return GetInt64("SchoolClassID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolClassID_bigint:BigInt:8", value.ToString()); }
		}
		public string SchoolClassName_nvarchar
		{
			get { return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public long StudentUserID_bigint
		{
			get { return GetInt64("StudentUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString()); }
		}
		public string StudentName_nvarchar
		{
			get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// Only a DateTime is kept for the leave date, and its ToString text keeps the time of day
		/// too, so a date with a nonzero time is stored with that time.
		/// </summary>
		public DateTime LeaveDate_datetime
		{
			get { return GetDateTime("LeaveDate_datetime:DateTime:8"); }
			set { SetExtendedAttribute("LeaveDate_datetime:DateTime:8", value.ToString()); }
		}
		public long ClassRoomID_bigint
		{
			get { return GetInt64("ClassRoomID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString()); }
		}
		public string ClassRoomName_nvarchar
		{
			get { return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public long TeacherID_bigint
		{
			get { return GetInt64("TeacherID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString()); }
		}
		public string TeacherName_nvarchar
		{
			get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// WeekBeginTime and WeekEndTime are bare ints with no check that begin is at most end;
		/// whatever the caller sets is stored as decimal text.
		/// </summary>
		public int WeekBeginTime_int
		{
			get { return GetInt32("WeekBeginTime_int:Int:4"); }
			set { SetExtendedAttribute("WeekBeginTime_int:Int:4", value.ToString()); }
		}
		public int WeekEndTime_int
		{
			get { return GetInt32("WeekEndTime_int:Int:4"); }
			set { SetExtendedAttribute("WeekEndTime_int:Int:4", value.ToString()); }
		}
		#endregion
	}
}
