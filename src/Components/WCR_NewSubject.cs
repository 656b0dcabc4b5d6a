/*
 * Holds one subject record: a company ID, a subject name, a picture string, a course count, a
 * creation time and an enable flag. Each value is kept as text under a colon-separated key in the
 * ExtendedAttribute base, with the getter and setter of a property sharing one key.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_NewSubject : ExtendedAttribute{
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
		///科目名称
		/// </summary>
		public string SujectName
		{
			// SujectName has no type suffix and keeps this spelling in its key. The getter and
			// setter must use exactly this text, not SubjectName.
			get {return GetExtendedAttribute("SujectName:NVarChar:100");}
			set {SetExtendedAttribute("SujectName:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///SubjectPic
		/// </summary>
		public string SubjectPic_nvarchar
		{
			get {return GetExtendedAttribute("SubjectPic_nvarchar:NVarChar:1000");}
			set {SetExtendedAttribute("SubjectPic_nvarchar:NVarChar:1000",(value is null?"":value));}
		}
		/// <summary>
		///课程数
		/// </summary>
		public long CourseCount_bigint
		{
			// CourseCount_bigint is only stored here, and assigning it does not count any courses,
			// so the caller keeps it in step.
			get {return GetInt64("CourseCount_bigint:BigInt:8");}
			set {SetExtendedAttribute("CourseCount_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get {return GetDateTime("CreateTime_datetime:DateTime:8");}
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///是否启用
		/// </summary>
		public bool IsEnable_bit
		{
			get {return GetBoolean("IsEnable_bit:Bit:1");}
			set {SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());}
		}
	}
}
