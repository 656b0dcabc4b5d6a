/*
 * Represents one video preview row as properties that store each column under its own
 * name:type:size key in the inherited ExtendedAttribute store. BigInt keys are read with GetInt64,
 * Int keys with GetInt32 and dates with GetDateTime, and every setter passes text. A property's
 * getter and setter share one key string.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebBaseData in StuVideoPreviewService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_StuVideoPreview : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：ID主键，自动生成,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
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
		///方法功能：视频ID,数据对应字段为:[VideoID_bigint]
		///</summary>	
		public Int64 VideoID_bigint
		{
			get { return GetInt64("VideoID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("VideoID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：开始时间,数据对应字段为:[OpenTime_datetime]
		///</summary>	
		public DateTime OpenTime_datetime
		{
			get { return GetDateTime("OpenTime_datetime:DateTime:8"); }
			// Dates are turned into text by ToString() without a format, so the stored text
			// follows the current culture.
			set {SetExtendedAttribute("OpenTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///方法功能：视频总时长,数据对应字段为:[VideoTotalTime_int]
		///</summary>	
		public int VideoTotalTime_int
		{
			// Each of the three Int properties from here on uses a key of size 4 and is read back
			// with GetInt32. Nothing in this class relates their values to one another.
			get { return GetInt32("VideoTotalTime_int:Int:4"); }
			set {SetExtendedAttribute("VideoTotalTime_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：观看时长,数据对应字段为:[PreviewTime_int]
		///</summary>	
		public int PreviewTime_int
		{
			get { return GetInt32("PreviewTime_int:Int:4"); }
			set {SetExtendedAttribute("PreviewTime_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：最大拖放时间,数据对应字段为:[PreviewMaxTime_int]
		///</summary>	
		public int PreviewMaxTime_int
		{
			get { return GetInt32("PreviewMaxTime_int:Int:4"); }
			set {SetExtendedAttribute("PreviewMaxTime_int:Int:4",value.ToString());}
		}
		/// <summary>
		///方法功能：创建时间,数据对应字段为:[CreateTime_datetime]
		///</summary>	
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			// The Methods and MarkingMethod regions below are empty, so the class offers only
			// these get and set properties.
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
		#endregion
		
		#region Methods
		#endregion
		
		#region MarkingMethod
		#endregion
	}
}
