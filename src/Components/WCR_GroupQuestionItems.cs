/*
 * Each instance pairs a group question id with a question id through the inherited key/value
 * store. Both ids are written as Int64 text, and nothing here checks that the pair is unique.
 */
using System;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// WCR_GroupQuestionItems 的摘要描述
	/// </summary>
	[Serializable]
	public class WCR_GroupQuestionItems : ExtendedAttribute
	{
		/// <summary>
		/// 群题目录ID
		/// </summary>		
		public Int64 ID_bigint
		{
			get{ return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 群题ID
		/// </summary>		
		public Int64 GroupQuestionID_bigint
		{
			// This id is the value that ties an item to its WCR_GroupQuestion header.
			get{ return GetInt64("GroupQuestionID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("GroupQuestionID_bigint:BigInt:8",value.ToString());}
		}
		
		/// <summary>
		/// 题目ID
		/// </summary>		
		public Int64 QuestionID_bigint
		{
			get{ return GetInt64("QuestionID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("QuestionID_bigint:BigInt:8",value.ToString());}
		}
		
	}
}
