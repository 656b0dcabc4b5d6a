/*
 * Declares eight record types, each inheriting ExtendedAttribute and exposing typed properties
 * with no backing fields of their own. Every getter reads, and every setter writes, a string entry
 * in the base class under a key of the form name:type:size. Reads go through the base's GetInt64,
 * GetInt32, GetBoolean, GetDateTime or GetExtendedAttribute, so how text becomes a number, flag or
 * time, and what a missing key returns, is decided there. All writes go through
 * SetExtendedAttribute as text: strings have null turned into an empty string, and numbers, flags
 * and times are converted with ToString. A getter and its setter must use the identical key, since
 * that string is the only link between them.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Runtime;
using Dapper;
using Ixdarix;
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// [Serializable] is not inherited, so each type here declares it itself. A serializer that
		/// checks the attribute, such as BinaryFormatter, throws for a subclass lacking it even
		/// when the base has it. The properties keep no fields of their own, so whatever is
		/// serialized is the state held by ExtendedAttribute.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 用户预约表
	/// </summary>
	public class WB_UserOrderList:ExtendedAttribute
	{
		/// <summary>
		/// 预约表ID
		///</summary>
		public Int64 ID_bigint
		{
            // The key has three colon-separated parts: the property name, a type name matching a
            // SqlDbType member, and a size. For fixed-width types the size is the byte width, so
            // BigInt pairs with 8 here and for every Int64 property below.
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    // Int64.ToString() writes plain decimal digits, so 1024 is stored as "1024". The
			    // base's GetInt64 turns that text back into a number, so what a missing or
			    // non-numeric entry yields is decided there.
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 预约类型
		///</summary>
		public string EntryType_nvarchar
		{
            get
            {
				return GetExtendedAttribute("EntryType_nvarchar:NVarChar:100");
            }
            set
            {
			    // A null string is stored as an empty string, so once stored, null and empty can
			    // no longer be told apart. NVarChar:100 carries a character length of 100, but the
			    // setter neither checks nor trims the value against it, and a longer string is
			    // passed on whole.
			    SetExtendedAttribute("EntryType_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户ID
		///</summary>
		public Int64 UserID_bigint
		{
            // UserID_bigint and UserName_nvarchar are separate keys written by separate setters.
            // Nothing keeps the name in step with the ID, so a caller changing one must set the
            // other itself.
            get
            {
				return GetInt64("UserID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("UserID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 预约用户账号
		///</summary>
		public string UserName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("UserName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户姓名
		///</summary>
		public string UserRealName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserRealName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("UserRealName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户手机号
		///</summary>
		public string UserPhone_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserPhone_nvarchar:NVarChar:100");
            }
            // Phone and email are plain strings with no format check. Any text is stored as given,
            // including the empty string that results from assigning null.
            set
            {
			    SetExtendedAttribute("UserPhone_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户邮箱
		///</summary>
		public string UserEmail_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserEmail_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("UserEmail_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户学校
		///</summary>
		public string UserSchool_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserSchool_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("UserSchool_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户年级
		///</summary>
		public string UserGradeLevel_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserGradeLevel_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("UserGradeLevel_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 预约用户是否是学身
		///</summary>
		public bool UserIsStudent_bit
		{
            get
            {
				// Bit keys carry size 1. GetBoolean in the base decides how the stored text,
				// written as the setter below shows, becomes a flag again.
				return GetBoolean("UserIsStudent_bit:Bit:1");
            }
            set
            {
			    // bool.ToString() gives "True" or "False" in that casing, whatever the current
			    // culture.
			    SetExtendedAttribute("UserIsStudent_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 学身姓名
		///</summary>
		public string StudentName_nvarchar
		{
            // StudentName_nvarchar is not tied to UserIsStudent_bit. Either can be set without the
            // other, and no setter clears the name when the flag changes.
            get
            {
				return GetExtendedAttribute("StudentName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("StudentName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreatedTime_datetime
		{
            get
            {
				// The getter relies on the base's GetDateTime to parse the text the setter wrote.
				// A key that was never set yields whatever the base gives for an absent entry,
				// since this DateTime cannot be null.
				return GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
			    // DateTime.ToString() uses the current culture's general pattern, which has no
			    // fraction of a second and no DateTimeKind. A time of 10:15:30.750 is therefore
			    // stored as 10:15:30, and the milliseconds are gone before GetDateTime reads it.
			    // Text written under one culture may also be read back under another.
			    SetExtendedAttribute("CreatedTime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 处理时间
		///</summary>
		public DateTime ExamineTime_datetime
		{
            get
            {
				return GetDateTime("ExamineTime_datetime:DateTime:8");
            }
            // Each time property writes only its own key. Setting ExamineTime_datetime does not
            // touch LastUpdate_datetime, so a caller that wants both updated must set both.
            set
            {
			    SetExtendedAttribute("ExamineTime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 订单状态
		///</summary>
		public string OrderStatus_nvarchar
		{
            // The status is free text keyed with size 100. No list of allowed values is checked
            // here, so any string, including empty, is stored.
            get
            {
				return GetExtendedAttribute("OrderStatus_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("OrderStatus_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 最后更新时间
		///</summary>
		public DateTime LastUpdate_datetime
		{
            get
            {
				return GetDateTime("LastUpdate_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("LastUpdate_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 最后处理信息
		///</summary>
		public string LastProccessMessage_nvarchar
		{
            get
            {
				// 4000 is the largest size among these keys. As with every string setter here, the
				// value is not trimmed to fit it.
				return GetExtendedAttribute("LastProccessMessage_nvarchar:NVarChar:4000");
            }
            set
            {
			    SetExtendedAttribute("LastProccessMessage_nvarchar:NVarChar:4000",value==null?"":value);
            }
		}
		/// <summary>
		/// 是否给预约用户后台电话沟通过
		///</summary>
		public bool IsCall_bit
		{
            get
            {
				return GetBoolean("IsCall_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("IsCall_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 沟通内容
		///</summary>
		public string CallContent_nvarchar
		{
            get
            {
				// This key's size part is 0 instead of a length. The accessors pass it through as
				// part of the key text and handle the value exactly like the other strings, so any
				// meaning of 0 lies with whatever reads the key.
				return GetExtendedAttribute("CallContent_nvarchar:NVarChar:0");
            }
            set
            {
			    SetExtendedAttribute("CallContent_nvarchar:NVarChar:0",value==null?"":value);
            }
		}
		/// <summary>
		/// 下一步处理时间
		///</summary>
		public DateTime NextProccessTime_datetime
		{
            get
            {
				// The base matches on the key text, spelling included. Changing it in only the
				// getter or only the setter would write under one key and read from another, so
				// the two strings must always be edited together.
				return GetDateTime("NextProccessTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("NextProccessTime_datetime:DateTime:8",value.ToString());
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// Holds a task's name, address, interval and times as stored values. The class itself
		/// schedules and runs nothing, and no property computes one field from another.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 自动化任务表
	/// </summary>
	public class WCR_AutoTask:ExtendedAttribute
	{
		/// <summary>
		/// 任务ID
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 任务名称
		///</summary>
		public string Name_nvarchar
		{
            get
            {
				return GetExtendedAttribute("Name_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("Name_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 任务地址
		///</summary>
		public string Url_nvarchar
		{
            get
            {
				// The address is plain text keyed with size 1000. It is not parsed as a Uri, so
				// malformed or relative addresses are stored as given.
				return GetExtendedAttribute("Url_nvarchar:NVarChar:1000");
            }
            set
            {
			    SetExtendedAttribute("Url_nvarchar:NVarChar:1000",value==null?"":value);
            }
		}
		/// <summary>
		/// 任务备注
		///</summary>
		public string Remark_nvarchar
		{
            get
            {
				return GetExtendedAttribute("Remark_nvarchar:NVarChar:400");
            }
            set
            {
			    SetExtendedAttribute("Remark_nvarchar:NVarChar:400",value==null?"":value);
            }
		}
		/// <summary>
		/// 执行间隔(毫秒)
		///</summary>
		public Int64 TimeInterval_bigint
		{
            get
            {
				// The interval is an Int64 with no range check. Setting 60000 stores "60000", and
				// 0 or a negative number is stored just as readily.
				return GetInt64("TimeInterval_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("TimeInterval_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 任务状态
		///</summary>
		public string Status_nvarchar
		{
            get
            {
				// Status uses size 40, smaller than most string keys in this file, but as with the
				// others the setter does not enforce it.
				return GetExtendedAttribute("Status_nvarchar:NVarChar:40");
            }
            set
            {
			    SetExtendedAttribute("Status_nvarchar:NVarChar:40",value==null?"":value);
            }
		}
		/// <summary>
		/// 开始时间
		///</summary>
		public DateTime StartTime_datetime
		{
            get
            {
				// StartTime and EndTime are separate keys with no ordering kept between them, so
				// an end before the start is stored without complaint.
				return GetDateTime("StartTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("StartTime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 结束时间
		///</summary>
		public DateTime EndTime_datetime
		{
            get
            {
				return GetDateTime("EndTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("EndTime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 上次执行时间
		///</summary>
		public DateTime LastExecutetime_datetime
		{
            // Nothing here updates this time when a task runs; it changes only when a caller
            // assigns it. Its whole-second precision comes from the setter's ToString.
            get
            {
				return GetDateTime("LastExecutetime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("LastExecutetime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 任务执行类型
		///</summary>
		public string TaskImplementType_nvarchar
		{
            get
            {
				return GetExtendedAttribute("TaskImplementType_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("TaskImplementType_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// Several IDs are stored beside copies of their names (major, course). The setters keep no
		/// link between them, so changing MajorID_bigint leaves MajorName_nvarchar as it was.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 章
	/// </summary>
	public class WCR_Chapter:ExtendedAttribute
	{
		/// <summary>
		/// ID
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 公司ID
		///</summary>
		public Int64 CompanyID_bigint
		{
            // CompanyID, SchoolID and MajorID are independent Int64 values, and no check here
            // makes them agree with one another.
            get
            {
				return GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 学校ID
		///</summary>
		public Int64 SchoolID_bigint
		{
            get
            {
				return GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 专业ID
		///</summary>
		public Int64 MajorID_bigint
		{
            get
            {
				return GetInt64("MajorID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 专业名称
		///</summary>
		public string MajorName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("MajorName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 课程ID
		///</summary>
		public Int64 CourseID_bigint
		{
            get
            {
				return GetInt64("CourseID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CourseID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 课程名称
		///</summary>
		public string CourseName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("CourseName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 章名
		///</summary>
		public string Name_nvarchar
		{
            get
            {
				return GetExtendedAttribute("Name_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("Name_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 排序
		///</summary>
		public Int64 Sort_bigint
		{
            // Sort is a plain Int64. No uniqueness or gap-free order among chapters is kept here,
            // so two chapters may hold the same value.
            get
            {
				return GetInt64("Sort_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("Sort_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 操作人
		///</summary>
		public Int64 OperatorUserID_bigint
		{
            get
            {
				return GetInt64("OperatorUserID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("OperatorUserID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 操作人姓名
		///</summary>
		public string OperatorName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            // No setter or constructor here fills CreateTime_datetime. A new instance therefore
            // reports whatever GetDateTime returns for an unset key until a caller assigns it.
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// Each record stores sender and receiver as separate type and ID pairs, plus
		/// FirstRecordID_bigint naming another record by ID. The properties only hold these values
		/// and enforce no relation among them.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 课堂弹幕答疑记录
	/// </summary>
	public class WCR_ClassBarrageLetterRecord:ExtendedAttribute
	{
		/// <summary>
		/// ID
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 课程排课表 ID
		///</summary>
		public Int64 CoursePlanID_bigint
		{
            get
            {
				return GetInt64("CoursePlanID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 公司ID
		///</summary>
		public Int64 CompanyID_bigint
		{
            get
            {
				return GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 学校ID
		///</summary>
		public Int64 SchoolID_bigint
		{
            get
            {
				return GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 教室ID
		///</summary>
		public Int64 ClassRoomID_bigint
		{
            get
            {
				return GetInt64("ClassRoomID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ClassRoomID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 老师ID_用户ID
		///</summary>
		public Int64 ClassID_bigint
		{
            get
            {
				return GetInt64("ClassID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ClassID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 发送消息类型
		///</summary>
		public string SendType_nvarchar
		{
            get
            {
				return GetExtendedAttribute("SendType_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("SendType_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 发送的消息
		///</summary>
		public string SendInfo_nvarchar
		{
            // The message text is keyed with size 1000, but the setter passes longer text through
            // unchanged.
            get
            {
				return GetExtendedAttribute("SendInfo_nvarchar:NVarChar:1000");
            }
            set
            {
			    SetExtendedAttribute("SendInfo_nvarchar:NVarChar:1000",value==null?"":value);
            }
		}
		/// <summary>
		/// 是否匿名内容
		///</summary>
		public bool IsMan_bit
		{
            get
            {
				return GetBoolean("IsMan_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("IsMan_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 是否已回复
		///</summary>
		public bool IsRead_bit
		{
            get
            {
				return GetBoolean("IsRead_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("IsRead_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 最初问题 ID
		///</summary>
		public Int64 FirstRecordID_bigint
		{
            // Another record's ID is held only as a number. Nothing here checks that the record
            // exists, and 0 or any other value is stored as given.
            get
            {
				return GetInt64("FirstRecordID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("FirstRecordID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 来源类型  1 前端  2 后端 3 兼容处理中控收回_发送者是中控
		///</summary>
		public Int32 FromObjectType_int
		{
            // Int:4 pairs this Int32 property with a 4-byte int. This property and
            // ToObjectType_int are the only ones in the file read through GetInt32.
            get
            {
				return GetInt32("FromObjectType_int:Int:4");
            }
            // Any Int32 is accepted. The codes listed in the summary are not validated, so 7, for
            // example, is stored as "7" just like a listed code.
            set
            {
			    SetExtendedAttribute("FromObjectType_int:Int:4",value.ToString());
            }
		}
		/// <summary>
		/// 用户ID   空  或者 def(也是空)
		///</summary>
		public Int64 FromUserID_bigint
		{
            get
            {
				return GetInt64("FromUserID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("FromUserID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 没用
		///</summary>
		public string FromUserName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("FromUserName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("FromUserName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 接收者类型   1学生端   2老师端   0中控    全部废弃_走课堂直播间 即 WCR_ClassRecord 表
		///</summary>
		public Int32 ToObjectType_int
		{
            // ToObjectType_int is stored and read the same way as FromObjectType_int. Its summary
            // codes are likewise unchecked, and the setter still writes whatever value it is
            // given.
            get
            {
				return GetInt32("ToObjectType_int:Int:4");
            }
            set
            {
			    SetExtendedAttribute("ToObjectType_int:Int:4",value.ToString());
            }
		}
		/// <summary>
		/// 接收者ID
		///</summary>
		public Int64 ToUserID_bigint
		{
            get
            {
				return GetInt64("ToUserID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ToUserID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 没用
		///</summary>
		public string ToUserName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("ToUserName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("ToUserName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// Records one courseware event as text fields (type, handling component, parameters, GUID)
		/// plus teacher and course plan IDs. The class interprets none of the text.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 直播课程课件事件
	/// </summary>
	public class WCR_ClassCoursewareEvent:ExtendedAttribute
	{
		/// <summary>
		/// ID
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 老师ID
		///</summary>
		public Int64 TeacherID_bigint
		{
            get
            {
				return GetInt64("TeacherID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("TeacherID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 事件类型      resourcetype         ppt              常用事件：大小样式改变、翻页、撤销、全屏、盖题、删除、关闭、设备对讲、白板打开 关闭、直播间挪动位置  
		///</summary>
		public string EventType_nvarchar
		{
            get
            {
				return GetExtendedAttribute("EventType_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("EventType_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 事件处理组件      dialogBasic.swf   常用组件 ： render对象    draw.swf
		///</summary>
		public string HandleObj_nvarchar
		{
            get
            {
				return GetExtendedAttribute("HandleObj_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("HandleObj_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 参数
		///</summary>
		public string Params_nvarchar
		{
            // Params is free text keyed with size 4000. No format is parsed here, so structured
            // parameters must be encoded and decoded by callers.
            get
            {
				return GetExtendedAttribute("Params_nvarchar:NVarChar:4000");
            }
            set
            {
			    SetExtendedAttribute("Params_nvarchar:NVarChar:4000",value==null?"":value);
            }
		}
		/// <summary>
		/// 课件GUID   同MD5 值
		///</summary>
		public string GUID_nvarchar
		{
            // The GUID is kept as a string, not as System.Guid, so no format is checked. Comparing
            // two records means comparing strings, where case matters under ordinal comparison.
            get
            {
				return GetExtendedAttribute("GUID_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("GUID_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 课程计划表 ID
		///</summary>
		public Int64 CoursePlanID_bigint
		{
            // The key text CoursePlanID_bigint:BigInt:8 also appears in the barrage and note
            // records, but the key text alone does not link records of different classes.
            get
            {
				return GetInt64("CoursePlanID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// A note record copies names beside the IDs for course, chapter, classroom, teacher and
		/// class. As in the chapter type, setting an ID never updates the matching name.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 课堂讲义记录表
	/// </summary>
	public class WCR_ClassNoteRecord:ExtendedAttribute
	{
		/// <summary>
		/// ID
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 公司ID
		///</summary>
		public Int64 CompanyID_bigint
		{
            get
            {
				return GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 学校ID
		///</summary>
		public Int64 SchoolID_bigint
		{
            get
            {
				return GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 课程ID
		///</summary>
		public Int64 CourseID_bigint
		{
            get
            {
				return GetInt64("CourseID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CourseID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 课程名称
		///</summary>
		public string CourseName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("CourseName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 章ID
		///</summary>
		public Int64 ChapterID_bigint
		{
            get
            {
				return GetInt64("ChapterID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ChapterID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 章名称
		///</summary>
		public string ChapterName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 教室ID
		///</summary>
		public Int64 ClassRoomID_bigint
		{
            get
            {
				return GetInt64("ClassRoomID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ClassRoomID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 教室名称
		///</summary>
		public string ClassRoomName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("ClassRoomName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 老师ID
		///</summary>
		public Int64 TeacherID_bigint
		{
            get
            {
				return GetInt64("TeacherID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("TeacherID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 老师姓名
		///</summary>
		public string TeacherName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("TeacherName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("TeacherName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 班级ID
		///</summary>
		public Int64 SchoolClassID_bigint
		{
            get
            {
				return GetInt64("SchoolClassID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("SchoolClassID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 班级名称
		///</summary>
		public string SchoolClassName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("SchoolClassName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 课程计划表ID
		///</summary>
		public Int64 CoursePlanID_bigint
		{
            get
            {
				return GetInt64("CoursePlanID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CoursePlanID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 讲义内容
		///</summary>
		public string Content_nvarchar
		{
            // Content uses the same size 0 as the other long text keys. The note body is stored
            // whole, through the same null-to-empty path as every string.
            get
            {
				return GetExtendedAttribute("Content_nvarchar:NVarChar:0");
            }
            set
            {
			    SetExtendedAttribute("Content_nvarchar:NVarChar:0",value==null?"":value);
            }
		}
		/// <summary>
		/// 操作人ID
		///</summary>
		public Int64 OperatorUserID_bigint
		{
            get
            {
				return GetInt64("OperatorUserID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("OperatorUserID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 操作人
		///</summary>
		public string OperatorName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// Holds one camera's connection details and stream addresses as text, plus three flags.
		/// Nothing here connects to the camera or builds an address from IP and port.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 直播课堂教室摄像头设置
	/// </summary>
	public class WCR_ClassRoomCameraSystem:ExtendedAttribute
	{
		/// <summary>
		/// ID
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 商业ID
		///</summary>
		public Int64 CompanyID_bigint
		{
            get
            {
				return GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 学校ID
		///</summary>
		public Int64 ShcoolID_bigint
		{
            // The key is spelled ShcoolID, matching the property. Because the base matches the key
            // text, renaming it in one accessor only would separate stored values from reads.
            get
            {
				return GetInt64("ShcoolID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ShcoolID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 教室ID
		///</summary>
		public Int64 SchoolClassRoomID_bigint
		{
            get
            {
				return GetInt64("SchoolClassRoomID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("SchoolClassRoomID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 摄像头名称
		///</summary>
		public string Name_nvarchar
		{
            get
            {
				return GetExtendedAttribute("Name_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("Name_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 摄像头IP地址
		///</summary>
		public string IP_nvarchar
		{
            // The IP is plain text with no address parsing, so host names or malformed values are
            // stored as given.
            get
            {
				return GetExtendedAttribute("IP_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("IP_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 摄像头端口
		///</summary>
		public string Port_nvarchar
		{
            // Port is text rather than a number, so "8080", for example, is stored as given.
            // Nothing checks that it is numeric or within 0 to 65535.
            get
            {
				return GetExtendedAttribute("Port_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("Port_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 账号
		///</summary>
		public string UserName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("UserName_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("UserName_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 密码
		///</summary>
		public string Password_nvarchar
		{
            get
            {
				return GetExtendedAttribute("Password_nvarchar:NVarChar:100");
            }
            set
            {
			    SetExtendedAttribute("Password_nvarchar:NVarChar:100",value==null?"":value);
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
		/// <summary>
		/// 是不是无线设备
		///</summary>
		public bool IsWifiCamera_bit
		{
            get
            {
				return GetBoolean("IsWifiCamera_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("IsWifiCamera_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 高清流地址
		///</summary>
		public string RMTPHDUrl_nvarchar
		{
            // The four stream address keys are independent: setting the HD address does not fill
            // the SD one. Each is keyed with size 200, which the setter does not check.
            get
            {
				return GetExtendedAttribute("RMTPHDUrl_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("RMTPHDUrl_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 标清流地址
		///</summary>
		public string RMTPSDUrl_nvarchar
		{
            get
            {
				return GetExtendedAttribute("RMTPSDUrl_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("RMTPSDUrl_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 高清HLS地址
		///</summary>
		public string HLSHDUrl_nvarchar
		{
            get
            {
				return GetExtendedAttribute("HLSHDUrl_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("HLSHDUrl_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 标清HLS地址
		///</summary>
		public string HLSSDUrl_nvarchar
		{
            get
            {
				return GetExtendedAttribute("HLSSDUrl_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("HLSSDUrl_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 是否是LiveGo直播
		///</summary>
		public bool Is_LiveGo_bit
		{
            // Is_LiveGo_bit, Is_tongping_bit and IsWifiCamera_bit are separate keys. Nothing here
            // keeps them mutually exclusive, so any combination can be stored.
            get
            {
				return GetBoolean("Is_LiveGo_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("Is_LiveGo_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 是否是中控同屏设备
		///</summary>
		public bool Is_tongping_bit
		{
            get
            {
				return GetBoolean("Is_tongping_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("Is_tongping_bit:Bit:1",value.ToString());
            }
		}
	}
}
namespace Ixdarix.WebBase.Components
{
		/// <summary>
		/// Describes one task with course and chapter context, a type, a parameter string and two
		/// flags. As with the other types, it stores values and decides nothing from them.
		/// </summary>
		[Serializable]
	/// <summary>
	/// 直播课课堂学生作业
	/// </summary>
	public class WCR_ClassStudentTask:ExtendedAttribute
	{
		/// <summary>
		/// 主键
		///</summary>
		public Int64 ID_bigint
		{
            get
            {
				return GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 任务名称
		///</summary>
		public string TaskName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("TaskName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("TaskName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 公司ID
		///</summary>
		public Int64 CompanyID_bigint
		{
            get
            {
				return GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CompanyID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 学校ID
		///</summary>
		public Int64 SchoolID_bigint
		{
            get
            {
				return GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("SchoolID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 专业ID
		///</summary>
		public Int64 MajorID_bigint
		{
            get
            {
				return GetInt64("MajorID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("MajorID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 专业名称
		///</summary>
		public string MajorName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("MajorName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("MajorName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 课程ID
		///</summary>
		public Int64 CourseID_bigint
		{
            get
            {
				return GetInt64("CourseID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CourseID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 课程名称
		///</summary>
		public string CourseName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("CourseName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 章ID
		///</summary>
		public Int64 ChapterID_bigint
		{
            get
            {
				return GetInt64("ChapterID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("ChapterID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 章名称
		///</summary>
		public string ChapterName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 任务类型
		///</summary>
		public string TaskType_nvarchar
		{
            get
            {
				return GetExtendedAttribute("TaskType_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("TaskType_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 任务参数
		///</summary>
		public string TaskParam_nvarchar
		{
            // TaskParam uses size 0 like the other long text keys. Its content is not parsed here,
            // so callers must keep TaskType_nvarchar and TaskParam_nvarchar consistent.
            get
            {
				return GetExtendedAttribute("TaskParam_nvarchar:NVarChar:0");
            }
            set
            {
			    SetExtendedAttribute("TaskParam_nvarchar:NVarChar:0",value==null?"":value);
            }
		}
		/// <summary>
		/// 是否启用
		///</summary>
		public bool IsEnable_bit
		{
            // IsEnable_bit and IsShare_bit are independent. No setter consults the other flag, so
            // a disabled task can still be marked shared.
            get
            {
				return GetBoolean("IsEnable_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("IsEnable_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 是否共享
		///</summary>
		public bool IsShare_bit
		{
            get
            {
				return GetBoolean("IsShare_bit:Bit:1");
            }
            set
            {
			    SetExtendedAttribute("IsShare_bit:Bit:1",value.ToString());
            }
		}
		/// <summary>
		/// 创建人ID
		///</summary>
		public Int64 CreateUserID_bigint
		{
            // CreateUserID_bigint and CreateUserName_nvarchar are set separately. The name is a
            // stored copy, not looked up from the ID.
            get
            {
				return GetInt64("CreateUserID_bigint:BigInt:8");
            }
            set
            {
			    SetExtendedAttribute("CreateUserID_bigint:BigInt:8",value.ToString());
            }
		}
		/// <summary>
		/// 创建人姓名
		///</summary>
		public string CreateUserName_nvarchar
		{
            get
            {
				return GetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200");
            }
            set
            {
			    SetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200",value==null?"":value);
            }
		}
		/// <summary>
		/// 创建时间
		///</summary>
		public DateTime CreateTime_datetime
		{
            get
            {
				return GetDateTime("CreateTime_datetime:DateTime:8");
            }
            // As elsewhere, the creation time is stored via ToString and so keeps only whole
            // seconds. This class never sets it automatically.
            set
            {
			    SetExtendedAttribute("CreateTime_datetime:DateTime:8",value.ToString());
            }
		}
	}
}
