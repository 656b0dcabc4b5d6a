/*
 * Holds per-paper question counts with teacher, status and timing values as typed properties over
 * storage inherited from ExtendedAttribute, with no fields of its own. Getters pass a fixed
 * colon-joined key to GetInt64, GetInt32, GetDateTime or GetExtendedAttribute. Setters write the
 * value's string form under the same key through SetExtendedAttribute.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// Marking only this class is not enough for formatter serialization; the ExtendedAttribute
	/// base must be serializable too, since it holds all the data.
	/// </summary>
	[Serializable()]
	public class B_ExamStudentPaperDetaiSubjectivelReviewMain : ExtendedAttribute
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
		public String ExamPapersTitle_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("ExamPapersTitle_nvarchar:NVarChar:1000");
			}
			set
			{
				this.SetExtendedAttribute("ExamPapersTitle_nvarchar:NVarChar:1000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int32 TotalAmountQuestions_int
		{
			get
			{
				return this.GetInt32("TotalAmountQuestions_int:Int:4");
			}
			set
			{
				// The four count properties are independent keys, and nothing here keeps
				// ReviewTotalAmountQuestions_int at or below TotalAmountQuestions_int, so a caller
				// can store 3 and 10 or 10 and 3 alike.
				this.SetExtendedAttribute("TotalAmountQuestions_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public Int32 ReviewTotalAmountQuestions_int
		{
			get
			{
				return this.GetInt32("ReviewTotalAmountQuestions_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("ReviewTotalAmountQuestions_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public Int32 MyTotalAmountQuestions_int
		{
			get
			{
				return this.GetInt32("MyTotalAmountQuestions_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("MyTotalAmountQuestions_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public Int32 MyReviewTotalAmountQuestions_int
		{
			get
			{
				return this.GetInt32("MyReviewTotalAmountQuestions_int:Int:4");
			}
			set
			{
				this.SetExtendedAttribute("MyReviewTotalAmountQuestions_int:Int:4", value.ToString());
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
		public String Teacher_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Teacher_nvarchar:NVarChar:100");
			}
			set
			{
				// This Teacher_nvarchar key has no counterpart in
				// B_ExamStudentPaperDetaiSubjectivelReviewMain_Bak, whose keys otherwise match
				// this class.
				this.SetExtendedAttribute("Teacher_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int32 Status_int
		{
			get
			{
				return this.GetInt32("Status_int:Int:4");
			}
			set
			{
				// The status is stored as plain decimal text; the class gives no meaning to
				// particular numbers and accepts any Int32.
				this.SetExtendedAttribute("Status_int:Int:4", value.ToString());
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
