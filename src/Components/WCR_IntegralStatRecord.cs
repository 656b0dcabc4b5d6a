/*
 * Records one points entry for a student. It stores company, school, major and class ids, each
 * with a name copy, the student's id and name, an event type with its business id, course plan and
 * class plan ids, the score and the creation time. Every value is written as text into the
 * inherited key/value store. Storing names beside ids keeps each record readable after the source
 * rows change, but it also means nothing here keeps the copies in step. Totals, if any, come from
 * summing Score_int over records elsewhere.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_IntegralStatRecord 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_IntegralStatRecord : ExtendedAttribute
	{
		/// <summary>
		/// 学生积分统计记录ID
		/// </summary>		
		public Int64 ID_bigint
		{
			// Both accessors must use this exact key string.
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 单位ID
		/// </summary>		
		public Int64 CompanyID_bigint
		{
			get{ return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 学校ID
		/// </summary>		
		public Int64 SchoolID_bigint
		{
			get{ return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 学校名称
		/// </summary>		
		public String SchoolName_nvarchar
		{
			// The school name is a copy held beside SchoolID_bigint, and setting one does not
			// update the other.
			get{ return GetExtendedAttribute("SchoolName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("SchoolName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 学校专业ID
		/// </summary>		
		public Int64 SchoolMajorID_bigint
		{
			get{ return GetInt64("SchoolMajorID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolMajorID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 学校专业名称
		/// </summary>		
		public String SchoolMajorName_nvarchar
		{
			get{ return GetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 学校班级ID
		/// </summary>		
		public Int64 SchoolClassID_bigint
		{
			// The class id is written as Int64 text, with 0 stored as "0".
			get{ return GetInt64("SchoolClassID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolClassID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 学校班级名称
		/// </summary>		
		public String SchoolClassName_nvarchar
		{
			get{ return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 学生用户ID
		/// </summary>		
		public Int64 StudentUserID_bigint
		{
			get{ return GetInt64("StudentUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 学生名称
		/// </summary>		
		public String StudentUserName_nvarchar
		{
			// The student name is stored independently of StudentUserID_bigint.
			get{ return GetExtendedAttribute("StudentUserName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("StudentUserName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 事件类型
		/// </summary>		
		public String EventType_nvarchar
		{
			// The event type is free text. Its meaning, and which table EventBusinessID_bigint
			// points into, depend on the callers that write it.
			get{ return GetExtendedAttribute("EventType_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("EventType_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 事件业务ID
		/// </summary>		
		public Int64 EventBusinessID_bigint
		{
			get{ return GetInt64("EventBusinessID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("EventBusinessID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 课程表ID
		/// </summary>		
		public Int64 CoursePlanID_bigint
		{
			// The course plan and class plan ids are separate entries. Either may be set without
			// the other.
			get{ return GetInt64("CoursePlanID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 班级课程表ID
		/// </summary>		
		public Int64 ClassPlanID_bigint
		{
			get{ return GetInt64("ClassPlanID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ClassPlanID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 得分
		/// </summary>		
		public Int32 Score_int
		{
			// The score is an Int32 stored as text, so negative values such as -5 are accepted and
			// written as "-5".
			get{ return GetInt32("Score_int:Int:4"); }
			set { SetExtendedAttribute("Score_int:Int:4",value.ToString());}
		}
		
		/// <summary>
		/// 创建時間
		/// </summary>		
		public DateTime CreateTime_datetime
		{
			// DateTime.ToString() without a format writes the current culture's pattern.
			get{ return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
	}
}
