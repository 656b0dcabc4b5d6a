/*
 * Holds the same set of properties as B_ExamStudentPaperDetaiSubjectivelReview over storage
 * inherited from ExtendedAttribute, but two text keys differ in their trailing number: the student
 * answer key ends in 4000 and the correct answer key ends in 0. Getters pass fixed colon-joined
 * keys to typed readers, and setters write string forms under the same keys. Only keys spelled
 * identically in both classes line up between them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// The attribute is not inherited, and formatter serialization also needs the ExtendedAttribute
	/// base marked, since all values live there.
	/// </summary>
	[Serializable()]
	public class B_ExamStudentPaperDetaiSubjectivelReview_Bak : ExtendedAttribute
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
				// Boolean keys store "True" or "False" via Boolean.ToString(), and the getter
				// reads through GetBoolean with the identical literal.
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
				// OriginalScore and Score are separate keys; the setter copies neither into the
				// other, so writing Score leaves OriginalScore as it was.
				this.SetExtendedAttribute("OriginalScore_float:Float:8", value.ToString());
			}
		}
		//属性定义
		public String StudentAnswer_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:4000");
			}
			set
			{
				this.SetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:4000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String CorrectAnswer_nvarchar
		{
			get
			{
				// The getter and setter both use the key ending in :0; changing the number on one
				// side only would split reads from writes.
				return this.GetExtendedAttribute("CorrectAnswer_nvarchar:NVarChar:0");
			}
			set
			{
				// A null correct answer is stored as empty text.
				this.SetExtendedAttribute("CorrectAnswer_nvarchar:NVarChar:0", (value == null) ? "" : value);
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
				// The operation time is written in the current culture's general pattern, so
				// machines with different cultures produce differently laid-out text for the same
				// moment.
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
				this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
			}
		}
	}
}
