/*
 * Holds one courseware HTML record as typed properties over the key/value storage inherited from
 * ExtendedAttribute. Each getter reads, and each setter writes, a text value under a fixed key
 * such as "Name_nvarchar:NVarChar:200". Numeric setters store value.ToString(), so 5 becomes "5".
 * String setters store an empty string when given null. Callers set and read properties in any
 * order, because every value is found by its key and not by its position.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_CourseWareHtml 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_CourseWareHtml : ExtendedAttribute
	{
		/// <summary>
		/// 課件Html主鍵id
		/// </summary>		
		public Int64 ID_bigint
		{
			// The getter and setter must use the identical key string. Changing either half, even
			// only its trailing number, makes reads and writes address different entries.
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 課件ID
		/// </summary>		
		public Int64 CourseWareID_bigint
		{
			get{ return GetInt64("CourseWareID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CourseWareID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// html标题
		/// </summary>		
		public String Name_nvarchar
		{
			get{ return GetExtendedAttribute("Name_nvarchar:NVarChar:200"); }
			// A null assignment is stored as an empty string, so setting null is how a caller
			// clears this field.
			set { SetExtendedAttribute("Name_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 备课使用Html
		/// </summary>		
		public String UseHtml_nvarchar
		{
			// UseHtml_nvarchar and EditHtml_nvarchar have separate keys, so writing one leaves the
			// other unchanged. A caller that updates both must set both.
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
			// The key here ends in 2000, and WCR_CourseWareHtmlTemp uses 400 for the same property
			// name, so the two classes do not share this key string.
			get{ return GetExtendedAttribute("PageChange_nvarchar:NVarChar:2000"); }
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
		/// 排序
		/// </summary>		
		public Int32 Index_int
		{
			// The Int32 is written as decimal text, so 3 becomes "3" and -1 becomes "-1", and it
			// is read back through GetInt32.
			get{ return GetInt32("Index_int:Int:4"); }
			set { SetExtendedAttribute("Index_int:Int:4",value.ToString());}
		}
		
	}
}
