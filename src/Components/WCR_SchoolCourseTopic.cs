/*
 * Holds one topic under a course chapter: tenant, school, major, course and chapter IDs, copies of
 * their names, a numbering text, a name, and three timestamps for video, question and creation
 * updates. Every property is a get and set pair over one key in the inherited ExtendedAttribute
 * store. Strings are changed from null to empty, and other types are passed on as their ToString()
 * text.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课程章下的节
    ///(WCR_SchoolCourseTopic)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolCourseTopic : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// No state is set up here, and all values come from the inherited store.
		/// </summary>
		public WCR_SchoolCourseTopic()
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
		/// 学校ID_bigint(SchoollD_bigint)
		/// </summary>
		public Int64 SchoollD_bigint
		{
			// The key text SchoollD_bigint differs from the SchoolID_bigint key used by
			// WCR_SchoolCourse and WCR_SchoolCourseChapter, so a shared key name cannot be used to
			// move this value between those classes.
			get { return GetInt64("SchoollD_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoollD_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 专业ID_bigint(SchoolMajorID_bigint)
		/// </summary>
		public Int64 SchoolMajorID_bigint
		{
			get { return GetInt64("SchoolMajorID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolMajorID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 课程ID_bigint(SchoolCourseID_bigint)
		/// </summary>
		public Int64 SchoolCourseID_bigint
		{
			get { return GetInt64("SchoolCourseID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolCourseID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// (不同平台显示的编程不用) 课程视频编程url 课程兵乓球课程章节例：1.1 1,2 代表得是章 .1 代表节章下面的话题 00001 学习准备工作
		/// </summary>
		public String Number_nvarchar
		{
			// Number_nvarchar is kept as text, so a value such as 1.1 is stored as given and never
			// parsed as a number here.
			get { return GetExtendedAttribute("Number_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("Number_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 课程视频名称(Name_nvarchar)
		/// </summary>
		public String Name_nvarchar
		{
			get { return GetExtendedAttribute("Name_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("Name_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 专业名称(SchoolMajorName_nvarchar)
		/// </summary>
		public String SchoolMajorName_nvarchar
		{
			// SchoolMajorName_nvarchar and SchoolCourseName_nvarchar hold names that the matching
			// ID properties do not look up.
			get { return GetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 课程名称(SchoolCourseName_nvarchar)
		/// </summary>
		public String SchoolCourseName_nvarchar
		{
			get { return GetExtendedAttribute("SchoolCourseName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("SchoolCourseName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 所属章(SectionID_bigint)
		/// </summary>
		public Int64 SectionID_bigint
		{
			// SectionID_bigint and SectionName_nvarchar are independent entries, so setting the ID
			// does not fill the name.
			get { return GetInt64("SectionID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SectionID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 所属章名称(SectionName_nvarchar)
		/// </summary>
		public String SectionName_nvarchar
		{
			get { return GetExtendedAttribute("SectionName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("SectionName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 视频更新时间(VideoUpdateTIme_datetime)
		/// </summary>
		public DateTime VideoUpdateTIme_datetime
		{
			// The three timestamps are separate keys, so setting VideoUpdateTIme_datetime changes
			// neither QuestionUpdateTime_datetime nor CreateTime_datetime.
			get { return GetDateTime("VideoUpdateTIme_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("VideoUpdateTIme_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// 题目更新时间(QuestionUpdateTime_datetime)
		/// </summary>
		public DateTime QuestionUpdateTime_datetime
		{
			// QuestionUpdateTime_datetime only changes when assigned directly.
			get { return GetDateTime("QuestionUpdateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("QuestionUpdateTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// 创建/更新视频时间(CreateTime_datetime)
		/// </summary>
		public DateTime CreateTime_datetime
		{
			// Like the other dates, it is written with DateTime.ToString(), so its text depends on
			// the current culture.
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
