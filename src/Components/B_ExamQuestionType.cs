/*
 * Gives a question type record two typed properties, an Int64 ID and a text name, each read and
 * written through the ExtendedAttribute base under one fixed colon-joined key, with a null name
 * stored as empty text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	[Serializable()]
	public class B_ExamQuestionType : ExtendedAttribute
	{
		//属性定义
		public Int64 ID_bigint
		{
			get
			{
				return this.GetInt64("ID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String TypeName_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("TypeName_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("TypeName_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
	}
}
