/*
 * Holds one area record, an area ID and its display name, as two keyed text values in the
 * ExtendedAttribute base. Each getter and setter pass the same colon-separated key, and a null
 * name is stored as an empty string.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_NewArea : ExtendedAttribute{
		/// <summary>
		///ID主键
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///地区ID
		/// </summary>
		public long AreaID_bigint
		{
			get {return GetInt64("AreaID_bigint:BigInt:8");}
			set {SetExtendedAttribute("AreaID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///地区名称
		/// </summary>
		public string AreaName_nvarchar
		{
			get {return GetExtendedAttribute("AreaName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("AreaName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
	}
}
