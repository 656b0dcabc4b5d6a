/*
 * Stores completion statistics for one task within a plan and class as named text attributes in
 * the inherited ExtendedAttribute store. Each property binds one name:type:size key. It reads
 * through GetInt64, GetInt32, GetDateTime or GetExtendedAttribute and writes the value's text
 * under that key. TotalStudentCount_int, CompleteCount_int and TotalTaskCount_int are stored side
 * by side with no calculation between them.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>学生任务统计.表注释:学生任务统计</summary>
	[Serializable]
    public class  WCR_StatStudentTask :  ExtendedAttribute 
    {
		///<summary>主键id.数据类型:BigInt(8)</summary>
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
			get{return GetInt64("MajorID_bigint:BigInt:8");}
			set{SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>科目id.数据类型:BigInt(8)</summary>
		public long CourseID_bigint{
			get{return GetInt64("CourseID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>章节id.数据类型:BigInt(8)</summary>
		public long ChapterID_bigint{
			get{return GetInt64("ChapterID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString());}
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
	
		///<summary>任务ID.数据类型:BigInt(8)</summary>
		public long StudentTaskID_bigint{
			// StudentTaskID_bigint identifies the task, and StudentTaskType_nvarchar holds its
			// kind as free text; the class places no limit on which type strings are allowed.
			get{return GetInt64("StudentTaskID_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentTaskID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>任务类型.数据类型:NVarChar(100)</summary>
		public string StudentTaskType_nvarchar{
			get{return GetExtendedAttribute("StudentTaskType_nvarchar:NVarChar:100");}
			// Null becomes an empty string before it is stored; the key declares a size of 100,
			// but longer text is passed through unchanged.
			set{SetExtendedAttribute("StudentTaskType_nvarchar:NVarChar:100", value==null?"":value);}
		}

        ///<summary>任务一共有多少学员.数据类型:Int(4)</summary>
		public int TotalStudentCount_int{
			get{return GetInt32("TotalStudentCount_int:Int:4");}
			set{SetExtendedAttribute("TotalStudentCount_int:Int:4", value.ToString());}
		}

        ///<summary>学员完成数量.数据类型:Int(4)</summary>
		public int CompleteCount_int{
			// Any completion rate is left to callers. With 40 students and 30 complete, 30 / 40 in
			// integer arithmetic gives 0, so floating point is needed to get 0.75.
			get{return GetInt32("CompleteCount_int:Int:4");}
			set{SetExtendedAttribute("CompleteCount_int:Int:4", value.ToString());}
		}

        ///<summary>统计时间.数据类型:DateTime(8)</summary>
		public DateTime StatTime_datetime{
			get{return GetDateTime("StatTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("StatTime_datetime:DateTime:8", value.ToString());}
		}


		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}
	
		///<summary>任务总量.数据类型:Int(4)</summary>
		public int TotalTaskCount_int{
			// TotalTaskCount_int is declared after the time fields, but it is an ordinary counter
			// key like the others.
			get{return GetInt32("TotalTaskCount_int:Int:4");}
			set{SetExtendedAttribute("TotalTaskCount_int:Int:4", value.ToString());}
		}

        

    }
}
