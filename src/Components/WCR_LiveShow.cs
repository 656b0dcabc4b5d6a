/*
 * Holds one live show record: a name, two URL strings, two flags and the ID of the class room
 * using it. All of it is kept as keyed text in the ExtendedAttribute base, and each property's
 * getter and setter share one colon-separated key.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_LiveShow : ExtendedAttribute{
		/// <summary>
		///ID主键
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///名称
		/// </summary>
		public string Name_nvarchar
		{
			get {return GetExtendedAttribute("Name_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("Name_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///设置地址
		/// </summary>
		public string SetUpUrl_nvarchar
		{
			// The key's last segment is 400 here rather than the 100 on Name_nvarchar; a URL
			// assigned null is stored as an empty string.
			get {return GetExtendedAttribute("SetUpUrl_nvarchar:NVarChar:400");}
			set {SetExtendedAttribute("SetUpUrl_nvarchar:NVarChar:400",(value is null?"":value));}
		}
		/// <summary>
		///获取设备地址
		/// </summary>
		public string GetUrl_nvarchar
		{
			get {return GetExtendedAttribute("GetUrl_nvarchar:NVarChar:400");}
			set {SetExtendedAttribute("GetUrl_nvarchar:NVarChar:400",(value is null?"":value));}
		}
		/// <summary>
		///是否平板设备
		/// </summary>
		public bool IsPadTongPing_bit
		{
			get {return GetBoolean("IsPadTongPing_bit:Bit:1");}
			set {SetExtendedAttribute("IsPadTongPing_bit:Bit:1",value.ToString());}
		}
		/// <summary>
		///是否启用
		/// </summary>
		public bool IsUseing_bit
		{
			// IsUseing_bit and UseClassRoomID_bigint live under separate keys, and nothing in this
			// class keeps them consistent: setting one leaves the other unchanged.
			get {return GetBoolean("IsUseing_bit:Bit:1");}
			set {SetExtendedAttribute("IsUseing_bit:Bit:1",value.ToString());}
		}
		/// <summary>
		///使用班级ID
		/// </summary>
		public long UseClassRoomID_bigint
		{
			get {return GetInt64("UseClassRoomID_bigint:BigInt:8");}
			set {SetExtendedAttribute("UseClassRoomID_bigint:BigInt:8",value.ToString());}
		}
	}
}
