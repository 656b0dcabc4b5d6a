/*
 * Holds one liveness stat record: the company, school, school major, class and student it belongs
 * to, an event type, the business, course plan and class plan IDs it refers to, a note and a
 * creation time. Several IDs are paired with a name string stored under its own key. The ID and
 * its name are set independently, so updating only one lets them differ. Every value goes through
 * the ExtendedAttribute base as text under a colon-separated key and is read back by a typed Get
 * call on that same key.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_LivenessStatRecord : ExtendedAttribute{
		/// <summary>
		///ID主键
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///CompanyID
		/// </summary>
		public long CompanyID_bigint
		{
			get {return GetInt64("CompanyID_bigint:BigInt:8");}
			set {SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///学校ID
		/// </summary>
		public long SchoolID_bigint
		{
			get {return GetInt64("SchoolID_bigint:BigInt:8");}
			set {SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///学校名称
		/// </summary>
		public string SchoolName_nvarchar
		{
			get {return GetExtendedAttribute("SchoolName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("SchoolName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///校区ID
		/// </summary>
		public long SchoolMajorID_bigint
		{
			// SchoolMajorID_bigint and SchoolMajorName_nvarchar share a prefix with
			// SchoolID_bigint and SchoolName_nvarchar, but their keys are different strings. The
			// whole key text, not the prefix, keeps them apart.
			get {return GetInt64("SchoolMajorID_bigint:BigInt:8");}
			set {SetExtendedAttribute("SchoolMajorID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///学校校区
		/// </summary>
		public string SchoolMajorName_nvarchar
		{
			get {return GetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("SchoolMajorName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///班级ID
		/// </summary>
		public long SchoolClassID_bigint
		{
			get {return GetInt64("SchoolClassID_bigint:BigInt:8");}
			set {SetExtendedAttribute("SchoolClassID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///班级名称
		/// </summary>
		public string SchoolClassName_nvarchar
		{
			get {return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///学员UserID
		/// </summary>
		public long StudentUserID_bigint
		{
			get {return GetInt64("StudentUserID_bigint:BigInt:8");}
			set {SetExtendedAttribute("StudentUserID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///学员姓名
		/// </summary>
		public string StudentUserName_nvarchar
		{
			get {return GetExtendedAttribute("StudentUserName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("StudentUserName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///事件类型
		/// </summary>
		public string EventType_nvarchar
		{
			// EventType_nvarchar is free text with no check here. Any string, including an empty
			// one, is accepted, and null becomes an empty string.
			get {return GetExtendedAttribute("EventType_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("EventType_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///事件业务ID
		/// </summary>
		public long EventBusinessID_bigint
		{
			// Like every long property here, the value is written as its exact digits by
			// ToString(), so a large ID such as 9007199254740993 is stored without loss of
			// precision.
			get {return GetInt64("EventBusinessID_bigint:BigInt:8");}
			set {SetExtendedAttribute("EventBusinessID_bigint:BigInt:8",value.ToString());}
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
		///课次安排ID
		/// </summary>
		public long ClassPlanID_bigint
		{
			get {return GetInt64("ClassPlanID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ClassPlanID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///备注
		/// </summary>
		public string Note_nvarchar
		{
			// Note_nvarchar's key ends in 400, four times the 100 used by the other strings in
			// this record.
			get {return GetExtendedAttribute("Note_nvarchar:NVarChar:400");}
			set {SetExtendedAttribute("Note_nvarchar:NVarChar:400",(value is null?"":value));}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			// The time is written by DateTime.ToString() in the current culture's default pattern,
			// so the stored text depends on that culture and carries no fractional seconds.
			get {return GetDateTime("CreateTime_datetime:DateTime:8");}
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
	}
}
