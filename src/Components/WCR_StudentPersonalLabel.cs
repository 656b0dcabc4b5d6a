/*
 * Stores one scored label given to a student. It holds company, school and student ids, the label
 * id, a single score, a source type text, the rater's id and name, and a creation time. Values are
 * held in the ExtendedAttribute base under fixed keys of property name, SQL Server type name and
 * size. They are written as text and read back through typed helpers.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentPersonalLabel 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentPersonalLabel : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		public long CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		public long SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		public long StudentUserID_bigint
		{
			get { return GetInt64("StudentUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// WCR_PersonalLabel表ID
		/// </summary>
		public long PersonalLabelID_bigint
		{
			get { return GetInt64("PersonalLabelID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("PersonalLabelID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 单次分数
		/// </summary>
		public double Score_money
		{
			// Each record holds one score only and no total is kept here, so any total across
			// records has to be computed outside this class.
			get { return GetDouble("Score_money:Float:8"); }
			set { SetExtendedAttribute("Score_money:Float:8", value.ToString()); }
		}
		/// <summary>
		/// 来源类型 参考枚举StudentPersonalLabelSourceTypeEnum
		/// </summary>
		public string SourceType_nvarchar
		{
			// The setter accepts any text, not only names the referenced enum defines, and null
			// becomes an empty string.
			get { return GetExtendedAttribute("SourceType_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("SourceType_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		/// <summary>
		/// 评价人编号
		/// </summary>
		public long RatingPersonalUserID_bigint
		{
			// The rater's id and name are set independently, and nothing keeps them matching.
			get { return GetInt64("RatingPersonalUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("RatingPersonalUserID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 评价人姓名
		/// </summary>
		public string RatingPersonalName_nvarchar
		{
			get { return GetExtendedAttribute("RatingPersonalName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("RatingPersonalName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		#endregion
	}
}
