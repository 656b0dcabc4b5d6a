/*
 * Describes one practice record as a flat set of properties, each stored through the inherited
 * ExtendedAttribute accessors under a key built from the column name, a type tag and a size. The
 * record carries company, school, major, course and student IDs. It also holds a business type and
 * ID, a rule ID, a count, a title, a status, a creation time and two bool flags. Setters convert
 * values to text, with strings falling back to empty on null, and both accessors of a property
 * share one key.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebVideo in PracticeService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_StudentPracticeRecord : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：ID,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：CompanyID,数据对应字段为:[CompanyID_bigint]
		///</summary>	
		public Int64 CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：学校ID,数据对应字段为:[SchoolID_bigint]
		///</summary>	
		public Int64 SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：专业ID,数据对应字段为:[MajorID_bigint]
		///</summary>	
		public Int64 MajorID_bigint
		{
			get { return GetInt64("MajorID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：课程ID,数据对应字段为:[CourseID_bigint]
		///</summary>	
		public Int64 CourseID_bigint
		{
			get { return GetInt64("CourseID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("CourseID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：学生ID,数据对应字段为:[StudentID_bigint]
		///</summary>	
		public Int64 StudentID_bigint
		{
			get { return GetInt64("StudentID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("StudentID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：练习类型,数据对应字段为:[BusinessType_nvarchar]
		///</summary>	
		public string BusinessType_nvarchar
		{
			get { return GetExtendedAttribute("BusinessType_nvarchar:NVarChar:200"); }
			// NVarChar keys give the column length as the size, 200 here. The setter does not
			// shorten the text to that length; it only replaces null with an empty string.
			set {SetExtendedAttribute("BusinessType_nvarchar:NVarChar:200",value==null?"":value);}
		}
		/// <summary>
		///方法功能：业务ID,数据对应字段为:[BusinessId_bigint]
		///</summary>	
		public Int64 BusinessId_bigint
		{
			get { return GetInt64("BusinessId_bigint:BigInt:8"); }
			// Note the casing Id in BusinessId_bigint and RuleId_bigint; each key repeats that
			// casing exactly.
			set {SetExtendedAttribute("BusinessId_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：规则ID,数据对应字段为:[RuleId_bigint]
		///</summary>	
		public Int64 RuleId_bigint
		{
			get { return GetInt64("RuleId_bigint:BigInt:8"); }
			set {SetExtendedAttribute("RuleId_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：TaskCount,数据对应字段为:[TaskCount_int]
		///</summary>	
		public int TaskCount_int
		{
			// An Int key with size 4, read back through GetInt32 rather than GetInt64.
			get { return GetInt32("TaskCount_int:Int:4"); }
			set {SetExtendedAttribute("TaskCount_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：标题,数据对应字段为:[Title_nvarchar]
		///</summary>	
		public string Title_nvarchar
		{
			get { return GetExtendedAttribute("Title_nvarchar:NVarChar:200"); }
			set {SetExtendedAttribute("Title_nvarchar:NVarChar:200",value==null?"":value);}
		}
		/// <summary>
		///方法功能：状态,数据对应字段为:[Status_nvarchar]
		///</summary>	
		public string Status_nvarchar
		{
			get { return GetExtendedAttribute("Status_nvarchar:NVarChar:100"); }
			// Status is held as free text whose key gives size 100, not as a number or enum.
			set {SetExtendedAttribute("Status_nvarchar:NVarChar:100",value==null?"":value);}
		}
		/// <summary>
		///方法功能：CreateTime,数据对应字段为:[CreateTime_datetime]
		///</summary>	
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			// The date setter relies on DateTime.ToString(), whose output follows the current
			// culture.
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///方法功能：IsStat,数据对应字段为:[IsStat_bit]
		///</summary>	
		public bool IsStat_bit
		{
			get { return GetBoolean("IsStat_bit:Bit:1"); }
			// Bit keys store bool.ToString(), which gives "True" or "False".
			set { SetExtendedAttribute("IsStat_bit:Bit:1",value.ToString()); }
		}
		/// <summary>
		///方法功能：QuestionsIsStat,数据对应字段为:[QuestionsIsStat_bit]
		///</summary>	
		public bool QuestionsIsStat_bit
		{
			get { return GetBoolean("QuestionsIsStat_bit:Bit:1"); }
			// A second flag with the same Bit:1 key shape. The two flags are independent
			// properties with separate keys.
			set { SetExtendedAttribute("QuestionsIsStat_bit:Bit:1",value.ToString()); }
		}
		
		#endregion
		
		#region Methods
		#endregion
		
		#region MarkingMethod
		#endregion
	}
}
