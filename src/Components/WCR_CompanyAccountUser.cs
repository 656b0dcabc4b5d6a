/*
 * Holds one company login account as entries in the inherited ExtendedAttribute store. Each
 * property only forwards to a typed base getter or to SetExtendedAttribute under its own
 * colon-separated key, and the class has no fields of its own. CompanyID_bigint holds the owning
 * company's ID as a plain number, and nothing here checks that such a company exists. Getter and
 * setter of each property must share the exact key text.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业用户（登录账号）
    /// </summary>
    [Serializable]
    public class WCR_CompanyAccountUser : ExtendedAttribute
    {
        /// <summary>
        /// Creates an empty account; no key is set until a property is assigned.
        /// </summary>
        public WCR_CompanyAccountUser()
        { }

        /// <summary>
        /// 用户ID
        /// </summary>
        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 所属企业ID
        /// </summary>
        public long CompanyID_bigint
        {
            get
            {
                return this.GetInt64("CompanyID_bigint:BigInt:8");
            }
            // Storing a company ID is only a text conversion, for example 15 becomes "15"; no link
            // to a WCR_Company instance is kept.
            set
            {
                this.SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 用户类别
        /// </summary>
        public string UserType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("UserType_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("UserType_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:200");
            }
            // Name_nvarchar uses the number 200 here, while WCR_Company uses 100 for a property of
            // the same name, so the two keys are distinct strings.
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:200", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 用户昵称
        /// </summary>
        public string UserNickName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("UserNickName_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("UserNickName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Email_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Email_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Mobile_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Mobile_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 登录账号
        /// </summary>
        public string LoginNo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("LoginNo_nvarchar:NVarChar:100");
            }
            // The login text is stored as given except that null becomes an empty string; no
            // trimming or case folding happens, so leading or trailing spaces survive in the
            // stored value.
            set
            {
                this.SetExtendedAttribute("LoginNo_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string Password_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Password_nvarchar:NVarChar:200");
            }
            // Like the other string setters, this stores the given text unchanged, except that
            // null becomes an empty string.
            set
            {
                this.SetExtendedAttribute("Password_nvarchar:NVarChar:200", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable_bit
        {
            get
            {
                return this.GetBoolean("IsEnable_bit:Bit:1");
            }
            set
            {
                // Writes "True" or "False" under the flag's key.
                this.SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// 最后登录时间
        /// </summary>
        public DateTime LastLoginTime_datetime
        {
            get
            {
                return this.GetDateTime("LastLoginTime_datetime:DateTime:8");
            }
            // Each assignment replaces the previous value under the key, so this object keeps no
            // history of earlier logins; the text comes from DateTime.ToString in the current
            // culture.
            set
            {
                this.SetExtendedAttribute("LastLoginTime_datetime:DateTime:8", value.ToString());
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
            // Nothing sets this automatically; a new instance has no creation time until a caller
            // assigns one.
            set
            {
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }
    }
}
