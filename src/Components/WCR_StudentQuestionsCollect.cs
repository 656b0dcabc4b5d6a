/*
 * Records that a student saved a question, as properties stored through the inherited
 * ExtendedAttribute accessors under name:type:size keys. It holds the row ID, the question and
 * student IDs, a creation time and a removal flag, with each getter and setter sharing one key.
 */
using System;

namespace Ixdarix.WebBase.Components
{
	/// <summary>
	///<para>Entity class of WebVideo in StudentQuestionsCollectService</para>
	///<para>自动生成实体方法供UI组件绑定</para>
	///</summary>
    [Serializable]
    public class WCR_StudentQuestionsCollect : ExtendedAttribute
    {		
		#region Properties
		/// <summary>
		///方法功能：主键,数据对应字段为:[ID_bigint]
		///</summary>	
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：题目ID,数据对应字段为:[QuestionsID_bigint]
		///</summary>	
		public Int64 QuestionsID_bigint
		{
			get { return GetInt64("QuestionsID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("QuestionsID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：学生ID,数据对应字段为:[StudentID_bigint]
		///</summary>	
		public Int64 StudentID_bigint
		{
			get { return GetInt64("StudentID_bigint:BigInt:8"); }
			set {SetExtendedAttribute("StudentID_bigint:BigInt:8",value.ToString());}
		}
		/// <summary>
		///方法功能：收藏时间,数据对应字段为:[CreateTime_datetime]
		///</summary>	
		public DateTime CreateTime_datetime
		{
			// The save time is written with DateTime.ToString(), so its text follows the current
			// culture.
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set {SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());}
		}
		/// <summary>
		///方法功能：是否清除,数据对应字段为:[IsRemove_bit]
		///</summary>	
		public bool IsRemove_bit
		{
			// The flag is stored as "True" or "False" under a Bit:1 key.
			get { return GetBoolean("IsRemove_bit:Bit:1"); }
			set { SetExtendedAttribute("IsRemove_bit:Bit:1",value.ToString()); }
		}
		
		#endregion
		
		#region Methods
		#endregion
		
		#region MarkingMethod
		#endregion
	}
}
