/*
 * Stores one class sync setting as properties backed by the inherited ExtendedAttribute store,
 * each under a key of column name, type tag and size. It ties a course plan ID, a classroom ID, a
 * class ID and a school ID to one bool flag and a creation time. Every setter passes its value on
 * as text.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebSystem in SyncClassConfigService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_SyncClassConfig : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：ID实体主键值,系统自动生成,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
			// Each BigInt ID is read with GetInt64 and written as decimal text.
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：备课ID,数据对应字段为:[CoursePlanID_bigint]
		///</summary>	
		public Int64 CoursePlanID_bigint
		{
			get { return GetInt64("CoursePlanID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：课堂ID,数据对应字段为:[ClassRoomID_bigint]
		///</summary>	
		public Int64 ClassRoomID_bigint
		{
			get { return GetInt64("ClassRoomID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ClassRoomID_bigint:BigInt:8",value.ToString());}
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
		///方法功能：SchoolID,数据对应字段为:[SchoolID_bigint]
		///</summary>	
		public Int64 SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：是否同步课堂,数据对应字段为:[IsSyncToClassRoom_bit]
		///</summary>	
		public bool IsSyncToClassRoom_bit
		{
			get { return GetBoolean("IsSyncToClassRoom_bit:Bit:1"); }
			// bool.ToString() stores "True" or "False" under the Bit:1 key.
			set { SetExtendedAttribute("IsSyncToClassRoom_bit:Bit:1",value.ToString()); }
		}
		/// <summary>
		///方法功能：创建时间,数据对应字段为:[CreatedTime_datetime]
		///</summary>	
		public DateTime CreatedTime_datetime
		{
			// This column is named CreatedTime_datetime, not CreateTime_datetime as in the other
			// entities, and its key keeps that spelling.
			get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
			set {SetExtendedAttribute("CreatedTime_datetime:DateTime:8",value.ToString());}
		}
		
		#endregion
		
		#region Methods
		#endregion
		
		#region MarkingMethod
		#endregion
	}
}
