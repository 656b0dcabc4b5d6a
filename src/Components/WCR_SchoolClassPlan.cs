/*
 * Describes a class teaching plan as typed properties over ExtendedAttribute. It ties a school,
 * major, class, classroom, course and teacher together and carries the plan's time span, status
 * and operator. Several links appear twice, once as an ID and once as a display name, under
 * separate keys, so callers must set both to keep them consistent. Getters read through the base
 * helper for each type and setters write the value's text through SetExtendedAttribute; the class
 * has no fields and no logic linking one property to another.
 */
namespace Ixdarix.WebBase.Components
{
    using System;


    [Serializable]
    public class WCR_SchoolClassPlan : ExtendedAttribute
    {
        /// <summary>
        /// ID
        /// </summary>
        public Int64 ID_bigint
        {
            get {return GetInt64("ID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 机构ID
        /// </summary>
        public Int64 CompanyID_bigint
        {
            get {return GetInt64("CompanyID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 学校ID
        /// </summary>
        public Int64 SchoolID_bigint
        {
            get {return GetInt64("SchoolID_bigint:BigInt:8");}
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 专业ID
        /// </summary>
        public Int64 SchoolMajorID_bigint
        {
            get {return GetInt64("SchoolMajorID_bigint:BigInt:8");}
            // SchoolMajorID_bigint and SchoolMajorName_nvarchar are written separately, so
            // changing the ID leaves the stored name untouched.
            set { SetExtendedAttribute("SchoolMajorID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 专业名称
        /// </summary>
        public string SchoolMajorName_nvarchar
        {
            get {return GetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 班级ID
        /// </summary>
        public Int64 SchoolClassID_bigint
        {
            // This ID pairs with SchoolClass_nvarchar below, and neither setter updates the other.
            get {return GetInt64("SchoolClassID_bigint:BigInt:8");}
            set { SetExtendedAttribute("SchoolClassID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 班级
        /// </summary>
        public string SchoolClass_nvarchar
        {
            get {return GetExtendedAttribute("SchoolClass_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("SchoolClass_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 计划名称
        /// </summary>
        public string Name_nvarchar
        {
            get {return GetExtendedAttribute("Name_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginTime_datetime
        {
            get {return GetDateTime("BeginTime_datetime:DateTime:8");}
            // The begin time is stored as DateTime.ToString() text in the current culture's
            // general pattern, which drops fractional seconds and the Kind.
            set { SetExtendedAttribute("BeginTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime_datetime
        {
            get {return GetDateTime("EndTime_datetime:DateTime:8");}
            // Nothing here requires EndTime_datetime to come after BeginTime_datetime; any pair of
            // values is accepted.
            set { SetExtendedAttribute("EndTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description_nvarchar
        {
            get {return GetExtendedAttribute("Description_nvarchar:NVarChar:2000");}
            set { SetExtendedAttribute("Description_nvarchar:NVarChar:2000", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public Int64 OperatorUserID_bigint
        {
            get {return GetInt64("OperatorUserID_bigint:BigInt:8");}
            set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperatorName_nvarchar
        {
            get {return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime_datetime
        {
            // This key is spelled CreatedTime, while the other record types use CreateTime; the
            // getter and setter here must keep this exact spelling.
            get {return GetDateTime("CreatedTime_datetime:DateTime:8");}
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 教室ID
        /// </summary>
        public Int64 ClassRoomID_bigint
        {
            get {return GetInt64("ClassRoomID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 教室名称
        /// </summary>
        public string ClassRoomName_nvarchar
        {
            get {return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 计划状态
        /// </summary>
        public string PlanStatus_nvarchar
        {
            // The plan status is free text; the setter stores any string and maps only null to the
            // empty string.
            get {return GetExtendedAttribute("PlanStatus_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("PlanStatus_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 课程ID
        /// </summary>
        public Int64 CourseID_bigint
        {
            get {return GetInt64("CourseID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName_nvarchar
        {
            get {return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");}
            set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 课程配置
        /// </summary>
        public string CourseConfig_nvarchar
        {
            // The course configuration is kept as one opaque string that this class neither parses
            // nor validates.
            get {return GetExtendedAttribute("CourseConfig_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("CourseConfig_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 教师ID
        /// </summary>
        public Int64 MasterTeacherID_bigint
        {
            // The teacher's ID and the MasterTeacher name are independent keys, like the other
            // ID-and-name pairs in this class.
            get {return GetInt64("MasterTeacherID_bigint:BigInt:8");}
            set { SetExtendedAttribute("MasterTeacherID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 班主任
        /// </summary>
        public string MasterTeacher
        {
            // The first segment of this key is MasterTeacher with no type suffix, unlike the other
            // keys here, and the getter and setter must both use it exactly as written.
            get {return GetExtendedAttribute("MasterTeacher:NVarChar:100");}
            set { SetExtendedAttribute("MasterTeacher:NVarChar:100", (value == null) ? "" : value);}
        }
    }
}
