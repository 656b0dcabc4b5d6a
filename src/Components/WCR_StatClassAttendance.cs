/*
 * Holds one attendance statistics row for a class as named text attributes in the inherited
 * ExtendedAttribute store. Each property binds a key such as "TotalStudentCount_bigint:BigInt:8".
 * Reads go through GetInt64 or GetDateTime, and writes store value.ToString() under the same key.
 * Every count is a long, and no property reads or updates another, so they may be set in any
 * order.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>班级数据学员考勤统计.表注释:班级数据学员考勤统计</summary>
	[Serializable]
    public class  WCR_StatClassAttendance :  ExtendedAttribute 
    {
		///<summary>主键.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>课程计划ID.数据类型:BigInt(8)</summary>
		public long CoursePlanID_bigint{
			get{return GetInt64("CoursePlanID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString());}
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
	
		///<summary>班级id.数据类型:BigInt(8)</summary>
		public long SchoolClassID_bigint{
			get{return GetInt64("SchoolClassID_bigint:BigInt:8");}
			set{SetExtendedAttribute("SchoolClassID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>迟到到课.数据类型:BigInt(8)</summary>
		public long StudentLaterToClassCount_bigint{
			// The four per-status counts and TotalStudentCount_bigint are written independently.
			// For example, storing 3 late, 1 early leave, 2 on leave and 4 absent with a total of
			// 40 keeps all five values as given, with no sum or check between them.
			get{return GetInt64("StudentLaterToClassCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentLaterToClassCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>早退到课.数据类型:BigInt(8)</summary>
		public long StudentEarlyLeaveClassCount_bigint{
			get{return GetInt64("StudentEarlyLeaveClassCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentEarlyLeaveClassCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>请假数量.数据类型:BigInt(8)</summary>
		public long StudentAskLeaveCount_bigint{
			get{return GetInt64("StudentAskLeaveCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentAskLeaveCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>缺勤到课.数据类型:BigInt(8)</summary>
		public long StudentAbsenteeismCount_bigint{
			get{return GetInt64("StudentAbsenteeismCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentAbsenteeismCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学生总数.数据类型:BigInt(8)</summary>
		public long TotalStudentCount_bigint{
			get{return GetInt64("TotalStudentCount_bigint:BigInt:8");}
			set{SetExtendedAttribute("TotalStudentCount_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>统计时间.数据类型:DateTime(8)</summary>
		public DateTime StatTime_datetime{
			// The value is stored through DateTime.ToString(), so the text follows the current
			// culture's general pattern and loses any fraction of a second.
			get{return GetDateTime("StatTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("StatTime_datetime:DateTime:8", value.ToString());}
		}
	
		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreatedTime_datetime{
			// This key is spelled CreatedTime_datetime, unlike the CreateTime_datetime key used by
			// the other statistics classes in this document; code that reads the creation time by
			// key must use this spelling for this record.
			get{return GetDateTime("CreatedTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());}
		}

    }
}
