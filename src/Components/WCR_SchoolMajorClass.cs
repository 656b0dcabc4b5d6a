/*
 * Holds one class within a school major: tenant, school and major IDs with copies of their names,
 * a class name, capacity and headcount, head teacher and assistant teacher IDs and names, a
 * flow-support flag, a study level, and begin and end times. Every property is a thin wrapper over
 * one name:type:size key in the inherited ExtendedAttribute store, so the class keeps no fields
 * and no property depends on another.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 班级
    ///(WCR_SchoolMajorClass)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolMajorClass : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// Leaves all keys unset, and callers fill the record through the setters.
		/// </summary>
		public WCR_SchoolMajorClass()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// 班级ID(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 租户ID(CompanyID_bigint)
		/// </summary>
		public Int64 CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 学校ID(SchoolID_bigint)
		/// </summary>
		public Int64 SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 学校(SchoolName_nvarchar)
		/// </summary>
		public String SchoolName_nvarchar
		{
			// SchoolName_nvarchar and MajorName_nvarchar are copies stored next to their IDs, so
			// changing an ID does not refresh the name.
			get { return GetExtendedAttribute("SchoolName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("SchoolName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 班级名称(Name_nvarchar)
		/// </summary>
		public String Name_nvarchar
		{
			get { return GetExtendedAttribute("Name_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("Name_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 专业ID(MajorID_bigint)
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
			get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("MajorName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 班级上限人数(MaxStudentCount_int)
		/// </summary>
		public Int32 MaxStudentCount_int
		{
			// MaxStudentCount_int and TotalStudentCount_int are separate Int32 entries, and
			// nothing here keeps the total at or below the maximum. For example, the setter passes
			// a total of 45 on even when the maximum is 40.
			get { return GetInt32("MaxStudentCount_int:Int:4"); }
			set { this.SetExtendedAttribute("MaxStudentCount_int:Int:4", value.ToString()); }
		}
		
		/// <summary>
		/// 班级下课人数(TotalStudentCount_int)
		/// </summary>
		public Int32 TotalStudentCount_int
		{
			get { return GetInt32("TotalStudentCount_int:Int:4"); }
			set { this.SetExtendedAttribute("TotalStudentCount_int:Int:4", value.ToString()); }
		}
		
		/// <summary>
		/// 班主任用户ID(HeaderTeacherUserID_bigint)
		/// </summary>
		public Int64 HeaderTeacherUserID_bigint
		{
			// HeaderTeacherUserID_bigint and HeaderTeacherName_nvarchar are set independently, as
			// are the assistant teacher ID and name.
			get { return GetInt64("HeaderTeacherUserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("HeaderTeacherUserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 班主任姓名(HeaderTeacherName_nvarchar)
		/// </summary>
		public String HeaderTeacherName_nvarchar
		{
			get { return GetExtendedAttribute("HeaderTeacherName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("HeaderTeacherName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 创建时间(CreatedTime_datetime)
		/// </summary>
		public DateTime CreatedTime_datetime
		{
			// CreatedTime_datetime uses a key spelled CreatedTime, unlike the CreateTime key in
			// the other entity classes, so the two names are not interchangeable.
			get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
		}
		
		/// <summary>
		/// 助教用户ID例如：练习后教室的学生代替为助教 AssistantTeacherUserID_bigint
		/// </summary>
		public Int64 AssistantTeacherUserID_bigint
		{
			// Uses GetInt64 under a BigInt:8 key, like the other user IDs here.
			get { return GetInt64("AssistantTeacherUserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("AssistantTeacherUserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 助教姓名(AssistantTeacherName_nvarchar)
		/// </summary>
		public String AssistantTeacherName_nvarchar
		{
			get { return GetExtendedAttribute("AssistantTeacherName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("AssistantTeacherName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 是否支持上传流（IsSupportFlow_bit）
		/// </summary>
		public Boolean IsSupportFlow_bit
		{
			// IsSupportFlow_bit is written as True or False by Boolean.ToString().
			get { return GetBoolean("IsSupportFlow_bit:Bit:1"); }
			set { this.SetExtendedAttribute("IsSupportFlow_bit:Bit:1", value.ToString()); }
		}
		
		/// <summary>
		/// 初中班，高中班还是小学班：6,7,8,9,10班 StudyLevel_int
		/// </summary>
		public Int32 StudyLevel_int
		{
			// StudyLevel_int takes any Int32, and the setter does not limit it to the levels named
			// above.
			get { return GetInt32("StudyLevel_int:Int:4"); }
			set { this.SetExtendedAttribute("StudyLevel_int:Int:4", value.ToString()); }
		}
		/// <summary>
		/// BeginTime_datetime
		/// </summary>
		public DateTime BeginTime_datetime
		{
			// BeginTime_datetime and EndTime_datetime are separate keys, with no check that the
			// end follows the beginning.
			get { return GetDateTime("BeginTime_datetime:DateTime:8"); }
			// The time text comes from DateTime.ToString() and so follows the current culture.
			set { this.SetExtendedAttribute("BeginTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// EndTime_datetime
		/// </summary>
		public DateTime EndTime_datetime
		{
			get { return GetDateTime("EndTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("EndTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
