/*
 * Stores one purchase order of a user. It holds a title, a user id, a product type and product id,
 * an order status and an info text, an amount, and creation and last-update times. Each property
 * keeps its value in the ExtendedAttribute base under one fixed key of property name, SQL Server
 * type name and size. Setters write text, and the typed Get helpers read it back.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentOrder 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentOrder : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 订单标题
		/// </summary>
		public string Title_nvarchar
		{
			get { return GetExtendedAttribute("Title_nvarchar:NVarChar:400"); }
			set { SetExtendedAttribute("Title_nvarchar:NVarChar:400", value == null ? "" : value); }
		}
		public long UserID_bigint
		{
			get { return GetInt64("UserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
		}
		public string ProductType_nvarchar
		{
			get { return GetExtendedAttribute("ProductType_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("ProductType_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		/// <summary>
		/// WCR_VideoColumn编号
		/// </summary>
		public long ProductID_bigint
		{
			get { return GetInt64("ProductID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ProductID_bigint:BigInt:8", value.ToString()); }
		}
		/// <summary>
		/// 订单状态
		/// </summary>
		public string OrderStatus_nvarchar
		{
			get { return GetExtendedAttribute("OrderStatus_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("OrderStatus_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		public string OrderInfo_nvarchar
		{
			get { return GetExtendedAttribute("OrderInfo_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("OrderInfo_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		/// <summary>
		/// No other setter here touches LastUpdateTime, so changing the status does not refresh it
		/// and callers set it themselves.
		/// </summary>
		public DateTime LastUpdateTime_datetime
		{
			get { return GetDateTime("LastUpdateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("LastUpdateTime_datetime:DateTime:8", value.ToString()); }
		}
		public double Amount_money
		{
			// The amount is a double under a Float:8 key, and double.ToString() follows the
			// current culture, so 9.5 is written as "9,5" where the decimal separator is a comma.
			get { return GetDouble("Amount_money:Float:8"); }
			set { SetExtendedAttribute("Amount_money:Float:8", value.ToString()); }
		}
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		#endregion
	}
}
