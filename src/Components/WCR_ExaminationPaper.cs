/*
 * Describes an exam paper header: company and school ids, title, major and course ids with their
 * names, answer time, total score, an enabled flag, the operator's id and name, and the creation
 * time. Each property writes ToString() text to the inherited key/value store under its own key.
 * Ids and names are stored side by side, so renaming a major or course in one place does not reach
 * copies held here. String setters turn null into an empty string.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_ExaminationPaper 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_ExaminationPaper : ExtendedAttribute
	{
		/// <summary>
		/// 试卷主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// Both accessors must use this exact key string so that values round-trip.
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
		/// 试卷标题
		/// </summary>		
		public String Title_nvarchar
		{
			get{ return GetExtendedAttribute("Title_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("Title_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 专业ID
		/// </summary>		
		public Int64 MajorID_bigint
		{
			// MajorID_bigint and MajorName_nvarchar are independent entries, and setting the id
			// does not look up or change the name.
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
		/// 答题时间秒数
		/// </summary>		
		public Double AnswerTime_money
		{
			// The value is a Double under a Float key. Double.ToString() follows the current
			// culture, so 90.5 may be written as "90,5" where the comma is the decimal mark.
			get{ return GetDouble("AnswerTime_money:Float:8"); }
			set { SetExtendedAttribute("AnswerTime_money:Float:8",value.ToString());}
		}
		
		/// <summary>
		/// 试卷总分
		/// </summary>		
		public Int32 TotalScore_int
		{
			// The total is set directly. Nothing here sums WCR_ExamPaperItems scores, so the
			// caller must keep the two in step.
			get{ return GetInt32("TotalScore_int:Int:4"); }
			set { SetExtendedAttribute("TotalScore_int:Int:4",value.ToString());}
		}
		
		/// <summary>
		/// 是否启用
		/// </summary>		
		public Boolean IsEnable_bit
		{
			// Boolean.ToString() stores "True" or "False".
			get{ return GetBoolean("IsEnable_bit:Bit:1"); }
			set { SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());}
		}
		
		/// <summary>
		/// 操作人ID
		/// </summary>		
		public Int64 OperatorUserID_bigint
		{
			get{ return GetInt64("OperatorUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 操作人
		/// </summary>		
		public String OperatorName_nvarchar
		{
			// The operator name is a copy kept next to the id. Changing the id alone leaves the
			// old name in place.
			get{ return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 创建時間
		/// </summary>		
		public DateTime CreateTime_datetime
		{
			// DateTime.ToString() with no format writes the current culture's pattern.
			get{ return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
	}
}
