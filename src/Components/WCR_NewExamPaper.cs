/*
 * Holds one exam paper record: ownership and classification IDs with their names, counts and
 * scores, a difficulty value, real-exam and enable flags, area and year, the operator and a
 * creation time. Several facts are stored twice, once as an ID and once as a name string, each
 * under its own key, and nothing here keeps the pair in step. Every property writes text into the
 * ExtendedAttribute base with ToString() and reads it back through a typed Get call on the same
 * colon-separated key.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_NewExamPaper : ExtendedAttribute{
		/// <summary>
		///ID主键
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///名称
		/// </summary>
		public string Name_nvarchar
		{
			// This class's Name_nvarchar key ends in 200, while the Name_nvarchar keys of the
			// other records end in 100. A key copied from another class must keep this class's
			// number.
			get {return GetExtendedAttribute("Name_nvarchar:NVarChar:200");}
			set {SetExtendedAttribute("Name_nvarchar:NVarChar:200",(value is null?"":value));}
		}
		/// <summary>
		///CompanyID
		/// </summary>
		public long CompanyID_bigint
		{
			get {return GetInt64("CompanyID_bigint:BigInt:8");}
			set {SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///发布商照片
		/// </summary>
		public string LogoImg_nvarchar
		{
			// LogoImg_nvarchar's key ends in 600; a null image string is stored as an empty
			// string.
			get {return GetExtendedAttribute("LogoImg_nvarchar:NVarChar:600");}
			set {SetExtendedAttribute("LogoImg_nvarchar:NVarChar:600",(value is null?"":value));}
		}
		/// <summary>
		///学校ID
		/// </summary>
		public long SchoolID_bigint
		{
			get {return GetInt64("SchoolID_bigint:BigInt:8");}
			set {SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///研究方向ID
		/// </summary>
		public long MajorID_bigint
		{
			// MajorID_bigint with Major_nvarchar, and SubjectID_bigint with Subject_nvarchar, are
			// separate keys, so updating an ID leaves its name string as it was.
			get {return GetInt64("MajorID_bigint:BigInt:8");}
			set {SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///研究方向
		/// </summary>
		public string Major_nvarchar
		{
			get {return GetExtendedAttribute("Major_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("Major_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///科目ID
		/// </summary>
		public long SubjectID_bigint
		{
			get {return GetInt64("SubjectID_bigint:BigInt:8");}
			set {SetExtendedAttribute("SubjectID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///科目
		/// </summary>
		public string Subject_nvarchar
		{
			get {return GetExtendedAttribute("Subject_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("Subject_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///层级
		/// </summary>
		public int GradeLevel_int
		{
			get {return GetInt32("GradeLevel_int:Int:4");}
			set {SetExtendedAttribute("GradeLevel_int:Int:4",value.ToString());}
		}
		/// <summary>
		///学校
		/// </summary>
		public string School_nvarchar
		{
			get {return GetExtendedAttribute("School_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("School_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///题目数
		/// </summary>
		public int ItemCount_int
		{
			// ItemCount_int is only stored, not derived from ItemConductInfo_nvarchar or from any
			// WCR_NewExamItem rows, so the caller must keep it in step.
			get {return GetInt32("ItemCount_int:Int:4");}
			set {SetExtendedAttribute("ItemCount_int:Int:4",value.ToString());}
		}
		/// <summary>
		///题目信息
		/// </summary>
		public string ItemConductInfo_nvarchar
		{
			// ItemConductInfo_nvarchar has the largest key length in this document, 8000.
			get {return GetExtendedAttribute("ItemConductInfo_nvarchar:NVarChar:8000");}
			set {SetExtendedAttribute("ItemConductInfo_nvarchar:NVarChar:8000",(value is null?"":value));}
		}
		/// <summary>
		///答题时间
		/// </summary>
		public int AnswerTimeMin_int
		{
			get {return GetInt32("AnswerTimeMin_int:Int:4");}
			set {SetExtendedAttribute("AnswerTimeMin_int:Int:4",value.ToString());}
		}
		/// <summary>
		///总分值
		/// </summary>
		public int TotalScore_int
		{
			// TotalScore_int is an int while WCR_NewExamItem.Score_float is a double. Items scored
			// 2.5 and 3 sum to 5.5, which this property cannot hold unless the caller rounds the
			// total.
			get {return GetInt32("TotalScore_int:Int:4");}
			set {SetExtendedAttribute("TotalScore_int:Int:4",value.ToString());}
		}
		/// <summary>
		///难度
		/// </summary>
		public double Difficulty_money
		{
			// Difficulty_money is a double with a Float:8 key, and its text form follows the
			// current culture, like the other double properties.
			get {return GetDouble("Difficulty_money:Float:8");}
			set {SetExtendedAttribute("Difficulty_money:Float:8",value.ToString());}
		}
		/// <summary>
		///是否真题
		/// </summary>
		public bool IsRealExam_bit
		{
			get {return GetBoolean("IsRealExam_bit:Bit:1");}
			set {SetExtendedAttribute("IsRealExam_bit:Bit:1",value.ToString());}
		}
		/// <summary>
		///地区ID
		/// </summary>
		public long AreaID_bigint
		{
			get {return GetInt64("AreaID_bigint:BigInt:8");}
			set {SetExtendedAttribute("AreaID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///地区
		/// </summary>
		public string Area_nvarchar
		{
			get {return GetExtendedAttribute("Area_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("Area_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///年份
		/// </summary>
		public int ExamYear_int
		{
			// ExamYear_int has no range check, so any value, such as 0 or -1, is stored as given.
			get {return GetInt32("ExamYear_int:Int:4");}
			set {SetExtendedAttribute("ExamYear_int:Int:4",value.ToString());}
		}
		/// <summary>
		///操作人ID
		/// </summary>
		public long OperatorUserID_bigint
		{
			get {return GetInt64("OperatorUserID_bigint:BigInt:8");}
			set {SetExtendedAttribute("OperatorUserID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///操作员
		/// </summary>
		public string OperatorName_nvarchar
		{
			get {return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get {return GetDateTime("CreateTime_datetime:DateTime:8");}
			// The time is written by DateTime.ToString() without a format, so the stored text
			// follows the current culture and drops fractional seconds.
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///是否启用
		/// </summary>
		public bool IsEnable_bit
		{
			get {return GetBoolean("IsEnable_bit:Bit:1");}
			// IsEnable_bit is independent of IsRealExam_bit, and each flag is written as True or
			// False.
			set {SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());}
		}
	}
}
