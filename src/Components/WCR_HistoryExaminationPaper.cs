/*
 * Holds a stored exam paper: the same header fields as WCR_ExaminationPaper, plus a fee flag, a
 * fee amount and QuestionJson_nvarchar, which keeps the paper's questions as JSON text. Every
 * value is written as ToString() text into the inherited key/value store, and null strings become
 * empty strings. Because the questions are kept as one text value, later changes to question rows
 * do not alter this record. Ids and names sit side by side as independent copies.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_HistoryExaminationPaper 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_HistoryExaminationPaper : ExtendedAttribute
	{
		/// <summary>
		/// 试卷主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// The key string is shared by both accessors and must stay identical in each.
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
			get{ return GetInt64("MajorID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 专业名
		/// </summary>		
		public String MajorName_nvarchar
		{
			// Name and id are separate copies. Updating the major id leaves this name as it was.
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
		/// 试卷标题
		/// </summary>		
		public String Title_nvarchar
		{
			// The title key ends in 400 here, against 200 in WCR_ExaminationPaper, so the two
			// classes do not share this key string.
			get{ return GetExtendedAttribute("Title_nvarchar:NVarChar:400"); }
			set { SetExtendedAttribute("Title_nvarchar:NVarChar:400",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 答题时间秒数
		/// </summary>		
		public Double AnswerTime_money
		{
			// Double.ToString() follows the current culture, so the decimal separator in the
			// stored text can vary.
			get{ return GetDouble("AnswerTime_money:Float:8"); }
			set { SetExtendedAttribute("AnswerTime_money:Float:8",value.ToString());}
		}
		
		/// <summary>
		/// 试卷总分数
		/// </summary>		
		public Int32 TotalScore_int
		{
			// The total is stored as given. Nothing here derives it from the questions in
			// QuestionJson_nvarchar.
			get{ return GetInt32("TotalScore_int:Int:4"); }
			set { SetExtendedAttribute("TotalScore_int:Int:4",value.ToString());}
		}
		
		/// <summary>
		/// 是否启用
		/// </summary>		
		public Boolean IsEnable_bit
		{
			get{ return GetBoolean("IsEnable_bit:Bit:1"); }
			set { SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());}
		}
		
		/// <summary>
		/// 是否收费
		/// </summary>		
		public Boolean IsFees_bit
		{
			// IsFees_bit and FeesAmount_money are independent. A paper can be marked free while
			// still holding a nonzero amount, and a caller must check the flag before using the
			// amount.
			get{ return GetBoolean("IsFees_bit:Bit:1"); }
			set { SetExtendedAttribute("IsFees_bit:Bit:1",value.ToString());}
		}
		
		/// <summary>
		/// 收费金额
		/// </summary>		
		public Double FeesAmount_money
		{
			// Fees are stored as a Double, and the text layout depends on the current culture, for
			// example 12.5 becomes "12,5" under a comma-decimal culture.
			get{ return GetDouble("FeesAmount_money:Float:8"); }
			set { SetExtendedAttribute("FeesAmount_money:Float:8",value.ToString());}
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
		/// 操作人名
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
			// DateTime.ToString() with no format writes the current culture's pattern.
			get{ return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
		/// <summary>
		/// 试卷生成时题目JSON
		/// </summary>		
		public String QuestionJson_nvarchar
		{
			// The JSON is stored as raw text with no parsing or validation. Null is turned into an
			// empty string, which is not valid JSON for a reader that expects an array or object.
			get{ return GetExtendedAttribute("QuestionJson_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("QuestionJson_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
	}
}
