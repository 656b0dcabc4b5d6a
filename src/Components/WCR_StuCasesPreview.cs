/*
 * Records one student's preview of one case within a task as named text attributes in the
 * inherited ExtendedAttribute store. Each property is bound to a name:type:size key, read through
 * a typed getter and written as ToString text under the same key. The properties do not depend on
 * one another and can be set in any order.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>病例任务预习.表注释:病例任务预习</summary>
	[Serializable]
    public class  WCR_StuCasesPreview :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>任务ID.数据类型:BigInt(8)</summary>
		public long TaskID_bigint{
			get{return GetInt64("TaskID_bigint:BigInt:8");}
			set{SetExtendedAttribute("TaskID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>学员ID.数据类型:BigInt(8)</summary>
		public long StudentID_bigint{
			get{return GetInt64("StudentID_bigint:BigInt:8");}
			set{SetExtendedAttribute("StudentID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>预习打开时间.数据类型:DateTime(8)</summary>
		public DateTime OpenTime_datetime{
			get{return GetDateTime("OpenTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("OpenTime_datetime:DateTime:8", value.ToString());}
		}
	
		///<summary>病例ID.数据类型:BigInt(8)</summary>
		public long CasesID_bigint{
			get{return GetInt64("CasesID_bigint:BigInt:8");}
			set{SetExtendedAttribute("CasesID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>总时长.数据类型:Int(4)</summary>
		public int TotalTime_int{
			// TotalTime_int is a plain int with no unit in its key, and the class does not derive
			// it from OpenTime_datetime or CreateTime_datetime.
			get{return GetInt32("TotalTime_int:Int:4");}
			set{SetExtendedAttribute("TotalTime_int:Int:4", value.ToString());}
		}
	
		///<summary>预习详单.数据类型:NVarChar(4000)</summary>
		public string PreviewDetailed_nvarchar{
			get{return GetExtendedAttribute("PreviewDetailed_nvarchar:NVarChar:4000");}
			// Null is stored as an empty string. The key declares NVarChar 4000, the largest text
			// size in this document, but the setter passes longer text through unchanged.
			set{SetExtendedAttribute("PreviewDetailed_nvarchar:NVarChar:4000", value==null?"":value);}
		}
	
		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}

    }
}
