/*
 * Represents one question entry inside an exam paper: the paper id, serial number, type, group,
 * topic, score, rule text and a sort index. The values are written as text into the inherited
 * key/value store. Numbers are stored through ToString(), and null strings become empty strings.
 * Nothing here computes or checks the paper's total against the item scores.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_ExamPaperItems 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_ExamPaperItems : ExtendedAttribute
	{
		/// <summary>
		/// 试卷内容主键ID
		/// </summary>		
		public Int64 ID_bigint
		{
			// The key string is the sole link between reads and writes, so both accessors must use
			// the same text.
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 试卷ID
		/// </summary>		
		public Int64 PaperID_bigint
		{
			get{ return GetInt64("PaperID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("PaperID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 题目序号
		/// </summary>		
		public Int32 QuestionSerialNumber_int
		{
			// QuestionSerialNumber_int and Index_int are separate integers. Neither setter checks
			// uniqueness or range, so both may hold duplicates or negatives.
			get{ return GetInt32("QuestionSerialNumber_int:Int:4"); }
			set { SetExtendedAttribute("QuestionSerialNumber_int:Int:4",value.ToString());}
		}
		
		/// <summary>
		/// 题目类型
		/// </summary>		
		public String QuestionType_nvarchar
		{
			get{ return GetExtendedAttribute("QuestionType_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("QuestionType_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 题目群
		/// </summary>		
		public String QuestionGroup_nvarchar
		{
			// The group is stored as free text, not as an id, so matching items by group is a
			// string comparison done by callers.
			get{ return GetExtendedAttribute("QuestionGroup_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("QuestionGroup_nvarchar:NVarChar:200",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 题目主题
		/// </summary>		
		public String QuestionTopic_nvarchar
		{
			get{ return GetExtendedAttribute("QuestionTopic_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("QuestionTopic_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 题目分数
		/// </summary>		
		public Int32 QuestionScore_int
		{
			// Scores are whole numbers. A fractional score cannot be held by this Int32 property.
			get{ return GetInt32("QuestionScore_int:Int:4"); }
			set { SetExtendedAttribute("QuestionScore_int:Int:4",value.ToString());}
		}
		
		/// <summary>
		/// 题目规则
		/// </summary>		
		public String QuestionRule_nvarchar
		{
			// The rule is stored as unparsed text. Any structure inside it is interpreted
			// elsewhere.
			get{ return GetExtendedAttribute("QuestionRule_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("QuestionRule_nvarchar:NVarChar:0",value == null?"":value.ToString());}
		}
		
		/// <summary>
		/// 排序
		/// </summary>		
		public Int32 Index_int
		{
			get{ return GetInt32("Index_int:Int:4"); }
			set { SetExtendedAttribute("Index_int:Int:4",value.ToString());}
		}
		
	}
}
