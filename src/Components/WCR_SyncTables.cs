/*
 * Wraps a set of values (a server node, two table names, a sync property sign and value, two
 * record counts and two timestamps) as serializable typed properties over the inherited
 * ExtendedAttribute store. Each property passes one fixed key of the form name:type:size to both
 * its getter and its setter. Setters turn numbers and times into text with ToString and store a
 * null string as empty text. Getters read values back through GetExtendedAttribute or typed
 * helpers such as GetInt64 and GetDateTime.
 */
using System;
namespace Ixdarix.WebBase.Components{
[System.Serializable]
public class WCR_SyncTables:ExtendedAttribute
{
    public long ID_bigint
    {
        get{return GetInt64("ID_bigint:BigInt:8");}
        // For example, setting 42 stores the text "42" under this key, and GetInt64 reads that
        // text back.
        set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
    }
    public string ServerNode_nvarchar
    {
        get{return GetExtendedAttribute("ServerNode_nvarchar:NVarChar:1000") ;}
        set{SetExtendedAttribute("ServerNode_nvarchar:NVarChar:1000", value == null?"":value);}
    }
    public string TableName_nvarchar
    {
        get{return GetExtendedAttribute("TableName_nvarchar:NVarChar:400") ;}
        set{SetExtendedAttribute("TableName_nvarchar:NVarChar:400", value == null?"":value);}
    }
    public string TableNameEntity_nvarchar
    {
        get{return GetExtendedAttribute("TableNameEntity_nvarchar:NVarChar:1000") ;}
        set{SetExtendedAttribute("TableNameEntity_nvarchar:NVarChar:1000", value == null?"":value);}
    }
    public string SyncProvertySign_nvarchar
    {
        get{return GetExtendedAttribute("SyncProvertySign_nvarchar:NVarChar:400") ;}
        set{SetExtendedAttribute("SyncProvertySign_nvarchar:NVarChar:400", value == null?"":value);}
    }
    public string SyncProvertyValue
    {
        get{return GetExtendedAttribute("SyncProvertyValue:NVarChar:1000") ;}
        set{SetExtendedAttribute("SyncProvertyValue:NVarChar:1000", value == null?"":value);}
    }
    public long RecordCountByTime_bigint
    {
        get{return GetInt64("RecordCountByTime_bigint:BigInt:8");}
        set{SetExtendedAttribute("RecordCountByTime_bigint:BigInt:8", value.ToString());}
    }
    public long TotalRecordCount_bigint
    {
        get{return GetInt64("TotalRecordCount_bigint:BigInt:8");}
        set{SetExtendedAttribute("TotalRecordCount_bigint:BigInt:8", value.ToString());}
    }
    public DateTime LastSyncTime_datetime
    {
        get{return GetDateTime("LastSyncTime_datetime:DateTime:8");}
        // DateTime.ToString uses the current culture's format, so the stored text depends on the
        // culture in force when the value is set.
        set{SetExtendedAttribute("LastSyncTime_datetime:DateTime:8", value.ToString());}
    }
    public DateTime CreateTime_datetime
    {
        get{return GetDateTime("CreateTime_datetime:DateTime:8");}
        set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
    }
}
}
