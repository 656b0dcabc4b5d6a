/*
 * Maps one record of a student's ppt preview to typed properties backed by the inherited
 * ExtendedAttribute store, with one key per column. Each key joins the column name, a type tag and
 * a size with colons, and both accessors of a property use that same key. Values go in as text
 * through SetExtendedAttribute and come out through the typed getter that matches the key's type.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebBaseData in StuPptPreviewService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_StuPptPreview : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：学生预览ppt的记录的主键!,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：任务id!,数据对应字段为:[TaskID_bigint]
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
		///方法功能：学生预览ppt开始的时间,数据对应字段为:[OpenTime_datetime]
		///</summary>	
		public DateTime OpenTime_datetime
		{
			get { return GetDateTime("OpenTime_datetime:DateTime:8"); }
			// The date is written with ToString(), so its text form depends on the current
			// culture.
			set {SetExtendedAttribute("OpenTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///方法功能：ppt课件,数据对应字段为:[CourseWarePptID_bigint]
		///</summary>	
		public Int64 CourseWarePptID_bigint
		{
			// Unlike the HTML preview entity, this courseware column is named
			// CourseWarePptID_bigint, and its key follows that name.
			get { return GetInt64("CourseWarePptID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("CourseWarePptID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：预览ppt课件的时长,数据对应字段为:[TotalTime_int]
		///</summary>	
		public int TotalTime_int
		{
			get { return GetInt32("TotalTime_int:Int:4"); }
			set {SetExtendedAttribute("TotalTime_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：IsBottom,数据对应字段为:[IsBottom_bit]
		///</summary>	
		public bool IsBottom_bit
		{
			get { return GetBoolean("IsBottom_bit:Bit:1"); }
			// bool.ToString() stores "True" or "False" under a key with the Bit type and size 1.
			set { SetExtendedAttribute("IsBottom_bit:Bit:1",value.ToString()); }
		}
		/// <summary>
		///方法功能：创建时间!,数据对应字段为:[CreateTime_datetime]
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
