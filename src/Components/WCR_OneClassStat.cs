/*
 * Holds one statistic for a course plan as a key and value pair: StatKey_nvarchar names it,
 * StatValue_money holds its number, and StatTime_datetime and CreateTime_datetime are two separate
 * times. Each is stored as text under a colon-separated key in the ExtendedAttribute base.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_OneClassStat : ExtendedAttribute{
		/// <summary>
		///ID主键
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///课程安排ID
		/// </summary>
		public long CoursePlanID_bigint
		{
			get {return GetInt64("CoursePlanID_bigint:BigInt:8");}
			set {SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///统计Key
		/// </summary>
		public string StatKey_nvarchar
		{
			get {return GetExtendedAttribute("StatKey_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("StatKey_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///统计Val
		/// </summary>
		public double StatValue_money
		{
			get {return GetDouble("StatValue_money:Float:8");}
			// StatValue_money is written with double.ToString() in the current culture's number
			// format, so 87.5 is stored as 87.5 or 87,5 depending on that culture.
			set {SetExtendedAttribute("StatValue_money:Float:8",value.ToString());}
		}
		/// <summary>
		///统计时间
		/// </summary>
		public DateTime StatTime_datetime
		{
			get {return GetDateTime("StatTime_datetime:DateTime:8");}
			// StatTime_datetime and CreateTime_datetime are set independently, so a statistic can
			// carry a stat time earlier or later than its creation time.
			set {SetExtendedAttribute("StatTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get {return GetDateTime("CreateTime_datetime:DateTime:8");}
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
	}
}
