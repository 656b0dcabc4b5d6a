/*
 * Gives an exam paper record typed properties over the attribute storage it inherits from
 * ExtendedAttribute; the class declares no fields of its own. Each getter passes a fixed key to a
 * typed reader such as GetInt64, GetInt32, GetDouble or GetDateTime, or to GetExtendedAttribute
 * for text. The key joins the property's name, a type tag and a number with colons. Each setter
 * turns the value into a string and hands it to SetExtendedAttribute under the identical key, so a
 * property reads back only what was written under that same literal.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// The attribute is not inherited. Formatter-based serialization of this type also requires
	/// ExtendedAttribute to be serializable, because every value of this class lives in that base
	/// class's state.
	/// </summary>
	[Serializable()]
	public class B_ExamPapers : ExtendedAttribute
	{
		//属性定义
		public Int64 ID_bigint
		{
			get
			{
				// The key literal here must stay identical to the one in the setter below; editing
				// only one side makes the getter look up a key the setter never writes.
				return this.GetInt64("ID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 SchoolID_bigint
		{
			get
			{
				return this.GetInt64("SchoolID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 SubjectID_bigint
		{
			get
			{
				return this.GetInt64("SubjectID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String SubjectName_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("SubjectName_nvarchar:NVarChar:400");
			}
			set
			{
				// Null is stored as the empty string, so after SubjectName_nvarchar = null the
				// stored text is "" and a null assignment can no longer be told apart from an
				// empty one.
				this.SetExtendedAttribute("SubjectName_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String Title_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Title_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("Title_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int32 QuestionCount_int
		{
			get
			{
				return this.GetInt32("QuestionCount_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("QuestionCount_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public Double TotalScore_money
		{
			get
			{
				return this.GetDouble("TotalScore_money:Float:8");
			}
			set
			{
				// Double.ToString() with no format uses the current thread culture, so 85.5 is
				// written as "85.5" where the decimal separator is a dot but "85,5" where it is a
				// comma; the stored text depends on the culture active when the setter runs.
				this.SetExtendedAttribute("TotalScore_money:Float:8", value.ToString());
			}
		}
		//属性定义
		public Double PassScore_money
		{
			get
			{
				return this.GetDouble("PassScore_money:Float:8");
			}
			set
			{
				this.SetExtendedAttribute("PassScore_money:Float:8", value.ToString());
			}
		}
		//属性定义
		public String Source_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Source_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("Source_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String QuestionJson_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("QuestionJson_nvarchar:NVarChar:8000");
			}
			set
			{
				this.SetExtendedAttribute("QuestionJson_nvarchar:NVarChar:8000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String PagerImgUrls_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("PagerImgUrls_nvarchar:NVarChar:8000");
			}
			set
			{
				this.SetExtendedAttribute("PagerImgUrls_nvarchar:NVarChar:8000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String FillPointsTeacher_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("FillPointsTeacher_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("FillPointsTeacher_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int64 FillPointsTeacherID_bigint
		{
			get
			{
				return this.GetInt64("FillPointsTeacherID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("FillPointsTeacherID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String Creator_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Creator_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("Creator_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int32 SemesterID_int
		{
			get
			{
				return this.GetInt32("SemesterID_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("SemesterID_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public String Semester_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Semester_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("Semester_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int64 AnswerSheetTemplateID_bigint
		{
			get
			{
				return this.GetInt64("AnswerSheetTemplateID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("AnswerSheetTemplateID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String AnswerSheetTemplate_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("AnswerSheetTemplate_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("AnswerSheetTemplate_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int32 UnFinishAnswerCount_int
		{
			get
			{
				return this.GetInt32("UnFinishAnswerCount_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("UnFinishAnswerCount_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public Int32 UnFinishFillCount_int
		{
			get
			{
				return this.GetInt32("UnFinishFillCount_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("UnFinishFillCount_int:Int:4", value.ToString());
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
				// DateTime.ToString() uses the current culture's general pattern, which carries no
				// fractional seconds and no DateTimeKind, so a time with 250 milliseconds is
				// stored without them and the text layout varies with culture.
				this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
			}
		}
	}
}
