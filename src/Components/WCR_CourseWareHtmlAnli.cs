/*
 * Carries the same HTML, style, change-record and cover fields as WCR_CourseWareHtml, plus ids for
 * an ANLI entry, a school course, a course topic and a company. All of them sit in the inherited
 * key/value store. The shared fields use key strings identical to WCR_CourseWareHtml, so a value
 * can be copied between the two types property by property with no conversion. Id setters write
 * the Int64 as text, and string setters turn null into an empty string.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_CourseWareHtmlAnli 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_CourseWareHtmlAnli : ExtendedAttribute
	{
		/// <summary>
		/// 备课Html主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// The key string is the only link between this getter and its setter, so both halves
			// must change together.
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 备课ID
		/// </summary>		
		public Int64 ANLIID_bigint
		{
			// Zero is written as "0" like any other number, so the setter itself does not mark an
			// id as unset.
			get{ return GetInt64("ANLIID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ANLIID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 课程ID
		/// </summary>		
		public Int64 SchoolCourseID_bigint
		{
			get{ return GetInt64("SchoolCourseID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolCourseID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 课程专题ID
		/// </summary>		
		public Int64 SchoolCourseTopicID_bigint
		{
			// Course and topic ids are stored independently. Nothing here checks that the topic
			// belongs to the course.
			get{ return GetInt64("SchoolCourseTopicID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolCourseTopicID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// html标题
		/// </summary>		
		public String Name_nvarchar
		{
			get{ return GetExtendedAttribute("Name_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("Name_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 备课使用Html
		/// </summary>		
		public String UseHtml_nvarchar
		{
			// The HTML text is stored as given, with no encoding or size check in this property.
			get{ return GetExtendedAttribute("UseHtml_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("UseHtml_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 备课编辑Html
		/// </summary>		
		public String EditHtml_nvarchar
		{
			get{ return GetExtendedAttribute("EditHtml_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("EditHtml_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// Html背景样式
		/// </summary>		
		public String HtmlBackStyle_nvarchar
		{
			get{ return GetExtendedAttribute("HtmlBackStyle_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("HtmlBackStyle_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 改变记录字典
		/// </summary>		
		public String PageChange_nvarchar
		{
			get{ return GetExtendedAttribute("PageChange_nvarchar:NVarChar:2000"); }
			// A null change record is stored as an empty string rather than null.
			set { SetExtendedAttribute("PageChange_nvarchar:NVarChar:2000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 封面图路径
		/// </summary>		
		public String CoverImage_nvarchar
		{
			get{ return GetExtendedAttribute("CoverImage_nvarchar:NVarChar:400"); }
			set { SetExtendedAttribute("CoverImage_nvarchar:NVarChar:400",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 单位ID
		/// </summary>		
		public Int64 CompanyID_bigint
		{
			// CompanyID_bigint sits between content fields and Index_int here, but declaration
			// order has no effect on storage, since each value is found by its key.
			get{ return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 排序
		/// </summary>		
		public Int32 Index_int
		{
			// Ordering values are stored as plain integer text, so equal or negative values are
			// accepted.
			get{ return GetInt32("Index_int:Int:4"); }
			set { SetExtendedAttribute("Index_int:Int:4",value.ToString());}
		}
		
	}
}
