/*
 * Describes one course belonging to a tenant, school and major, with name, image, introduction,
 * credit value, enable flag, operator, training days, study level, subject and creation time. All
 * values live in the inherited ExtendedAttribute store, reached through typed getters and setters
 * that convert each value to text, so the class itself holds no fields.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课程
    ///(WCR_SchoolCourse)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolCourse : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// Nothing is initialised here, and each property is backed only by its key in the
		/// inherited store.
		/// </summary>
		public WCR_SchoolCourse()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// ID(ID_bigint)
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
		/// 归属专业ID(MajorID_bigint)
		/// </summary>
		public Int64 MajorID_bigint
		{
			get { return GetInt64("MajorID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 名称(Name_nvarchar)
		/// </summary>
		public String Name_nvarchar
		{
			get { return GetExtendedAttribute("Name_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 课程图片(CourseImg_nvarchar)
		/// </summary>
		public String CourseImg_nvarchar
		{
			get { return GetExtendedAttribute("CourseImg_nvarchar:NVarChar:2000"); }
			set { this.SetExtendedAttribute("CourseImg_nvarchar:NVarChar:2000", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 简介(Introduce_nvarchar)
		/// </summary>
		public String Introduce_nvarchar
		{
			// Introduce_nvarchar is the only key in this class with size 0. The size is part of
			// the key text, so getter and setter must keep it identical.
			get { return GetExtendedAttribute("Introduce_nvarchar:NVarChar:0"); }
			set { this.SetExtendedAttribute("Introduce_nvarchar:NVarChar:0", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 学分(StudyHour_money)
		/// </summary>
		public Double StudyHour_money
		{
			// StudyHour_money is read through GetDouble under a Float:8 key.
			get { return GetDouble("StudyHour_money:Float:8"); }
			// Double.ToString() uses the current culture's decimal separator, so 2.5 is passed on
			// as 2.5 under an English culture and as 2,5 under one that uses a comma.
			set { this.SetExtendedAttribute("StudyHour_money:Float:8", value.ToString()); }
		}
		
		/// <summary>
		/// 是否启用(IsEnable_bit)
		/// </summary>
		public Boolean IsEnable_bit
		{
			// IsEnable_bit is stored as True or False. This class holds the flag, but nothing in
			// it acts on it.
			get { return GetBoolean("IsEnable_bit:Bit:1"); }
			set { this.SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString()); }
		}
		
		/// <summary>
		/// 操作用户ID_bigint(OperatorUserID_bigint)
		/// </summary>
		public Int64 OperatorUserID_bigint
		{
			get { return GetInt64("OperatorUserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 当操作用户时，记录操作的用户姓名(OperatorName_nvarchar)
		/// </summary>
		public String OperatorName_nvarchar
		{
			// OperatorName_nvarchar and OperatorUserID_bigint are separate entries, so setting the
			// ID does not fill in the name.
			get { return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 训练模块天数(TrainDayCount_int)
		/// </summary>
		public Int32 TrainDayCount_int
		{
			get { return GetInt32("TrainDayCount_int:Int:4"); }
			set { this.SetExtendedAttribute("TrainDayCount_int:Int:4", value.ToString()); }
		}
		
		/// <summary>
		/// 标记是属于小学、初中、高中、大专、外国语进修班、：6,7,8,9，10班（StudyLevel_int）
		/// </summary>
		public Int32 StudyLevel_int
		{
			// StudyLevel_int accepts any Int32, and the setter does not check it against the
			// levels listed above.
			get { return GetInt32("StudyLevel_int:Int:4"); }
			set { this.SetExtendedAttribute("StudyLevel_int:Int:4", value.ToString()); }
		}
		
		/// <summary>
		/// 所属科目（为题目巩固服务）(SubjectID_bigint)
		/// </summary>
		public Int64 SubjectID_bigint
		{
			get { return GetInt64("SubjectID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 所属科目名称(SubjectName_nvarchar)
		/// </summary>
		public String SubjectName_nvarchar
		{
			get { return GetExtendedAttribute("SubjectName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("SubjectName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 创建/更新时间(CreateTime_datetime)
		/// </summary>
		public DateTime CreateTime_datetime
		{
			// CreateTime_datetime is set only by callers, and the class does not stamp it when
			// other properties change.
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
