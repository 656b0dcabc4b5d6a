/*
 * Represents a classroom evaluation tag with an ID, a company ID, a name, a creation time, a type
 * and a use type, stored in the ExtendedAttribute base. Each setter writes text under a
 * name:tag:number key, with null strings stored as empty ones, and each getter reads the same key
 * back through a typed helper.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课堂评价标签表
    /// </summary>
    [Serializable]
    public class WCR_RoomEvaluationTag : ExtendedAttribute
    {
        /// <summary>
        /// ID(PK) 
        /// </summary>
        public Int64 ID_bigint
        {
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// 公司ID(FK)|X
        /// </summary>
        public Int64 CompanyID_bigint
        {
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CompanyID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// 名称(max:200)
        /// </summary>
        public string Name_nvarchar
        {
            // The name key carries 200, while the label class in this namespace uses 100 for its
            // Name_nvarchar key.
            set { SetExtendedAttribute("Name_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Name_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// 创建时间(DateTime)
        /// </summary>
        public DateTime CreateTime_datetime
        {
            // DateTime.ToString() uses the current culture and omits milliseconds, so the stored
            // text depends on the culture in effect when the value is set.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
        }

        /// <summary>
        /// 类型(max:400)
        /// </summary>
        public string Type_nvarchar
        {
            // Type_nvarchar and EvaluationTagUseType_nvarchar are separate keys, both carrying
            // 400. Setting one leaves the other unchanged.
            set { SetExtendedAttribute("Type_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Type_nvarchar:NVarChar:400"); }
        }

        /// <summary>
        /// 产品类型(max:400)
        /// </summary>
        public string EvaluationTagUseType_nvarchar
        {
            set { SetExtendedAttribute("EvaluationTagUseType_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("EvaluationTagUseType_nvarchar:NVarChar:400"); }
        }
    }
}
