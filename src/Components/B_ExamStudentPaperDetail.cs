/*
 * Carries per-question answer data as typed properties over storage inherited from
 * ExtendedAttribute: identifiers for the student, class, paper, question and teacher, scores, key
 * point texts, three flags and a creation time. Each getter sends a fixed colon-joined key to a
 * typed reader or to GetExtendedAttribute. Each setter writes the value's string form through
 * SetExtendedAttribute under that same key. The class adds no fields or logic of its own.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// The attribute is not inherited, and formatter serialization also needs ExtendedAttribute
	/// marked, because this class declares no fields.
	/// </summary>
	[Serializable()]
	public class B_ExamStudentPaperDetail : ExtendedAttribute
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
		public String StudentNo_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("StudentNo_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("StudentNo_nvarchar:NVarChar:100", (value == null) ? "" : value);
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
		public Int64 PaperID_bigint
		{
			get
			{
				return this.GetInt64("PaperID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 StudentID_bigint
		{
			get
			{
				return this.GetInt64("StudentID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 ClassID_bigint
		{
			get
			{
				return this.GetInt64("ClassID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String ClassName_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("ClassName_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("ClassName_nvarchar:NVarChar:100", (value == null) ? "" : value);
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
		public Int64 QustionID_bigint
		{
			get
			{
				// The key and the property are both spelled QustionID_bigint, and any lookup by
				// key must use that exact spelling.
				return this.GetInt64("QustionID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("QustionID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String QuestionType_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String KeyPoints_nvarhcar
		{
			get
			{
				// The key keeps the nvarhcar spelling of the property name, which differs from the
				// NVarChar type tag after it; both parts are matched literally.
				return this.GetExtendedAttribute("KeyPoints_nvarhcar:NVarChar:2000");
			}
			set
			{
				this.SetExtendedAttribute("KeyPoints_nvarhcar:NVarChar:2000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String KeyPointIDs_nvarhcar
		{
			get
			{
				return this.GetExtendedAttribute("KeyPointIDs_nvarhcar:NVarChar:2000");
			}
			set
			{
				// The IDs text is stored as given, with null turned into ""; no parsing or
				// checking of its contents happens here.
				this.SetExtendedAttribute("KeyPointIDs_nvarhcar:NVarChar:2000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Double ObtainScore_money
		{
			get
			{
				return this.GetDouble("ObtainScore_money:Float:8");
			}
			set
			{
				// ObtainScore and OriginalScore are set independently, with no check that the
				// obtained score stays within the other, so 12 against 10 is stored as given.
				this.SetExtendedAttribute("ObtainScore_money:Float:8", value.ToString());
			}
		}
		//属性定义
		public Double OriginalScore_money
		{
			get
			{
				return this.GetDouble("OriginalScore_money:Float:8");
			}
			set
			{
				// The value is written via Double.ToString(), so 2.5 is stored as "2.5" or "2,5"
				// depending on the thread culture.
				this.SetExtendedAttribute("OriginalScore_money:Float:8", value.ToString());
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
				// The student answer uses a key ending in 4000, while the right answer key below
				// ends in 8000; each getter and setter pair uses its own literal.
				this.SetExtendedAttribute("StudentAnswer_nvarchar:NVarChar:4000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String RightAnswer_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("RightAnswer_nvarchar:NVarChar:8000");
			}
			set
			{
				this.SetExtendedAttribute("RightAnswer_nvarchar:NVarChar:8000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int64 TeacherID_bigint
		{
			get
			{
				return this.GetInt64("TeacherID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String TeacherNote_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("TeacherNote_nvarchar:NVarChar:4000");
			}
			set
			{
				this.SetExtendedAttribute("TeacherNote_nvarchar:NVarChar:4000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Boolean IsChecked_bit
		{
			get
			{
				return this.GetBoolean("IsChecked_bit:Bit:1");
			}
			set
			{
				// IsChecked, IsDistribute and IsStatKeyPoint are independent keys, each stored as
				// "True" or "False".
				this.SetExtendedAttribute("IsChecked_bit:Bit:1", value.ToString());
			}
		}
		//属性定义
		public Boolean IsDistribute_bit
		{
			get
			{
				return this.GetBoolean("IsDistribute_bit:Bit:1");
			}
			set
			{
				this.SetExtendedAttribute("IsDistribute_bit:Bit:1", value.ToString());
			}
		}
		//属性定义
		public Boolean IsStatKeyPoint_bit
		{
			get
			{
				return this.GetBoolean("IsStatKeyPoint_bit:Bit:1");
			}
			set
			{
				this.SetExtendedAttribute("IsStatKeyPoint_bit:Bit:1", value.ToString());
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
				// The creation time is stored in the culture's general pattern, which omits
				// fractional seconds.
				this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
			}
		}
	}
}
