/*
 * Represents a system account user as typed properties over the inherited ExtendedAttribute
 * key-value store, and each property passes the same fixed name:type:size key to its getter and
 * setter. String properties store null as empty text. Numbers, flags and times are stored as their
 * ToString text and read back through GetInt64, GetBoolean or GetDateTime.
 */
using System;
namespace Ixdarix.WebBase.Components{
[System.Serializable]
public class WCR_SystemAccountUser:ExtendedAttribute
{
    public long ID_bigint
    {
        get{return GetInt64("ID_bigint:BigInt:8");}
        set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
    }
    public string UserType_nvarchar
    {
        get{return GetExtendedAttribute("UserType_nvarchar:NVarChar:100") ;}
        set{SetExtendedAttribute("UserType_nvarchar:NVarChar:100", value == null?"":value);}
    }
    public string Name_nvarchar
    {
        get{return GetExtendedAttribute("Name_nvarchar:NVarChar:200") ;}
        set{SetExtendedAttribute("Name_nvarchar:NVarChar:200", value == null?"":value);}
    }
    public string Email_nvarchar
    {
        get{return GetExtendedAttribute("Email_nvarchar:NVarChar:100") ;}
        set{SetExtendedAttribute("Email_nvarchar:NVarChar:100", value == null?"":value);}
    }
    public string Mobile_nvarchar
    {
        get{return GetExtendedAttribute("Mobile_nvarchar:NVarChar:100") ;}
        set{SetExtendedAttribute("Mobile_nvarchar:NVarChar:100", value == null?"":value);}
    }
    public string Password_nvarchar
    {
        get{return GetExtendedAttribute("Password_nvarchar:NVarChar:200") ;}
        set{SetExtendedAttribute("Password_nvarchar:NVarChar:200", value == null?"":value);}
    }
    public bool IsEnable_bit
    {
        get{return GetBoolean("IsEnable_bit:Bit:1");}
        // bool.ToString writes "True" or "False", so GetBoolean has to accept that text for the
        // flag to read back.
        set{SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString());}
    }
    public DateTime LastLoginTime_datetime
    {
        get{return GetDateTime("LastLoginTime_datetime:DateTime:8");}
        // Like the other DateTime setters, this stores text in the current culture's format.
        set{SetExtendedAttribute("LastLoginTime_datetime:DateTime:8", value.ToString());}
    }
    public DateTime CreateTime_datetime
    {
        get{return GetDateTime("CreateTime_datetime:DateTime:8");}
        set{SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
    }
}
}
