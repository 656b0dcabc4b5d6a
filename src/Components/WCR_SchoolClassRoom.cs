/*
 * Describes a classroom as typed properties over ExtendedAttribute. It covers the school and
 * company links, identity and description, capacity, edit status, sync details, responsible person
 * and recording support. Getters read through the base helper that matches each property's type,
 * and setters store the value's text through SetExtendedAttribute; the class holds no fields or
 * logic of its own. The sync properties (update flag, auth code, last IP and last time) are
 * separate keys, and none is set as a side effect of another.
 */
namespace Ixdarix.WebBase.Components
{
    using System;


    [Serializable]
    public class WCR_SchoolClassRoom : ExtendedAttribute
    {
        /// <summary>
        /// Identifier without a doc comment; its setter stores the decimal text of the Int64 value.
        /// </summary>
        public Int64 ID_bigint
        {
            get {return GetInt64("ID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 机构ID
        /// </summary>
        public Int64 CompanyID_bigint
        {
            get {return GetInt64("CompanyID_bigint:BigInt:8");}
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 学校ID
        /// </summary>
        public Int64 SchoolID_bigint
        {
            get {return GetInt64("SchoolID_bigint:BigInt:8");}
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string UniqueNo_nvarchar
        {
            // The unique number is stored as given; this class does not check that it is unique.
            get {return GetExtendedAttribute("UniqueNo_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("UniqueNo_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name_nvarchar
        {
            get {return GetExtendedAttribute("Name_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 地址
        /// </summary>
        public string Address_nvarchar
        {
            get {return GetExtendedAttribute("Address_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Address_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string Introduce_nvarchar
        {
            get {return GetExtendedAttribute("Introduce_nvarchar:NVarChar:0");}
            set { SetExtendedAttribute("Introduce_nvarchar:NVarChar:0", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 座位数
        /// </summary>
        public Int32 SeatCount_int
        {
            // The seat count accepts any Int32, including 0 or a negative value; for example, 40
            // is stored as "40".
            get {return GetInt32("SeatCount_int:Int:4");}
            set { SetExtendedAttribute("SeatCount_int:Int:4", value.ToString());}
        }
        /// <summary>
        /// 编辑状态
        /// </summary>
        public string Status_nvarchar
        {
            get {return GetExtendedAttribute("Status_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("Status_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 是否有更新
        /// </summary>
        public Boolean IsHasNewUpdate_bit
        {
            // This flag is stored as "True" or "False", and nothing here clears it when
            // SyncLastTime_datetime is set.
            get {return GetBoolean("IsHasNewUpdate_bit:Bit:1");}
            set { SetExtendedAttribute("IsHasNewUpdate_bit:Bit:1", value.ToString());}
        }
        /// <summary>
        /// 同步授权码
        /// </summary>
        public string SyncAuthCode_nvarchar
        {
            get {return GetExtendedAttribute("SyncAuthCode_nvarchar:NVarChar:100");}
            // The authorization code is stored as given, with null mapped to the empty string.
            set { SetExtendedAttribute("SyncAuthCode_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 最后同步IP
        /// </summary>
        public string SyncLastIP_nvarchar
        {
            get {return GetExtendedAttribute("SyncLastIP_nvarchar:NVarChar:100");}
            // The IP is a plain string, and no address format is checked.
            set { SetExtendedAttribute("SyncLastIP_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 最后同步时间
        /// </summary>
        public DateTime SyncLastTime_datetime
        {
            // The last sync time goes through DateTime.ToString(), so it is stored in the current
            // culture's general pattern without fractional seconds.
            get {return GetDateTime("SyncLastTime_datetime:DateTime:8");}
            set { SetExtendedAttribute("SyncLastTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 操作员ID
        /// </summary>
        public Int64 OperatorUserID_bigint
        {
            get {return GetInt64("OperatorUserID_bigint:BigInt:8");}
            set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 操作员名称
        /// </summary>
        public string OperatorName_nvarchar
        {
            get {return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 负责人的系统用户ID
        /// </summary>
        public Int64 ResponsibleSystemUserID_bigint
        {
            // The responsible user's ID and the name below are separate keys, so setting one does
            // not update the other.
            get {return GetInt64("ResponsibleSystemUserID_bigint:BigInt:8");}
            set { SetExtendedAttribute("ResponsibleSystemUserID_bigint:BigInt:8", value.ToString());}
        }
        /// <summary>
        /// 负责人名称
        /// </summary>
        public string ResponsibleSystemUserName_nvarchar
        {
            get {return GetExtendedAttribute("ResponsibleSystemUserName_nvarchar:NVarChar:100");}
            set { SetExtendedAttribute("ResponsibleSystemUserName_nvarchar:NVarChar:100", (value == null) ? "" : value);}
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            // The creation time is set only by callers; this class never fills it in.
            get {return GetDateTime("CreateTime_datetime:DateTime:8");}
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());}
        }
        /// <summary>
        /// 是否支持录播
        /// </summary>
        public Boolean IsSupportRecording_bit
        {
            get {return GetBoolean("IsSupportRecording_bit:Bit:1");}
            // Recording support is stored as "True" or "False" text under its own key.
            set { SetExtendedAttribute("IsSupportRecording_bit:Bit:1", value.ToString());}
        }
    }
}
