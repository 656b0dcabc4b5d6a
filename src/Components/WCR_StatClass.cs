/*
 * Holds one row of per-class statistics as named text attributes in the inherited
 * ExtendedAttribute store, and has no fields of its own. Each property is bound to one key of the
 * form name:type:size, such as "TotalPaperCount_int:Int:4". Its getter passes that key to a typed
 * reader on the base class, and its setter turns the value into text with ToString and writes it
 * under the same key. The properties share only that store, so they can be set and read in any
 * order. The class is marked Serializable.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>班级-知识点数据统计.表注释:班级-知识点数据统计</summary>
	[Serializable]
    public class  WCR_StatClass :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			// The key literal appears twice, once in the getter and once in the setter, and the
			// two must match character for character; otherwise writes land under one key while
			// reads look under another.
			get{return GetInt64("ID_bigint:BigInt:8");}
			// long.ToString() writes plain digits, with a leading minus sign for negatives, so
			// setting 4021 stores the text "4021" under this key.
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
	
		///<summary>公司ID.数据类型:BigInt(8)</summary>
		public long CompanyID_bigint{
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
	
		///<summary>总做题总量.数据类型:Int(4)</summary>
		public int TotalDoQuestionCount_int{
			// The :Int:4 suffix goes with GetInt32, and the ID keys ending :BigInt:8 go with
			// GetInt64; if a property's type changes, its key suffix and its reader should change
			// together.
			get{return GetInt32("TotalDoQuestionCount_int:Int:4");}
			set{SetExtendedAttribute("TotalDoQuestionCount_int:Int:4", value.ToString());}
		}
	
		///<summary>总做正确题目数量.数据类型:Int(4)</summary>
		public int TotalRightDoQuestionCount_int{
			// Nothing here ties this count to TotalDoQuestionCount_int; each setter writes only
			// its own key, so a right count larger than the total is stored exactly as given.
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
	
		///<summary>平均做题分数.数据类型:Float(8)</summary>
		public double AvgPaperScore_money{
			// The property is a double despite the _money suffix; its key declares Float:8 and it
			// is read back through GetDouble.
			get{return GetDouble("AvgPaperScore_money:Float:8");}
			// double.ToString() with no format follows the current culture, so 85.5 is stored as
			// "85.5" under a culture whose decimal separator is a dot and as "85,5" under one that
			// uses a comma.
			set{SetExtendedAttribute("AvgPaperScore_money:Float:8", value.ToString());}
		}
	
		///<summary>参加分组次数.数据类型:Int(4)</summary>
		public int TotalGroupCount_int{
			get{return GetInt32("TotalGroupCount_int:Int:4");}
			set{SetExtendedAttribute("TotalGroupCount_int:Int:4", value.ToString());}
		}
	
		///<summary>分组平均分.数据类型:Float(8)</summary>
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
	
		///<summary>学生实际到课总数.数据类型:BigInt(8)</summary>
		public long StudentFactArriveCount_bigint{
			// The attendance totals are longs on :BigInt:8 keys, unlike the Int:4 activity counts
			// above; each is stored independently, so nothing checks that the arrived, late,
			// early-leave and absent counts agree with the should-arrive total.
			get{return GetInt64("StudentFactArriveCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentFactArriveCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生应到总数.数据类型:BigInt(8)</summary>
		public long StudentShouldArriveCount_bigint{
			get{return GetInt64("StudentShouldArriveCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentShouldArriveCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生迟到总数.数据类型:BigInt(8)</summary>
		public long StudentLaterCount_bigint{
			get{return GetInt64("StudentLaterCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentLaterCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生早退总数.数据类型:BigInt(8)</summary>
		public long StudentEearlyLeaveCount_bigint{
			get{return GetInt64("StudentEearlyLeaveCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentEearlyLeaveCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生未到课总数.数据类型:BigInt(8)</summary>
		public long StudentAbsenteeismCount_bigint{
			get{return GetInt64("StudentAbsenteeismCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentAbsenteeismCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>班级总做题量.数据类型:Int(4)</summary>
		public int ClassTotalDoQuestionCount_int{
			// The Class-prefixed totals have their own keys, separate from the unprefixed
			// TotalDoQuestionCount_int, so setting one never changes the other.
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
	
		///<summary>统计时间.数据类型:DateTime(8)</summary>
		public DateTime StatTime_datetime{
			// DateTime.ToString() with no format writes the current culture's general date and
			// time pattern, which keeps seconds but drops fractions of a second; a time of
			// 08:30:15.250 is stored without the .250.
			get{return GetDateTime("StatTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("StatTime_datetime:DateTime:8", value.ToString());}
		}
	
		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			// CreateTime_datetime and StatTime_datetime are separate keys, so assigning one leaves
			// the other untouched.
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}

    }
}
