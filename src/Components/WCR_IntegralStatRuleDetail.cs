/*
 * Holds one detail line of an integral stat rule, linked to its rule through RuleID_bigint, with
 * an event type, a score and a per-class-room maximum. It uses the same keyed-text storage as the
 * other ExtendedAttribute records: setters write value.ToString() under a colon-separated key, and
 * getters read that key back through a typed Get call.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_IntegralStatRuleDetail : ExtendedAttribute{
		/// <summary>
		///ID主键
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
			// Int32.ToString() writes plain digits with a sign for negatives, so -5 is stored as
			// "-5"; this key uses Int:4, not the BigInt:8 of the long properties.
			set {SetExtendedAttribute("Score_int:Int:4",value.ToString());}
		}
		/// <summary>
		///班次最大积分
		/// </summary>
		public int ClassRoomMaxScore_int
		{
			get {return GetInt32("ClassRoomMaxScore_int:Int:4");}
			set {SetExtendedAttribute("ClassRoomMaxScore_int:Int:4",value.ToString());}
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
