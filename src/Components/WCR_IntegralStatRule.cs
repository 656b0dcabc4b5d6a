/*
 * Holds one integral stat rule record as named text values kept by the ExtendedAttribute base
 * rather than in fields of its own. Every setter turns its value into a string and passes it with
 * a key, and every getter hands that same key to a typed Get call. Each key joins a property name,
 * a type token and a number with colons, and a getter and its setter always spell the key
 * identically.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_IntegralStatRule : ExtendedAttribute{
		/// <summary>
		///ID
		/// </summary>
		public long ID_bigint
		{
			// The key text here must stay exactly equal to the one in the setter below; if either
			// changed alone, writes and reads would use different keys.
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///名称
		/// </summary>
		public string Name_nvarchar
		{
			get {return GetExtendedAttribute("Name_nvarchar:NVarChar:100");}
			// A null name is stored as an empty string, so SetExtendedAttribute is never handed
			// null from this property.
			set {SetExtendedAttribute("Name_nvarchar:NVarChar:100",(value is null?"":value));}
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
		///学员
		/// </summary>
		public long StudentUserID_bigint
		{
			get {return GetInt64("StudentUserID_bigint:BigInt:8");}
			set {SetExtendedAttribute("StudentUserID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///学员名称
		/// </summary>
		public string StudentUserName_nvarchar
		{
			get {return GetExtendedAttribute("StudentUserName_nvarchar:NVarChar:100");}
			set {SetExtendedAttribute("StudentUserName_nvarchar:NVarChar:100",(value is null?"":value));}
		}
		/// <summary>
		///是否启用
		/// </summary>
		public bool IsEnable_bit
		{
			get {return GetBoolean("IsEnable_bit:Bit:1");}
			// bool.ToString() writes the text True or False, so enabling the rule stores "True"
			// under this key.
			set {SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get {return GetDateTime("CreateTime_datetime:DateTime:8");}
			// DateTime.ToString() with no format uses the current culture's general pattern, which
			// has no fractional seconds, so a time of 10:15:30.750 is written as text ending in
			// 10:15:30.
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
	}
}
