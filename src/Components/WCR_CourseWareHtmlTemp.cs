/*
 * Holds a reusable or temporary courseware HTML entry, with a company id, kind, name, edit HTML,
 * background style, cover, author and change record. All of these are kept in the inherited
 * key/value store. Unlike WCR_CourseWareHtml, it has no UseHtml_nvarchar or Index_int property.
 * Type_nvarchar is a string, so the kinds listed in its comment are stored as text such as "1" or
 * "2", and a numeric comparison needs a parse by the caller.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_CourseWareHtmlTemp 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_CourseWareHtmlTemp : ExtendedAttribute
	{
		/// <summary>
		/// 课件Html临时/模板库主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// Getter and setter share one key string, which must stay identical in both places.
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
		/// 类型：1模板，2临时
		/// </summary>		
		public String Type_nvarchar
		{
			get{ return GetExtendedAttribute("Type_nvarchar:NVarChar:100"); }
			// The setter accepts any text. Values outside the listed kinds are stored without
			// complaint, and null becomes an empty string.
			set { SetExtendedAttribute("Type_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 模板名
		/// </summary>		
		public String Name_nvarchar
		{
			// The key ends in 1000 here but in 200 in WCR_CourseWareHtml, so the Name_nvarchar key
			// strings differ between the two classes.
			get{ return GetExtendedAttribute("Name_nvarchar:NVarChar:1000"); }
			set { SetExtendedAttribute("Name_nvarchar:NVarChar:1000",value == null?"":value.ToString());}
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
		/// 封面图路径
		/// </summary>		
		public String CoverImage_nvarchar
		{
			get{ return GetExtendedAttribute("CoverImage_nvarchar:NVarChar:400"); }
			set { SetExtendedAttribute("CoverImage_nvarchar:NVarChar:400",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 作者
		/// </summary>		
		public String Author_nvarchar
		{
			// The author name is plain text kept apart from any user id. The class has no user id
			// property.
			get{ return GetExtendedAttribute("Author_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("Author_nvarchar:NVarChar:100",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 改变记录字典
		/// </summary>		
		public String PageChange_nvarchar
		{
			// This key ends in 400, unlike the 2000 used by the other HTML classes, so the key
			// strings differ.
			get{ return GetExtendedAttribute("PageChange_nvarchar:NVarChar:400"); }
			set { SetExtendedAttribute("PageChange_nvarchar:NVarChar:400",value == null?"":value.ToString());}
		}
		
	}
}
