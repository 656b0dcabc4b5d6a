/*
 * Describes a group question header: company and school ids, major and course ids with their
 * names, a title, the operator's id and name, and the creation time. Each property keeps its value
 * as text in the inherited key/value store, keyed by a string that both accessors share. The
 * questions in a group are held as separate WCR_GroupQuestionItems instances that carry this
 * header's id.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_GroupQuestion 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_GroupQuestion : ExtendedAttribute
	{
		/// <summary>
		/// 群题题目主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// Getter and setter must keep the same key text, or reads will miss what writes
			// stored.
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
		/// 专业ID
		/// </summary>		
		public Int64 MajorID_bigint
		{
			// The major id and name are stored separately. Setting one leaves the other unchanged.
			get{ return GetInt64("MajorID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 专业名称
		/// </summary>		
		public String MajorName_nvarchar
		{
			get{ return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 课程ID
		/// </summary>		
		public Int64 CourseID_bigint
		{
			// The course id is written as Int64 text, so 0 is stored as "0" like any other value.
			get{ return GetInt64("CourseID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CourseID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 课程名称
		/// </summary>		
		public String CourseName_nvarchar
		{
			get{ return GetExtendedAttribute("CourseName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 群题标题
		/// </summary>		
		public String Title_nvarchar
		{
			// The title is free text. Null is stored as an empty string.
			get{ return GetExtendedAttribute("Title_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("Title_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 操作人ID
		/// </summary>		
		public Int64 OperatorUserID_bigint
		{
			// The operator id and name are independent copies, and nothing here keeps them
			// consistent.
			get{ return GetInt64("OperatorUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 操作人
		/// </summary>		
		public String OperatorName_nvarchar
		{
			get{ return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 创建時間
		/// </summary>		
		public DateTime CreateTime_datetime
		{
			// DateTime.ToString() without a format uses the current culture's pattern.
			get{ return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
	}
}
