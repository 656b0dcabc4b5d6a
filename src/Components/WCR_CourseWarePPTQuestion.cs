/*
 * Links a courseware to a PowerPoint-based question set. It stores the set's name, the paths of
 * the source and regenerated files, a GUID string, a bound flag, and three text lists of question,
 * paper and group-question ids. Every value goes through the inherited key/value store as text. Id
 * lists are single strings, so splitting and joining them is left to the callers that fill them.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_CourseWarePPTQuestion 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_CourseWarePPTQuestion : ExtendedAttribute
	{
		/// <summary>
		/// 主鍵ID
		/// </summary>		
		public Int64 ID_bigint
		{
			// Both accessors share one key string, and changing it in only one place breaks round
			// trips.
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
		/// ppt题库名称
		/// </summary>		
		public String Name_nvarchar
		{
			get{ return GetExtendedAttribute("Name_nvarchar:NVarChar:1000"); }
			set { SetExtendedAttribute("Name_nvarchar:NVarChar:1000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 原本PPT路径
		/// </summary>		
		public String OldPPTPath_nvarchar
		{
			// The source and regenerated paths use separate keys, so writing a new path leaves the
			// old one intact.
			get{ return GetExtendedAttribute("OldPPTPath_nvarchar:NVarChar:2000"); }
			set { SetExtendedAttribute("OldPPTPath_nvarchar:NVarChar:2000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 重新生成PPT路径
		/// </summary>		
		public String NewPPTPath_nvarchar
		{
			get{ return GetExtendedAttribute("NewPPTPath_nvarchar:NVarChar:2000"); }
			set { SetExtendedAttribute("NewPPTPath_nvarchar:NVarChar:2000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 文件独立GUID
		/// </summary>		
		public String Guid_uniqueidentifier
		{
			// The value is a String stored under an NVarChar key, so a Guid must be turned into
			// text by the caller before assignment, and any text is accepted.
			get{ return GetExtendedAttribute("Guid_uniqueidentifier:NVarChar:16"); }
			set { SetExtendedAttribute("Guid_uniqueidentifier:NVarChar:16",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 是否绑定PPT了
		/// </summary>		
		public Boolean IsBindPPT_bit
		{
			// Boolean.ToString() stores "True" or "False", which GetBoolean reads back.
			get{ return GetBoolean("IsBindPPT_bit:Bit:1"); }
			set { SetExtendedAttribute("IsBindPPT_bit:Bit:1",value.ToString());}
		}
		
		/// <summary>
		/// 单一题目序列ID
		/// </summary>		
		public String QuestionIDS_nvarchar
		{
			// The setter stores the whole id sequence as one string. Any separator is chosen by
			// the code that builds it.
			get{ return GetExtendedAttribute("QuestionIDS_nvarchar:NVarChar:2000"); }
			set { SetExtendedAttribute("QuestionIDS_nvarchar:NVarChar:2000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 试卷ID序列
		/// </summary>		
		public String ExaminationPagerIDS_nvarchar
		{
			get{ return GetExtendedAttribute("ExaminationPagerIDS_nvarchar:NVarChar:2000"); }
			set { SetExtendedAttribute("ExaminationPagerIDS_nvarchar:NVarChar:2000",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 主观群题ID序列
		/// </summary>		
		public String GroupQuestionIDS_nvarchar
		{
			// Null becomes an empty string, so an absent list and a cleared list are stored the
			// same way.
			get{ return GetExtendedAttribute("GroupQuestionIDS_nvarchar:NVarChar:2000"); }
			set { SetExtendedAttribute("GroupQuestionIDS_nvarchar:NVarChar:2000",value == null?"":value.ToString());}
		}
		
	}
}
