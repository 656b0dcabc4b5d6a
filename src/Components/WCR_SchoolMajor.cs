/*
 * Describes one major of a school: tenant and school IDs, name, introduction, length of study,
 * expiry years, training objective, enable flag, operator and a time. Values are held only as
 * entries of the inherited ExtendedAttribute store, read through typed getters and written as
 * text.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 专业
    ///(WCR_SchoolMajor)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolMajor : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// Does no setup, so a new major has no stored values.
		/// </summary>
		public WCR_SchoolMajor()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// 专业ID(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 租户ID(CompanyID_bigint)
		/// </summary>
		public Int64 CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 学校ID(SchoolID_bigint)
		/// </summary>
		public Int64 SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 名称(Name_nvarchar)
		/// </summary>
		public String Name_nvarchar
		{
			get { return GetExtendedAttribute("Name_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 简介(Introduce_nvarchar)
		/// </summary>
		public String Introduce_nvarchar
		{
			// Introduce_nvarchar keeps the size 0 in its key, as in WCR_SchoolCourse, and getter
			// and setter must keep the same text.
			get { return GetExtendedAttribute("Introduce_nvarchar:NVarChar:0"); }
			set { this.SetExtendedAttribute("Introduce_nvarchar:NVarChar:0", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 学制(StudyYear_money)
		/// </summary>
		public Double StudyYear_money
		{
			// StudyYear_money and ExpiryYear_money are Doubles read by GetDouble under Float:8
			// keys, so fractional values such as 3.5 can be set.
			get { return GetDouble("StudyYear_money:Float:8"); }
			// Double.ToString() follows the current culture, writing 3.5 as 3,5 where a comma is
			// the decimal separator.
			set { this.SetExtendedAttribute("StudyYear_money:Float:8", value.ToString()); }
		}
		
		/// <summary>
		/// 滞留年限(ExpiryYear_money)
		/// </summary>
		public Double ExpiryYear_money
		{
			// ExpiryYear_money is not checked against StudyYear_money, and either may be set to
			// any Double.
			get { return GetDouble("ExpiryYear_money:Float:8"); }
			set { this.SetExtendedAttribute("ExpiryYear_money:Float:8", value.ToString()); }
		}
		
		/// <summary>
		/// 培养目标(TrainObjective_nvarchar)
		/// </summary>
		public String TrainObjective_nvarchar
		{
			// TrainObjective_nvarchar has the largest size in this class, 4000, but the setter
			// passes longer text on unchanged.
			get { return GetExtendedAttribute("TrainObjective_nvarchar:NVarChar:4000"); }
			set { this.SetExtendedAttribute("TrainObjective_nvarchar:NVarChar:4000", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 是否启用专业(IsEnable_bit)
		/// </summary>
		public Boolean IsEnable_bit
		{
			// IsEnable_bit is passed on as True or False.
			get { return GetBoolean("IsEnable_bit:Bit:1"); }
			set { this.SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString()); }
		}
		
		/// <summary>
		/// 操作用户ID_bigint(OperatorUserID_bigint)
		/// </summary>
		public Int64 OperatorUserID_bigint
		{
			get { return GetInt64("OperatorUserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 当操作用户时，记录操作的用户姓名(OperatorName_nvarchar)
		/// </summary>
		public String OperatorName_nvarchar
		{
			get { return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 创建/更新时间(CreateTime_datetime)
		/// </summary>
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
