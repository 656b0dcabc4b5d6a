/*
 * Holds one item of an exam paper, linking a paper ID, a second paper-related ID and a question ID
 * with the question type, a score, a position and a creation time. Each value is kept as text
 * under a colon-separated key in the ExtendedAttribute base and read back through a typed Get
 * call.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_NewExamItem : ExtendedAttribute{
		/// <summary>
		///ID主键
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///试卷ID
		/// </summary>
		public long NewExamPaperID_bigint
		{
			get {return GetInt64("NewExamPaperID_bigint:BigInt:8");}
			set {SetExtendedAttribute("NewExamPaperID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///怕方实施组视ID
		/// </summary>
		public long NewExamPaperConductInfoID_bigint
		{
			get {return GetInt64("NewExamPaperConductInfoID_bigint:BigInt:8");}
			set {SetExtendedAttribute("NewExamPaperConductInfoID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///题目ID
		/// </summary>
		public long QuestionID_bigint
		{
			get {return GetInt64("QuestionID_bigint:BigInt:8");}
			set {SetExtendedAttribute("QuestionID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///题目类型
		/// </summary>
		public string QuestionType_nvarchar
		{
			get {return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///分值
		/// </summary>
		public double Score_float
		{
			// Score_float is a double written in the current culture's number format, so 2.5 is
			// stored as 2.5 or 2,5 depending on that culture.
			get {return GetDouble("Score_float:Float:8");}
			set {SetExtendedAttribute("Score_float:Float:8",value.ToString());}
		}
		/// <summary>
		///顺序
		/// </summary>
		public int index_int
		{
			// index_int keeps its lower-case spelling in both the property name and the key. The
			// getter and setter must go on using that exact text to reach the same value.
			get {return GetInt32("index_int:Int:4");}
			set {SetExtendedAttribute("index_int:Int:4",value.ToString());}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get {return GetDateTime("CreateTime_datetime:DateTime:8");}
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
	}
}
