/*
 * Records one access to an online classroom (user ID, IP address, user name, visited link and
 * report time), each held as an entry in the inherited ExtendedAttribute store under a
 * name:type:size key.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 在线教室访问记录
    ///(WCR_SchoolClassRoom_DataPushFlow_View)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolClassRoom_DataPushFlow_View : ExtendedAttribute
    {
		#region 构造函数
		
		public WCR_SchoolClassRoom_DataPushFlow_View()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// ID(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 用户ID(UserID_bigint)
		/// </summary>
		public Int64 UserID_bigint
		{
			get { return GetInt64("UserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// IP地址(IpAddress_nvarchar)
		/// </summary>
		public String IpAddress_nvarchar
		{
			get { return GetExtendedAttribute("IpAddress_nvarchar:NVarChar:200"); }
			// Null strings become empty text before storage, here and in the other two string
			// setters.
			set { this.SetExtendedAttribute("IpAddress_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 名称(UserName_nvarchar)
		/// </summary>
		public String UserName_nvarchar
		{
			get { return GetExtendedAttribute("UserName_nvarchar:NVarChar:400"); }
			set { this.SetExtendedAttribute("UserName_nvarchar:NVarChar:400", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 访问过的链接(ViewUrl_nvarchar)
		/// </summary>
		public String ViewUrl_nvarchar
		{
			// ViewUrl_nvarchar has size 100 in its key, smaller than the 400 of UserName_nvarchar,
			// and the setter itself does not shorten longer text.
			get { return GetExtendedAttribute("ViewUrl_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("ViewUrl_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 上报访问时间(UpdateTime_datetime)
		/// </summary>
		public DateTime UpdateTime_datetime
		{
			get { return GetDateTime("UpdateTime_datetime:DateTime:8"); }
			// The time is written with DateTime.ToString(), so its text follows the current
			// culture.
			set { this.SetExtendedAttribute("UpdateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
