/*
 * Stores one stream record for an online classroom: push, pull and HLS addresses, the pushing
 * side's IP, display details, a popularity count, start and end times and a headcount. Like the
 * other entity classes, it keeps nothing in fields of its own. Each property is a pair of calls
 * into the inherited ExtendedAttribute store under a key of the form name:type:size. Strings are
 * changed from null to empty text before storage, while numbers, booleans and dates are passed on
 * as their ToString() text and read back by the typed getters.
 */
using System;


namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 教室上传的视频流数据
    ///(WCR_SchoolClassRoom_DataPushFlow)
    /// </summary>
    [System.Serializable]
    public class WCR_SchoolClassRoom_DataPushFlow : ExtendedAttribute
    {
		#region 构造函数
		
		/// <summary>
		/// The empty constructor leaves every key unset until a setter runs.
		/// </summary>
		public WCR_SchoolClassRoom_DataPushFlow()
        {

        }
		#endregion
	
		#region 实体属性
		
		/// <summary>
		/// 在线教室流数据表(ID_bigint)
		/// </summary>
		public Int64 ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 在线教室ID(ClassRoomID_bigint)
		/// </summary>
		public Int64 ClassRoomID_bigint
		{
			get { return GetInt64("ClassRoomID_bigint:BigInt:8"); }
			set { this.SetExtendedAttribute("ClassRoomID_bigint:BigInt:8", value.ToString()); }
		}
		
		/// <summary>
		/// 推流地址(PushUrl_nvarchar)
		/// </summary>
		public String PushUrl_nvarchar
		{
			// The three URL properties use size 1000 in their keys, larger than the 100 used for
			// IP_Aaddress_nvarchar. That size lives only in the key text, not in the property
			// type.
			get { return GetExtendedAttribute("PushUrl_nvarchar:NVarChar:1000"); }
			set { this.SetExtendedAttribute("PushUrl_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 拉流地址(PullUrl_nvarchar)
		/// </summary>
		public String PullUrl_nvarchar
		{
			get { return GetExtendedAttribute("PullUrl_nvarchar:NVarChar:1000"); }
			set { this.SetExtendedAttribute("PullUrl_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// HLS流地址(M3U8Url_nvarchar)
		/// </summary>
		public String M3U8Url_nvarchar
		{
			get { return GetExtendedAttribute("M3U8Url_nvarchar:NVarChar:1000"); }
			set { this.SetExtendedAttribute("M3U8Url_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 推流端IP(IP_Aaddress_nvarchar)
		/// </summary>
		public String IP_Aaddress_nvarchar
		{
			// Key and property name both keep the spelling IP_Aaddress_nvarchar, and any caller
			// reading this entry by key needs that exact text.
			get { return GetExtendedAttribute("IP_Aaddress_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("IP_Aaddress_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 在线教室名称(ClassRoomName_nvarchar)
		/// </summary>
		public String ClassRoomName_nvarchar
		{
			get { return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200"); }
			set { this.SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 是否在线上课(IsOnline_bit)
		/// </summary>
		public Boolean IsOnline_bit
		{
			// IsOnline_bit is passed on as the text True or False by Boolean.ToString().
			get { return GetBoolean("IsOnline_bit:Bit:1"); }
			set { this.SetExtendedAttribute("IsOnline_bit:Bit:1", value.ToString()); }
		}
		
		/// <summary>
		/// 课程截图(img_nvarchar)
		/// </summary>
		public String img_nvarchar
		{
			get { return GetExtendedAttribute("img_nvarchar:NVarChar:1000"); }
			set { this.SetExtendedAttribute("img_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 课程标题(Title_nvarchar)
		/// </summary>
		public String Title_nvarchar
		{
			get { return GetExtendedAttribute("Title_nvarchar:NVarChar:300"); }
			set { this.SetExtendedAttribute("Title_nvarchar:NVarChar:300", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 热度(Popularity_int)
		/// </summary>
		public Int32 Popularity_int
		{
			// Popularity_int goes through GetInt32 while the IDs use GetInt64, matching the Int:4
			// and BigInt:8 parts of their keys.
			get { return GetInt32("Popularity_int:Int:4"); }
			set { this.SetExtendedAttribute("Popularity_int:Int:4", value.ToString()); }
		}
		
		/// <summary>
		/// 姓名(TeacherName_nvarchar)
		/// </summary>
		public String TeacherName_nvarchar
		{
			get { return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:100"); }
			set { this.SetExtendedAttribute("TeacherName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 学校(TeacherSchool_nvarchar)
		/// </summary>
		public String TeacherSchool_nvarchar
		{
			get { return GetExtendedAttribute("TeacherSchool_nvarchar:NVarChar:300"); }
			set { this.SetExtendedAttribute("TeacherSchool_nvarchar:NVarChar:300", (value == null) ? "" : value); }
		}
		
		/// <summary>
		/// 职称(Rankoftitle_nvarchar)
		/// </summary>
		public String Rankoftitle_nvarchar
		{
			get { return GetExtendedAttribute("Rankoftitle_nvarchar:NVarChar:300"); }
			set { this.SetExtendedAttribute("Rankoftitle_nvarchar:NVarChar:300", (value == null) ? "" : value); }
		}
		/// <summary>
		/// 开始时间(StartTime_datetime)
		/// </summary>
		public DateTime StartTime_datetime
		{
			// StartTime_datetime and EndTime_datetime are independent entries, and nothing here
			// checks that the end comes after the start.
			get { return GetDateTime("StartTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("StartTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// 结束时间(EndTime_datetime)
		/// </summary>
		public DateTime EndTime_datetime
		{
			get { return GetDateTime("EndTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("EndTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// 上课总人数(SupperPerson_int)
		/// </summary>
		public Int32 SupperPerson_int
		{
			// SupperPerson_int is a plain stored count and is not derived from any other property
			// of this record.
			get { return GetInt32("SupperPerson_int:Int:4"); }
			set { this.SetExtendedAttribute("SupperPerson_int:Int:4", value.ToString()); }
		}
		/// <summary>
		/// 更新时间(UpdateTime_datetime)
		/// </summary>
		public DateTime UpdateTime_datetime
		{
			// UpdateTime_datetime only changes when a caller sets it. No other setter here touches
			// it, so it does not refresh by itself when other values change.
			get { return GetDateTime("UpdateTime_datetime:DateTime:8"); }
			set { this.SetExtendedAttribute("UpdateTime_datetime:DateTime:8", value.ToString()); }
		}
	
		#endregion
		
    }
}
