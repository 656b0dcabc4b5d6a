/*
 * Wraps the ExtendedAttribute storage with a single Int64 ID property, read by GetInt64 and
 * written as decimal text under one fixed key.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	[Serializable()]
	public class B_ExamStudentPaperErrorDetail : ExtendedAttribute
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
	}
}
