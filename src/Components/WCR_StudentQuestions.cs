/*
 * Holds one student's answer to a single question as typed properties over the inherited
 * ExtendedAttribute store. Each column is kept under a name:type:size key shared by its getter and
 * setter. The row links company, school, major, course, topic, chapter, record, task, question,
 * class plan, class, student and teacher IDs. It also holds the question's text, options and
 * answers, the student's answer, scoring and marking fields, and several bool flags. Setters store
 * text: numbers and dates via ToString(), bools as True or False, and strings with null replaced
 * by an empty string.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebVideo in StudentQuestionsService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_StudentQuestions : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：主键,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
			// Each ID accessor uses GetInt64 with a BigInt:8 key, and the setter writes the long
			// as decimal text.
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：公司ID,数据对应字段为:[CompanyID_bigint]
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
		///方法功能：专题ID,数据对应字段为:[TopicID_bigint]
		///</summary>	
		public Int64 TopicID_bigint
		{
			get { return GetInt64("TopicID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("TopicID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：知识点ID,数据对应字段为:[ChapterID_bigint]
		///</summary>	
		public Int64 ChapterID_bigint
		{
			get { return GetInt64("ChapterID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ChapterID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：配置练习记录ID,数据对应字段为:[RecordID_bigint]
		///</summary>	
		public Int64 RecordID_bigint
		{
			// Several BigInt IDs follow in a row. Each is an independent entry, and nothing in
			// this class checks that they refer to one another.
			get { return GetInt64("RecordID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("RecordID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：学生任务ID,数据对应字段为:[StudentTaskID_bigint]
		///</summary>	
		public Int64 StudentTaskID_bigint
		{
			get { return GetInt64("StudentTaskID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("StudentTaskID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：课程问题表题目外键,数据对应字段为:[QuestionsID_bigint]
		///</summary>	
		public Int64 QuestionsID_bigint
		{
			get { return GetInt64("QuestionsID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("QuestionsID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：题目顺序,数据对应字段为:[QuestionsSerialNum_int]
		///</summary>	
		public int QuestionsSerialNum_int
		{
			// The serial number is a plain int, and this class does not keep it unique or ordered
			// across rows.
			get { return GetInt32("QuestionsSerialNum_int:Int:4"); }
			set {SetExtendedAttribute("QuestionsSerialNum_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：类型,数据对应字段为:[Type_nvarchar]
		///</summary>	
		public string Type_nvarchar
		{
			// The type is kept as text with size 100 in its key, not as a number.
			get { return GetExtendedAttribute("Type_nvarchar:NVarChar:100"); }
			set {SetExtendedAttribute("Type_nvarchar:NVarChar:100",value==null?"":value);}
		}
		/// <summary>
		///方法功能：题目,数据对应字段为:[Title_nvarchar]
		///</summary>	
		public string Title_nvarchar
		{
			get { return GetExtendedAttribute("Title_nvarchar:NVarChar:2000"); }
			// The title and TitleImage_nvarchar both use 2000 as the key size. The setter passes
			// the string on unchanged except that it maps null to empty.
			set {SetExtendedAttribute("Title_nvarchar:NVarChar:2000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：题目图片,数据对应字段为:[TitleImage_nvarchar]
		///</summary>	
		public string TitleImage_nvarchar
		{
			get { return GetExtendedAttribute("TitleImage_nvarchar:NVarChar:2000"); }
			set {SetExtendedAttribute("TitleImage_nvarchar:NVarChar:2000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：选项,数据对应字段为:[OptionInfo_nvarchar]
		///</summary>	
		public string OptionInfo_nvarchar
		{
			// The four option and answer keys from here on give 0 as the size, unlike the 2000
			// used for the title and image. Each accessor pair repeats its key exactly, size
			// included.
			get { return GetExtendedAttribute("OptionInfo_nvarchar:NVarChar:0"); }
			set {SetExtendedAttribute("OptionInfo_nvarchar:NVarChar:0",value==null?"":value);}
		}
		/// <summary>
		///方法功能：选项答案,数据对应字段为:[AnswerInfo_nvarchar]
		///</summary>	
		public string AnswerInfo_nvarchar
		{
			get { return GetExtendedAttribute("AnswerInfo_nvarchar:NVarChar:0"); }
			set {SetExtendedAttribute("AnswerInfo_nvarchar:NVarChar:0",value==null?"":value);}
		}
		/// <summary>
		///方法功能：标准答案,数据对应字段为:[StandardAnswer_nvarchar]
		///</summary>	
		public string StandardAnswer_nvarchar
		{
			get { return GetExtendedAttribute("StandardAnswer_nvarchar:NVarChar:0"); }
			set {SetExtendedAttribute("StandardAnswer_nvarchar:NVarChar:0",value==null?"":value);}
		}
		/// <summary>
		///方法功能：答案解释,数据对应字段为:[AnswerExplain_nvarchar]
		///</summary>	
		public string AnswerExplain_nvarchar
		{
			get { return GetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:0"); }
			set {SetExtendedAttribute("AnswerExplain_nvarchar:NVarChar:0",value==null?"":value);}
		}
		/// <summary>
		///方法功能：难易程度,数据对应字段为:[HardLevel_int]
		///</summary>	
		public int HardLevel_int
		{
			// The difficulty and question score are Int keys, and this class does not bound their
			// range.
			get { return GetInt32("HardLevel_int:Int:4"); }
			set {SetExtendedAttribute("HardLevel_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：题目分数,数据对应字段为:[QuestionsScore_int]
		///</summary>	
		public int QuestionsScore_int
		{
			get { return GetInt32("QuestionsScore_int:Int:4"); }
			set {SetExtendedAttribute("QuestionsScore_int:Int:4",value.ToString());}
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
		///方法功能：课堂ID,数据对应字段为:[ClassPlanID_bigint]
		///</summary>	
		public Int64 ClassPlanID_bigint
		{
			// The class plan ID and class ID are separate BigInt keys; neither is derived from the
			// other here.
			get { return GetInt64("ClassPlanID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ClassPlanID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：班级ID,数据对应字段为:[ClassID_bigint]
		///</summary>	
		public Int64 ClassID_bigint
		{
			get { return GetInt64("ClassID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ClassID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：是否正确,数据对应字段为:[IsCorrect_bit]
		///</summary>	
		public bool IsCorrect_bit
		{
			// Three separate Bit flags start here: correct, answered and marked. Each stores True
			// or False under its own key.
			get { return GetBoolean("IsCorrect_bit:Bit:1"); }
			set { SetExtendedAttribute("IsCorrect_bit:Bit:1",value.ToString()); }
		}
		/// <summary>
		///方法功能：是否作答,数据对应字段为:[IsAnswer_bit]
		///</summary>	
		public bool IsAnswer_bit
		{
			get { return GetBoolean("IsAnswer_bit:Bit:1"); }
			set { SetExtendedAttribute("IsAnswer_bit:Bit:1",value.ToString()); }
		}
		/// <summary>
		///方法功能：是否批注,数据对应字段为:[IsMarking_bit]
		///</summary>	
		public bool IsMarking_bit
		{
			get { return GetBoolean("IsMarking_bit:Bit:1"); }
			set { SetExtendedAttribute("IsMarking_bit:Bit:1",value.ToString()); }
		}
		/// <summary>
		///方法功能：学生答案列信息,数据对应字段为:[StudentAnswerJson_nvarchar]
		///</summary>	
		public string StudentAnswerJson_nvarchar
		{
			// StudentAnswerJson_nvarchar holds text that the property never parses. Its key size
			// is 2000, like the answer info below.
			get { return GetExtendedAttribute("StudentAnswerJson_nvarchar:NVarChar:2000"); }
			set {SetExtendedAttribute("StudentAnswerJson_nvarchar:NVarChar:2000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：学生答案信息,数据对应字段为:[StudentAnswerInfo_nvarchar]
		///</summary>	
		public string StudentAnswerInfo_nvarchar
		{
			get { return GetExtendedAttribute("StudentAnswerInfo_nvarchar:NVarChar:2000"); }
			set {SetExtendedAttribute("StudentAnswerInfo_nvarchar:NVarChar:2000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：获取分数,数据对应字段为:[Score_int]
		///</summary>	
		public int Score_int
		{
			// Score_int is kept apart from QuestionsScore_int above, and this class does not
			// compute one from the other.
			get { return GetInt32("Score_int:Int:4"); }
			set {SetExtendedAttribute("Score_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：教师ID,数据对应字段为:[TeacherID_bigint]
		///</summary>	
		public Int64 TeacherID_bigint
		{
			// The teacher ID sits beside the remark and image fields that follow. All three are
			// plain entries, with no link between them enforced in this class.
			get { return GetInt64("TeacherID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("TeacherID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：教师备注,数据对应字段为:[TeacherRemarks]
		///</summary>	
		public string TeacherRemarks
		{
			// TeacherRemarks and TeacherImageUrl have no type suffix in the property name, but
			// their keys still carry NVarChar and 2000.
			get { return GetExtendedAttribute("TeacherRemarks:NVarChar:2000"); }
			set {SetExtendedAttribute("TeacherRemarks:NVarChar:2000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：教师图片,数据对应字段为:[TeacherImageUrl]
		///</summary>	
		public string TeacherImageUrl
		{
			get { return GetExtendedAttribute("TeacherImageUrl:NVarChar:2000"); }
			set {SetExtendedAttribute("TeacherImageUrl:NVarChar:2000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：创建时间,数据对应字段为:[CreateTime_datetime]
		///</summary>	
		public DateTime CreateTime_datetime
		{
			// DateTime.ToString() without a format writes the date in the current culture's form.
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///方法功能：是否清除,数据对应字段为:[IsRemove_bit]
		///</summary>	
		public bool IsRemove_bit
		{
			// IsRemove_bit is the last column. The Methods and MarkingMethod regions below are
			// empty, so the class offers only these properties.
			get { return GetBoolean("IsRemove_bit:Bit:1"); }
			set { SetExtendedAttribute("IsRemove_bit:Bit:1",value.ToString()); }
		}
		
		#endregion
		
		#region Methods
		#endregion
		
		#region MarkingMethod
		#endregion
	}
}
