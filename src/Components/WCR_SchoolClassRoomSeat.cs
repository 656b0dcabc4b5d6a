/*
 * Holds one seat record as a property bag inherited from ExtendedAttribute, where every property
 * reads and writes a single entry keyed by a string of column name, type name and size. Getters
 * convert through GetInt64, GetInt32, GetBoolean, GetDateTime or GetExtendedAttribute. Setters
 * turn the value into text and pass it to SetExtendedAttribute. No property depends on another, so
 * they may be set in any order, and the class keeps no fields of its own.
 */
using System;
using System.Web;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 学校班级的上传流数据
    ///(WCR_SchoolClassRoomSeat)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolClassRoomSeat : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// Adds no setup of its own, so a property that was never set reads back whatever the
		/// inherited getter yields for a key that was never stored.
		/// </summary>
		public WCR_SchoolClassRoomSeat()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// ID(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			// Getter and setter must use the same key text, here ID_bigint:BigInt:8. Changing it
			// in only one of them would make reads miss the values written by the setter.
			get { return GetInt64("ID_bigint:BigInt:8"); }
			// Int64.ToString() writes plain digits, so 42 is passed on as the text 42.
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
		/// 所属在哪所学校(SchoolID_bigint)
		/// </summary>
		public Int64 SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 所属班级ID(RoomID_bigint)
		/// </summary>
		public Int64 RoomID_bigint
		{
			get { return GetInt64("RoomID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("RoomID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 座位号字母+数字，分组用（SerialNumber_int）
		/// </summary>
		public Int32 SerialNumber_int
		{
			get { return GetInt32("SerialNumber_int:Int:4"); }
			set { this.SetExtendedAttribute("SerialNumber_int:Int:4", value.ToString()); }
		}
		
		/// <summary>
		/// 获取组号名字A1，A2（从新定义,方便修改）(GroupName_nvarchar)
		/// </summary>
		public String GroupName_nvarchar
		{
			get { return GetExtendedAttribute("GroupName_nvarchar:NVarChar:200"); }
			// A null name is stored as an empty string, so this setter never passes null to
			// SetExtendedAttribute.
			set { this.SetExtendedAttribute("GroupName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 上课人手机mac地址(MacAddress_nvarchar)
		/// </summary>
		public String MacAddress_nvarchar
		{
			get { return GetExtendedAttribute("MacAddress_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("MacAddress_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 是否男性（IsMan_bit）
		/// </summary>
		public Boolean IsMan_bit
		{
			get { return GetBoolean("IsMan_bit:Bit:1"); }
			// Boolean.ToString() passes the text True or False.
			set { this.SetExtendedAttribute("IsMan_bit:Bit:1", value.ToString()); }
		}
		
		/// <summary>
		/// 登录的用户ID(LoginUserID_bigint)
		/// </summary>
		public Int64 LoginUserID_bigint
		{
			get { return GetInt64("LoginUserID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("LoginUserID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 登录的姓名(LoginUserName_nvarchar)
		/// </summary>
		public String LoginUserName_nvarchar
		{
			get { return GetExtendedAttribute("LoginUserName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("LoginUserName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 登录时间(LoginTime_datetime)
		/// </summary>
		public DateTime LoginTime_datetime
		{
			get { return GetDateTime("LoginTime_datetime:DateTime:8"); }
			// DateTime.ToString() with no format follows the current culture, so the stored text
			// can differ between threads with different cultures, and GetDateTime has to read that
			// same form back.
			set { this.SetExtendedAttribute("LoginTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// 所属班级ID(ClassID_bigint)
		/// </summary>
		public Int64 ClassID_bigint
		{
			// ClassID_bigint and RoomID_bigint use different keys, so setting one leaves the other
			// unchanged even though both carry the same description.
			get { return GetInt64("ClassID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString()); }
		}
		
		
		/// <summary>
		/// 班上课计划ID，考试计划或，标准上课计划或课程上课标准流程 ClassCoursePlanID_bigint
		/// </summary>
		public Int64 ClassCoursePlanID_bigint
		{
			get { return GetInt64("ClassCoursePlanID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ClassCoursePlanID_bigint:BigInt:8", value.ToString()); }
		}
		

		/// <summary>
		/// 默认科目数据用户 DefaultUserId_bigint
		/// </summary>
		public Int64 DefaultUserId_bigint
		{
			get { return GetInt64("DefaultUserId_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("DefaultUserId_bigint:BigInt:8", value.ToString()); }
		}
		
		
		/// <summary>
		/// 默认科目名称 DefaultUserName_nvarchar
		/// </summary>
		public String DefaultUserName_nvarchar
		{
			get { return GetExtendedAttribute("DefaultUserName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("DefaultUserName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}

	
		#endregion
		
    }
}
