/*
 * Holds one liveness stat rule header: a name, the company and school it belongs to, a default
 * flag, an enable flag and a creation time. Detail records in this document carry a RuleID_bigint
 * field, and each value here is kept as keyed text in the ExtendedAttribute base.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_LivenessStatRule : ExtendedAttribute{
		/// <summary>
		///ID
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///名称
		/// </summary>
		public string Name_nvarchar
		{
			get {return GetExtendedAttribute("Name_nvarchar:NVarChar:100");}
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
		///是否原始默认
		/// </summary>
		public bool IsDefault_bit
		{
			// IsDefault_bit and IsEnable_bit are independent keys, and setting one does not change
			// the other, so a rule can be marked default while disabled.
			get {return GetBoolean("IsDefault_bit:Bit:1");}
			set {SetExtendedAttribute("IsDefault_bit:Bit:1",value.ToString());}
		}
		/// <summary>
		///是否启用
		/// </summary>
		public bool IsEnable_bit
		{
			get {return GetBoolean("IsEnable_bit:Bit:1");}
			// Booleans are written with bool.ToString(), so false is stored as the text False
			// rather than 0.
			set {SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());}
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
