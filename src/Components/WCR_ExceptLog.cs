/*
 * Holds one logged exception, with an id, assembly name, message text and insert time, stored as
 * text in the inherited key/value store. Null strings are written as empty strings.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_ExceptLog 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_ExceptLog : ExtendedAttribute
	{
		/// <summary>
		/// WCR_ExceptLog的主键ID
		/// </summary>		
		public Int64 ID_bigint
		{
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 程序集名称
		/// </summary>		
		public String AssemblyName_nvarchar
		{
			get{ return GetExtendedAttribute("AssemblyName_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("AssemblyName_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 异常消息
		/// </summary>		
		public String ExceptionInfo_nvarchar
		{
			// The message is stored as given, with no trimming or length check in this property.
			get{ return GetExtendedAttribute("ExceptionInfo_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("ExceptionInfo_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// insert time in assemblyDataBase
		/// </summary>		
		public DateTime Createtime_datetime
		{
			// This key is spelled Createtime with a lowercase t, unlike CreateTime_datetime in the
			// other classes, so the two key strings are not interchangeable.
			get{ return GetDateTime("Createtime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("Createtime_datetime:DateTime:8",value.ToString());}
		}
		
	}
}
