/*
 * Represents a classroom note that links a class plan course and a courseware item by their IDs
 * and also holds picture text and a creation time, all kept in the inherited ExtendedAttribute
 * store under name:type:size keys.
 */
using System;
namespace Ixdarix.WebBase.Components{
[System.Serializable]
public class WCR_TeacherClassroomNotes:ExtendedAttribute
{
    public long ID_bigint
    {
        get{return GetInt64("ID_bigint:BigInt:8");}
        set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
    }
    public long SchoolClassPlanCourseID_bigint
    {
        get{return GetInt64("SchoolClassPlanCourseID_bigint:BigInt:8");}
        set{SetExtendedAttribute("SchoolClassPlanCourseID_bigint:BigInt:8", value.ToString());}
    }
    public string Picture_nvarchar
    {
        get{return GetExtendedAttribute("Picture_nvarchar:NVarChar:0") ;}
        // Null is stored as empty text, and unlike the other string keys in these files, this
        // key's size part is 0.
        set{SetExtendedAttribute("Picture_nvarchar:NVarChar:0", value == null?"":value);}
    }
    public long CourseWareHtmlID_bigint
    {
        get{return GetInt64("CourseWareHtmlID_bigint:BigInt:8");}
        set{SetExtendedAttribute("CourseWareHtmlID_bigint:BigInt:8", value.ToString());}
    }
    public DateTime CreatedTime_datetime
    {
        get{return GetDateTime("CreatedTime_datetime:DateTime:8");}
        set{SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());}
    }
}
}
