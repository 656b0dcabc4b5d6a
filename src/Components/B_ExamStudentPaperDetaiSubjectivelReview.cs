/*
 * Stores a row of identifiers, a boolean flag, two scores, two answer texts, an integer flag and
 * two timestamps as typed properties over storage inherited from ExtendedAttribute. Each getter
 * passes a fixed colon-joined key to a typed reader. Each setter writes the value's string form
 * through SetExtendedAttribute under the same key.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// The attribute applies only to this class. Formatter serialization additionally needs the
	/// ExtendedAttribute base to be serializable, because this class adds no fields.
	/// </summary>
	[Serializable()]
	public class B_ExamStudentPaperDetaiSubjectivelReview : ExtendedAttribute
	{
		//属性定义
		public Int64 ID_bigint
		{
			get
			{
				return this.GetInt64("ID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int32 QuestionIndex_int
		{
			get
			{
				return this.GetInt32("QuestionIndex_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("QuestionIndex_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public Int64 QuestionID_bigint
		{
			get
			{
				return this.GetInt64("QuestionID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("QuestionID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 TeahcherID_bigint
		{
			// The key literal is spelled exactly as the property name, TeahcherID, and any lookup
			// by key has to match that spelling.
			get
			{
				return this.GetInt64("TeahcherID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("TeahcherID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 StudentUserID_bigint
		{
			get
			{
				return this.GetInt64("StudentUserID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 ExerciseID_bigint
		{
			get
			{
				return this.GetInt64("ExerciseID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("ExerciseID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 ExamPapersID_bigint
		{
			get
			{
				return this.GetInt64("ExamPapersID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("ExamPapersID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 PaperCategoryID_bigint
		{
			get
			{
				return this.GetInt64("PaperCategoryID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("PaperCategoryID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Boolean IsReview_bit
		{
			get
			{
				return this.GetBoolean("IsReview_bit:Bit:1");
			}
			set
			{
				this.SetExtendedAttribute("IsReview_bit:Bit:1", value.ToString());
			}
		}
		//属性定义
		public Double Score_float
		{
			get
			{
				return this.GetDouble("Score_float:Float:8");
			}
			set
			{
				// The score is written with Double.ToString() under the current culture, so 7.5
				// becomes "7.5" or "7,5" depending on the decimal separator in force.
				this.SetExtendedAttribute("Score_float:Float:8", value.ToString());
			}
		}
		//属性定义
		public Double OriginalScore_float
		{
			get
			{
				return this.GetDouble("OriginalScore_float:Float:8");
			}
			set
			{
				this.SetExtendedAttribute("OriginalScore_float:Float:8", value.ToString());
			}
		}
		//属性定义
		public String StudentAnswer_nvarchar
		{
			get
			{
				// This key ends in 8000, while B_ExamStudentPaperDetaiSubjectivelReview_Bak uses
				// 4000 for its student answer, so the two classes do not share this key.
				return this.GetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:8000");
			}
			set
			{
				// A null answer is written as "", so this setter never passes null to
				// SetExtendedAttribute.
				this.SetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:8000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String CorrectAnswer_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("CorrectAnswer_nvarchar:NVarChar:8000");
			}
			set
			{
				this.SetExtendedAttribute("CorrectAnswer_nvarchar:NVarChar:8000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String Questiontype_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Questiontype_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("Questiontype_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public DateTime OperaterTime_datetime
		{
			get
			{
				return this.GetDateTime("OperaterTime_datetime:DateTime:8");
			}
			set
			{
				this.SetExtendedAttribute("OperaterTime_datetime:DateTime:8", value.ToString());
			}
		}
		//属性定义
		public Int32 IsDelayed_int
		{
			get
			{
				return this.GetInt32("IsDelayed_int:Int:4");
			}
			set
			{
				// IsDelayed_int is an Int32 rather than a Boolean, so any integer, not just 0 and
				// 1, passes through as its decimal text.
				this.SetExtendedAttribute("IsDelayed_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public DateTime CreatedTime_datetime
		{
			get
			{
				return this.GetDateTime("CreatedTime_datetime:DateTime:8");
			}
			set
			{
				// As with OperaterTime_datetime, the text holds no fractional seconds and follows
				// the culture in force when the setter runs.
				this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
			}
		}
	}
}
