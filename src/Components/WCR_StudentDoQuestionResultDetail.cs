/*
 * Holds one detail line of a student's answer to one exercise as named text attributes in the
 * inherited ExtendedAttribute store. ResultStatID_bigint holds the ID of the result statistics the
 * line belongs to. Each property reads through a typed getter and writes its text under one
 * name:type:size key.
 */
using System;

namespace Ixdarix.WebBase.Components {
	///<summary>学员做题结果明细.表注释:学员做题结果明细</summary>
	[Serializable]
    public class  WCR_StudentDoQuestionResultDetail :  ExtendedAttribute 
    {
		///<summary>主键ID.数据类型:BigInt(8)</summary>
		public long ID_bigint{
			get{return GetInt64("ID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>结果统计ID.数据类型:BigInt(8)</summary>
		public long ResultStatID_bigint{
			get{return GetInt64("ResultStatID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ResultStatID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>参与用户ID.数据类型:BigInt(8)</summary>
		public long AccountUserID_bigint{
			get{return GetInt64("AccountUserID_bigint:BigInt:8");}
			set{SetExtendedAttribute("AccountUserID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>试题ID.数据类型:BigInt(8)</summary>
		public long ExercisesID_bigint{
			get{return GetInt64("ExercisesID_bigint:BigInt:8");}
			set{SetExtendedAttribute("ExercisesID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>试卷ID.数据类型:BigInt(8)</summary>
		public long BankID_bigint{
			get{return GetInt64("BankID_bigint:BigInt:8");}
			set{SetExtendedAttribute("BankID_bigint:BigInt:8", value.ToString());}
		}
	
		///<summary>提交的答案.数据类型:NVarChar(400)</summary>
		public string Answer_nvarchar{
			get{return GetExtendedAttribute("Answer_nvarchar:NVarChar:400");}
			// A null answer is stored as an empty string; the text is kept as given, with no
			// trimming to the declared size of 400.
			set{SetExtendedAttribute("Answer_nvarchar:NVarChar:400", value==null?"":value);}
		}
	
		///<summary>做题是否正确.数据类型:Bit(1)</summary>
		public bool IsRight_bit{
			// IsRight_bit is set by the caller and stored as "True" or "False"; nothing here
			// compares Answer_nvarchar against a correct answer.
			get{return GetBoolean("IsRight_bit:Bit:1");}
			set{SetExtendedAttribute("IsRight_bit:Bit:1", value.ToString());}
		}

    }
}
