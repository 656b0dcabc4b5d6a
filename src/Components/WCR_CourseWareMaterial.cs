/*
 * Describes one uploaded material file: its company and school ids, file name, type, path,
 * creation time and creator id and name. All are stored as text in the inherited key/value store.
 * Numeric and DateTime setters call ToString() on the value, and string setters replace null with
 * an empty string.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_CourseWareMaterial 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_CourseWareMaterial : ExtendedAttribute
	{
		/// <summary>
		/// 课件资料主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// Reads and writes go through the same key string, which must stay identical in getter
			// and setter.
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 单位ID
		/// </summary>		
		public Int64 CompanyID_bigint
		{
			get{ return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 学校ID
		/// </summary>		
		public Int64 SchoolID_bigint
		{
			get{ return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 文件名
		/// </summary>		
		public String FlieName_nvarchar
		{
			// The property and key both use the spelling FlieName, and any code that addresses
			// this entry by key must use that exact spelling.
			get{ return GetExtendedAttribute("FlieName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("FlieName_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 文件类型
		/// </summary>		
		public String FileType_nvarchar
		{
			get{ return GetExtendedAttribute("FileType_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("FileType_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 文件路径
		/// </summary>		
		public String FileUrl_nvarchar
		{
			// The path is stored as given, with no check that it exists or is well formed.
			get{ return GetExtendedAttribute("FileUrl_nvarchar:NVarChar:1000"); }
			set { SetExtendedAttribute("FileUrl_nvarchar:NVarChar:1000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 创建時間
		/// </summary>		
		public DateTime CreateTime_datetime
		{
			// DateTime.ToString() without a format uses the current culture's pattern, so the
			// stored text's layout follows the culture active when the setter runs.
			get{ return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		
		/// <summary>
		/// 创建用户ID
		/// </summary>		
		public Int64 CreateUserID_bigint
		{
			// The creator id and creator name are separate entries. Setting one does not update
			// the other.
			get{ return GetInt64("CreateUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CreateUserID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 创建用户名
		/// </summary>		
		public String CreateName_nvarchar
		{
			get{ return GetExtendedAttribute("CreateName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("CreateName_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
	}
}
