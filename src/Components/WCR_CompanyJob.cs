/*
 * Describes a job title defined within one company as entries in the inherited ExtendedAttribute
 * store, under colon-separated keys that each getter and setter share. CompanyID_bigint ties the
 * job to its company by number only.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业职务
    /// </summary>
    [Serializable]
    public class WCR_CompanyJob : ExtendedAttribute
    {
        /// <summary>
        /// Creates a job with no entries set.
        /// </summary>
        public WCR_CompanyJob()
        { }

        /// <summary>
        /// 企业职务ID
        /// </summary>
        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            // An ID of 0 is written as "0" like any other value; the class gives 0 no special
            // meaning.
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 企业ID
        /// </summary>
        public long CompanyID_bigint
        {
            get
            {
                return this.GetInt64("CompanyID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 简介
        /// </summary>
        public string Introduce_nvarchar
        {
            // The number segment is 400 here, whereas WCR_Company's property of the same name uses
            // 0, so these keys differ between classes.
            get
            {
                return this.GetExtendedAttribute("Introduce_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("Introduce_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public long OperatorUserID_bigint
        {
            get
            {
                return this.GetInt64("OperatorUserID_bigint:BigInt:8");
            }
            // OperatorUserID and OperatorName are stored independently; setting one does not
            // update the other, so callers assign both.
            set
            {
                this.SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperatorName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            get
            {
                return this.GetDateTime("CreateTime_datetime:DateTime:8");
            }
            // The stored text is DateTime.ToString in the current culture.
            set
            {
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }
    }
}
