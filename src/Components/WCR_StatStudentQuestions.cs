/*
 * Records one student's attempt at one question as named text attributes in the inherited
 * ExtendedAttribute store. The record carries keys for company, school, major, course, chapter,
 * topic, question, class, plan, student, teacher and classroom. Each property reads through
 * GetInt64, GetBoolean, GetDateTime or GetExtendedAttribute and writes text under the same
 * name:type:size key. IsCorrect_bit holds the outcome, and the class only stores and returns these
 * values.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>学生课程知识点统计.表注释:学生课程知识点统计</summary>
	[Serializable]
    public class  WCR_StatStudentQuestions :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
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
		public long MajorID_bigint{
			// This record uses MajorID_bigint and ClassID_bigint rather than the
			// SchoolMajorID_bigint and SchoolClassID_bigint keys of the class statistics records,
			// so a lookup by key must use these names.
			get{return GetInt64("MajorID_bigint:BigInt:8");}
			set{SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>课程ID.数据类型:BigInt(8)</summary>
		public long CourseID_bigint{
			get{return GetInt64("CourseID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>章节ID.数据类型:BigInt(8)</summary>
		public long ChapterID_bigint{
			get{return GetInt64("ChapterID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>知识点ID.数据类型:BigInt(8)</summary>
		public long TopicID_bigint{
			get{return GetInt64("TopicID_bigint:BigInt:8");}
			set{SetExtendedAttribute("TopicID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>试题ID.数据类型:BigInt(8)</summary>
		public long QuestionsID_bigint{
			get{return GetInt64("QuestionsID_bigint:BigInt:8");}
			set{SetExtendedAttribute("QuestionsID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>班级ID.数据类型:BigInt(8)</summary>
		public long ClassID_bigint{
			get{return GetInt64("ClassID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>教学计划ID.数据类型:BigInt(8)</summary>
		public long ClassPlanID_bigint{
			// The plan key here is ClassPlanID_bigint, whereas the other statistics classes use
			// CoursePlanID_bigint.
			get{return GetInt64("ClassPlanID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ClassPlanID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生ID.数据类型:BigInt(8)</summary>
		public long StudentID_bigint{
			get{return GetInt64("StudentID_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>是否做对.数据类型:Bit(1)</summary>
		public bool IsCorrect_bit{
			// The value is written as "True" or "False" by bool.ToString().
			get{return GetBoolean("IsCorrect_bit:Bit:1");}
			set{SetExtendedAttribute("IsCorrect_bit:Bit:1", value.ToString());}
		}
	
		///<summary>教师id.数据类型:BigInt(8)</summary>
		public long TeacherID_bigint{
			get{return GetInt64("TeacherID_bigint:BigInt:8");}
			set{SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>时间.数据类型:DateTime(8)</summary>
		public DateTime DataTime_datetime{
			// DataTime_datetime and CreateTime_datetime share the same summary text but are
			// separate keys, so writing one never fills the other.
			get{return GetDateTime("DataTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("DataTime_datetime:DateTime:8", value.ToString());}
		}
	
		///<summary>类型.数据类型:NVarChar(200)</summary>
		public string DataType_nvarchar{
			get{return GetExtendedAttribute("DataType_nvarchar:NVarChar:200");}
			// A null assignment is stored as an empty string, so this attribute never holds null;
			// the key declares a size of 200, but the setter passes longer text through unchanged.
			set{SetExtendedAttribute("DataType_nvarchar:NVarChar:200", value==null?"":value);}
		}
	
		///<summary>教室ID.数据类型:BigInt(8)</summary>
		public long ClassRoomID_bigint{
			get{return GetInt64("ClassRoomID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}

    }
}
