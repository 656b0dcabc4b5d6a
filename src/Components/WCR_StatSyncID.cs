/*
 * Keeps one sync marker as named text attributes in the inherited ExtendedAttribute store: a sync
 * type, a table name, a long sync key and a creation time, each bound to its own name:type:size
 * key.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>数据统计同步ID.表注释:数据统计同步ID</summary>
	[Serializable]
    public class  WCR_StatSyncID :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>同步数据类型.数据类型:NVarChar(100)</summary>
		public string SyncType_nvarchar{
			get{return GetExtendedAttribute("SyncType_nvarchar:NVarChar:100");}
			// Both text setters turn null into an empty string, so a marker built without a type
			// or table name stores empty text rather than null.
			set{SetExtendedAttribute("SyncType_nvarchar:NVarChar:100", value==null?"":value);}
		}
	
		///<summary>表名称.数据类型:NVarChar(100)</summary>
		public string TableName_nvarchar{
			get{return GetExtendedAttribute("TableName_nvarchar:NVarChar:100");}
			set{SetExtendedAttribute("TableName_nvarchar:NVarChar:100", value==null?"":value);}
		}
	
		///<summary>同步KEY.数据类型:BigInt(8)</summary>
		public long SyncKey_bigint{
			// SyncKey_bigint is a long written as its digits; this class sets no rule for how it
			// changes between syncs.
			get{return GetInt64("SyncKey_bigint:BigInt:8");}
			set{SetExtendedAttribute("SyncKey_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>创建时间.数据类型:DateTime(8)</summary>
		public DateTime CreateTime_datetime{
			get{return GetDateTime("CreateTime_datetime:DateTime:8");}
			set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
		}

    }
}
