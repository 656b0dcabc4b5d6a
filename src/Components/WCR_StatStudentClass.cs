/*
 * Holds per-student course statistics for one teaching plan and class as named text attributes in
 * the inherited ExtendedAttribute store. Each property is tied to one name:type:size key.
 * Integers, doubles, booleans and dates are read back through the matching typed getter and
 * written as ToString text under the same key. The record carries class-level totals and an
 * IsStatToClass_bit flag alongside the student's own counts. The class never copies or sums
 * between these values; the code that sets them decides what they hold.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>学生参与课程数据统计.表注释:学生参与课程数据统计</summary>
	[Serializable]
    public class  WCR_StatStudentClass :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			// The same key string is used to read and to write, so renaming it in only one place
			// would cut the getter off from the setter.
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>教学计划ID.数据类型:BigInt(8)</summary>
		public long CoursePlanID_bigint{
			get{return GetInt64("CoursePlanID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>班级ID.数据类型:BigInt(8)</summary>
		public long SchoolClassID_bigint{
			get{return GetInt64("SchoolClassID_bigint:BigInt:8");}
			set{SetExtendedAttribute("SchoolClassID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生ID.数据类型:BigInt(8)</summary>
		public long StudentUserID_bigint{
			// The student key here is StudentUserID_bigint, while the per-question record in
			// WCR_StatStudentQuestions uses StudentID_bigint, so the two key names are not
			// interchangeable.
			get{return GetInt64("StudentUserID_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>做题总量.数据类型:Int(4)</summary>
		public int TotalDoQuestionCount_int{
			get{return GetInt32("TotalDoQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("TotalDoQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>做题正确数量.数据类型:Int(4)</summary>
		public int TotalRightDoQuestionCount_int{
			// This count is stored apart from TotalDoQuestionCount_int; a record may hold 30 done
			// and 24 right, and nothing here derives an accuracy from the two.
			get{return GetInt32("TotalRightDoQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("TotalRightDoQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>参加抢答数量.数据类型:Int(4)</summary>
		public int TotalJoinQuicklyQuestionCount_int{
			get{return GetInt32("TotalJoinQuicklyQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("TotalJoinQuicklyQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>抢到数量.数据类型:Int(4)</summary>
		public int TotalDoQuicklyQuestionCount_int{
			get{return GetInt32("TotalDoQuicklyQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("TotalDoQuicklyQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>抢对量.数据类型:Int(4)</summary>
		public int TotalRightDoQuicklyQuestionCount_int{
			get{return GetInt32("TotalRightDoQuicklyQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("TotalRightDoQuicklyQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>做题次数.数据类型:Int(4)</summary>
		public int TotalPaperCount_int{
			get{return GetInt32("TotalPaperCount_int:Int:4");}
			set{SetExtendedAttribute("TotalPaperCount_int:Int:4", value.ToString());}
		}
	
		///<summary>做题分数.数据类型:Float(8)</summary>
		public double AvgPaperScore_money{
			// The double is formatted by the current culture on write, so 72.25 becomes "72.25" or
			// "72,25" depending on the decimal separator.
			get{return GetDouble("AvgPaperScore_money:Float:8");}
			set{SetExtendedAttribute("AvgPaperScore_money:Float:8", value.ToString());}
		}
	
		///<summary>参与分组次数.数据类型:Int(4)</summary>
		public int TotalGroupCount_int{
			get{return GetInt32("TotalGroupCount_int:Int:4");}
			set{SetExtendedAttribute("TotalGroupCount_int:Int:4", value.ToString());}
		}
	
		///<summary>平均分.数据类型:Float(8)</summary>
		public double AvgGroupScore_money{
			get{return GetDouble("AvgGroupScore_money:Float:8");}
			set{SetExtendedAttribute("AvgGroupScore_money:Float:8", value.ToString());}
		}
	
		///<summary>字信数量.数据类型:Int(4)</summary>
		public int TotalLetterCount_int{
			get{return GetInt32("TotalLetterCount_int:Int:4");}
			set{SetExtendedAttribute("TotalLetterCount_int:Int:4", value.ToString());}
		}
	
		///<summary>弹幕发送数量.数据类型:Int(4)</summary>
		public int TotalBarrageCount_int{
			get{return GetInt32("TotalBarrageCount_int:Int:4");}
			set{SetExtendedAttribute("TotalBarrageCount_int:Int:4", value.ToString());}
		}
	
		///<summary>公司ID.数据类型:BigInt(8)</summary>
		public long CompanyID_bigint{
			// The company, school and major keys are declared after the activity counts here, but
			// declaration order has no effect, because each value is looked up by its key string.
			get{return GetInt64("CompanyID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());}
		}

		///<summary>学校ID.数据类型:BigInt(8)</summary>
		public long SchoolID_bigint{
			get{return GetInt64("SchoolID_bigint:BigInt:8");}
			set{SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());}
		}

		///<summary>专业ID.数据类型:BigInt(8)</summary>
		public long SchoolMajorID_bigint{
			get{return GetInt64("SchoolMajorID_bigint:BigInt:8");}
			set{SetExtendedAttribute("SchoolMajorID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>是否参与班级统计.数据类型:Bit(1)</summary>
		public bool IsStatToClass_bit{
			// bool.ToString() writes "True" or "False"; the flag is stored as that text under a
			// key declared Bit:1 and read back through GetBoolean.
			get{return GetBoolean("IsStatToClass_bit:Bit:1");}
			set{SetExtendedAttribute("IsStatToClass_bit:Bit:1", value.ToString());}
		}
	
		///<summary>班级总做题量.数据类型:Int(4)</summary>
		public int ClassTotalDoQuestionCount_int{
			// These Class-prefixed totals sit on each student row next to the student's own
			// TotalDoQuestionCount_int, and setting one changes neither the other nor any other
			// row.
			get{return GetInt32("ClassTotalDoQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("ClassTotalDoQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>班级做题次数.数据类型:Int(4)</summary>
		public int ClassTotalPaperCount_int{
			get{return GetInt32("ClassTotalPaperCount_int:Int:4");}
			set{SetExtendedAttribute("ClassTotalPaperCount_int:Int:4", value.ToString());}
		}
	
		///<summary>班级参与分组.数据类型:Int(4)</summary>
		public int ClassTotalGroupCount_int{
			get{return GetInt32("ClassTotalGroupCount_int:Int:4");}
			set{SetExtendedAttribute("ClassTotalGroupCount_int:Int:4", value.ToString());}
		}
	
		///<summary>统计天.数据类型:DateTime(8)</summary>
		public DateTime StatTime_datetime{
			// The summary calls this a statistic day, but the setter stores the full
			// DateTime.ToString() text, time of day included; a caller that wants a whole day must
			// pass a value with the time already cleared.
			get{return GetDateTime("StatTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("StatTime_datetime:DateTime:8", value.ToString());}
		}
	
		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}

    }
}
