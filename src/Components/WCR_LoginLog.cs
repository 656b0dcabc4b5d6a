/*
 * Holds one login log entry: the user, a course plan, a login flag, a creation time and the
 * school, class and major IDs. Each value is stored as keyed text in the ExtendedAttribute base,
 * with matching keys in each getter and setter.
 */
using System;

namespace Ixdarix.WebBase.Components{
	
	[Serializable]
	public class WCR_LoginLog : ExtendedAttribute{
		/// <summary>
		///ID
		/// </summary>
		public long ID_bigint
		{
			get {return GetInt64("ID_bigint:BigInt:8");}
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///UserID
		/// </summary>
		public long UserID_bigint
		{
			get {return GetInt64("UserID_bigint:BigInt:8");}
			set {SetExtendedAttribute("UserID_bigint:BigInt:8",value.ToString());}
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
		///是否登录
		/// </summary>
		public bool IsLogin_bit
		{
			// IsLogin_bit is a single flag, so one entry holds either a login or its absence; true
			// is stored as the text True.
			get {return GetBoolean("IsLogin_bit:Bit:1");}
			set {SetExtendedAttribute("IsLogin_bit:Bit:1",value.ToString());}
		}
		/// <summary>
		///创建时间
		/// </summary>
		public DateTime CreatedTime_datetime
		{
			// This record's time key is CreatedTime_datetime, spelled differently from the
			// CreateTime_datetime key used by the other records. Any code reaching this value by
			// key text must use this spelling.
			get {return GetDateTime("CreatedTime_datetime:DateTime:8");}
			set {SetExtendedAttribute("CreatedTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///SchoolID
		/// </summary>
		public long SchoolID_bigint
		{
			get {return GetInt64("SchoolID_bigint:BigInt:8");}
			set {SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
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
		///校区
		/// </summary>
		public long MajorID_bigint
		{
			get {return GetInt64("MajorID_bigint:BigInt:8");}
			set {SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());}
		}
	}
}
