/*
 * Holds one chapter of a course: tenant, school, major and course IDs, copies of the major and
 * course names, a chapter name, a sort key, the operator and a time. Each property maps to one key
 * in the inherited ExtendedAttribute store, read by a typed getter and written as text.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 专业课程章
    ///(WCR_SchoolCourseChapter)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolCourseChapter : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// The constructor sets nothing, so a new chapter has no stored keys until its setters are
		/// called.
		/// </summary>
		public WCR_SchoolCourseChapter()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// ID_bigint(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 租户ID_bigint(CompanyID_bigint)
		/// </summary>
		public Int64 CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 学校ID_bigint(SchoolID_bigint)
		/// </summary>
		public Int64 SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 归属专业ID(MajorID_bigint)
		/// </summary>
		public Int64 MajorID_bigint
		{
			get { return GetInt64("MajorID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 专业名称(MajorName_nvarchar)
		/// </summary>
		public String MajorName_nvarchar
		{
			// MajorName_nvarchar is stored beside MajorID_bigint rather than looked up from it, so
			// the two stay consistent only if callers set both.
			get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 课程ID_bigint(CourseID_bigint)
		/// </summary>
		public Int64 CourseID_bigint
		{
			get { return GetInt64("CourseID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 课程名称(CourseName_nvarchar)
		/// </summary>
		public String CourseName_nvarchar
		{
			// Likewise, CourseName_nvarchar is a copy that setting CourseID_bigint does not
			// update.
			get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 章名称(Name_nvarchar)
		/// </summary>
		public String Name_nvarchar
		{
			get { return GetExtendedAttribute("Name_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("Name_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 章排序(Sort_bigint)
		/// </summary>
		public Int64 Sort_bigint
		{
			// Sort_bigint is a BigInt:8 value read with GetInt64. For example, 3 is written
			// through Int64.ToString() as the text 3.
			get { return GetInt64("Sort_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("Sort_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 操作用户ID_bigint(OperatorUserID_bigint)
		/// </summary>
		public Int64 OperatorUserID_bigint
		{
			// OperatorUserID_bigint holds whatever ID a caller passes, and the class does not take
			// it from any current user.
			get { return GetInt64("OperatorUserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 当操作用户时，记录操作的用户姓名(OperatorName_nvarchar)
		/// </summary>
		public String OperatorName_nvarchar
		{
			get { return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 创建/更新时间(CreateTime_datetime)
		/// </summary>
		public DateTime CreateTime_datetime
		{
			// CreateTime_datetime is written with DateTime.ToString(), whose format follows the
			// current culture.
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
