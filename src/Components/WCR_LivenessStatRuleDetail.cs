/*
 * Holds one detail line of a liveness stat rule: its rule ID, an event type, a score, a
 * per-class-room maximum, a count, a rate and a creation time. Each value is stored as text under
 * a colon-separated key in the ExtendedAttribute base and read back by a typed Get call.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_LivenessStatRuleDetail : ExtendedAttribute{
		/// <summary>
		///ID
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///规则ID
		/// </summary>
		public long RuleID_bigint
		{
			get {return GetInt64("RuleID_bigint:BigInt:8");}
			set {SetExtendedAttribute("RuleID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///事件类型
		/// </summary>
		public string EventType_nvarchar
		{
			get {return GetExtendedAttribute("EventType_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("EventType_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///积分
		/// </summary>
		public int Score_int
		{
			get {return GetInt32("Score_int:Int:4");}
			set {SetExtendedAttribute("Score_int:Int:4",value.ToString());}
		}
		/// <summary>
		///班次最大积分
		/// </summary>
		public int ClassRoomMaxScore_int
		{
			// ClassRoomMaxScore_int and Score_int are stored side by side with no relation
			// enforced here, so a detail with Score 3 and ClassRoomMaxScore 2 is accepted as
			// given.
			get {return GetInt32("ClassRoomMaxScore_int:Int:4");}
			set {SetExtendedAttribute("ClassRoomMaxScore_int:Int:4",value.ToString());}
		}
		/// <summary>
		///计数
		/// </summary>
		public int CalculateCount_int
		{
			get {return GetInt32("CalculateCount_int:Int:4");}
			set {SetExtendedAttribute("CalculateCount_int:Int:4",value.ToString());}
		}
		/// <summary>
		///计算百分比
		/// </summary>
		public double CalculateRate_money
		{
			// CalculateRate_money is a double, and its key uses Float:8. double.ToString() follows
			// the current culture, so 12.5 is written as 12,5 under a culture whose decimal
			// separator is a comma.
			get {return GetDouble("CalculateRate_money:Float:8");}
			set {SetExtendedAttribute("CalculateRate_money:Float:8",value.ToString());}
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
