/*
 * Stores one row of a student's results on a set of exercises as named values held by the
 * ExtendedAttribute base. The row holds ids for the account, course plan, exercise set and class,
 * plus two type strings, question counts, time used, scores, a topic configuration text and a
 * creation time. Each getter and its setter use one literal key made of the property name, a SQL
 * Server type name and a size. A value is therefore read back only through a key spelled exactly
 * the same. Setters turn each value into text, and the typed GetInt32, GetInt64, GetDouble and
 * GetDateTime helpers read it back.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentDoQuestionResultStat 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentDoQuestionResultStat : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 账号编号
		/// </summary>
		public long AccountUserID_bigint
		{
			get { return GetInt64("AccountUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("AccountUserID_bigint:BigInt:8", value.ToString()); }
		}
		public long CoursePlanID_bigint
		{
			get { return GetInt64("CoursePlanID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CoursePlanID_bigint:BigInt:8", value.ToString()); }
		}
		public long ExercisesID_bigint
		{
			get { return GetInt64("ExercisesID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ExercisesID_bigint:BigInt:8", value.ToString()); }
		}
		public string RuleType_nvarchar
		{
			get { return GetExtendedAttribute("RuleType_nvarchar:NVarChar:100"); }
			// A null string is stored as an empty string, so null is never passed on to the base
			// class.
			set { SetExtendedAttribute("RuleType_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		public string ExercisesType_nvarchar
		{
			get { return GetExtendedAttribute("ExercisesType_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("ExercisesType_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		public long ClassID_bigint
		{
			get { return GetInt64("ClassID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// The three counts are stored independently, and nothing here keeps right plus wrong equal
		/// to the total: 10 total, 7 right and 2 wrong is stored as set.
		/// </summary>
		public int TotalQuestionCount_int
		{
			get { return GetInt32("TotalQuestionCount_int:Int:4"); }
			set { SetExtendedAttribute("TotalQuestionCount_int:Int:4", value.ToString()); }
		}
		public int RightQuestionCount_int
		{
			get { return GetInt32("RightQuestionCount_int:Int:4"); }
			set { SetExtendedAttribute("RightQuestionCount_int:Int:4", value.ToString()); }
		}
		public int WrongQuestionCount_int
		{
			get { return GetInt32("WrongQuestionCount_int:Int:4"); }
			set { SetExtendedAttribute("WrongQuestionCount_int:Int:4", value.ToString()); }
		}
		public int TotalUseTime_int
		{
			get { return GetInt32("TotalUseTime_int:Int:4"); }
			set { SetExtendedAttribute("TotalUseTime_int:Int:4", value.ToString()); }
		}
		/// <summary>
		/// 作业总分
		/// </summary>
		public double TotalScore_money
		{
			get { return GetDouble("TotalScore_money:Float:8"); }
			// double.ToString() follows the current culture, so the stored text depends on the
			// culture in effect when the setter runs, e.g. 12.5 becomes "12,5" where the decimal
			// separator is a comma.
			set { SetExtendedAttribute("TotalScore_money:Float:8", value.ToString()); }
		}
		/// <summary>
		/// 作业得分
		/// </summary>
		public double MyScore_money
		{
			get { return GetDouble("MyScore_money:Float:8"); }
			set { SetExtendedAttribute("MyScore_money:Float:8", value.ToString()); }
		}
		public string TotalQuestionTopicConfig_nvarchar
		{
			// This key's size part is 0, unlike the 100 of the other strings here; getter and
			// setter must keep the same full key, or they would address two different values.
			get { return GetExtendedAttribute("TotalQuestionTopicConfig_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("TotalQuestionTopicConfig_nvarchar:NVarChar:0", value == null ? "" : value); }
		}
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			// DateTime.ToString() uses the current culture's general pattern without fractional
			// seconds, so the sub-second part of the set value is not kept in the stored text.
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		#endregion
	}
}
