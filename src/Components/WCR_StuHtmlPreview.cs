/*
 * Holds one HTML preview record as typed properties, each reading and writing one named entry
 * through the inherited ExtendedAttribute accessors. Every entry uses a key of the form
 * name:type:size. A property's getter and setter pass the same key, so renaming a column means
 * changing both. Setters turn the value into text before storing it.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebBaseData in StuHtmlPreviewService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_StuHtmlPreview : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：ID,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
			// The key ends in a type tag and a size, here BigInt and 8. GetInt64 is used for
			// BigInt keys and GetInt32 for Int keys.
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：任务ID,数据对应字段为:[TaskID_bigint]
		///</summary>	
		public Int64 TaskID_bigint
		{
			get { return GetInt64("TaskID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("TaskID_bigint:BigInt:8",value.ToString());}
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
		///方法功能：打开时间,数据对应字段为:[OpenTime_datetime]
		///</summary>	
		public DateTime OpenTime_datetime
		{
			get { return GetDateTime("OpenTime_datetime:DateTime:8"); }
			// ToString() with no format argument writes the date in the current culture's format.
			set {SetExtendedAttribute("OpenTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///方法功能：课件ID,数据对应字段为:[CourseWareID_bigint]
		///</summary>	
		public Int64 CourseWareID_bigint
		{
			get { return GetInt64("CourseWareID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("CourseWareID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：总时长,数据对应字段为:[TotalTime_int]
		///</summary>	
		public int TotalTime_int
		{
			get { return GetInt32("TotalTime_int:Int:4"); }
			set {SetExtendedAttribute("TotalTime_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：详情,数据对应字段为:[PreviewDetailed_nvarchar]
		///</summary>	
		public string PreviewDetailed_nvarchar
		{
			get { return GetExtendedAttribute("PreviewDetailed_nvarchar:NVarChar:4000"); }
			// A null string is stored as an empty string, so this setter never passes null on.
			set {SetExtendedAttribute("PreviewDetailed_nvarchar:NVarChar:4000",value==null?"":value);}
		}
		/// <summary>
		///方法功能：创建时间,数据对应字段为:[CreateTime_datetime]
		///</summary>	
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
		#endregion
		
		#region Methods
		#endregion
		
		#region MarkingMethod
		#endregion
	}
}
