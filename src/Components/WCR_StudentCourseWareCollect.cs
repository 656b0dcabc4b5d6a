/*
 * Marks one course ware item as collected by one student, with a removal flag and a creation time,
 * all stored as named text attributes in the inherited ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>课件素材收藏表.表注释:课件素材收藏表</summary>
	[Serializable]
    public class  WCR_StudentCourseWareCollect :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>课件ID.数据类型:BigInt(8)</summary>
		public long CourseWareID_bigint{
			get{return GetInt64("CourseWareID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CourseWareID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学员ID.数据类型:BigInt(8)</summary>
		public long StudentID_bigint{
			get{return GetInt64("StudentID_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>是否移除.数据类型:Bit(1)</summary>
		public bool IsRemove_bit{
			// IsRemove_bit is a plain flag stored as "True" or "False". Setting it to true leaves
			// every other key of the record in place, so a removed entry still carries its IDs and
			// creation time.
			get{return GetBoolean("IsRemove_bit:Bit:1");}
			set{SetExtendedAttribute("IsRemove_bit:Bit:1", value.ToString());}
		}
	
		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}
    }
}
