/*
 * Keeps a company record as entries in the store inherited from ExtendedAttribute: each property
 * is a get/set pair over one string key, and the class holds no fields of its own. A key packs
 * three colon-separated parts: the property name, a type word such as NVarChar or BigInt, and a
 * number. A property's getter and setter must use the identical string, or the value written is
 * not the one read. Values go in as text through ToString and come out through the typed base
 * getters.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业
    /// </summary>
    [Serializable]
    public class WCR_Company : ExtendedAttribute
    {
        /// <summary>
        /// Sets nothing, so a new instance has no entries until a setter runs; the public
        /// parameterless form is what serializers and generic new() constraints need.
        /// </summary>
        public WCR_Company()
        { }

        /// <summary>
        /// ID
        /// </summary>
        public long ID_bigint
        {
            get
            {
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            // long.ToString writes plain decimal digits, for example 1024 becomes "1024"; the
            // getter reads this same key through GetInt64.
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 企业名称
        /// </summary>
        public string Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:100");
            }
            // A null assignment is stored as an empty string, so the entry never holds null; every
            // string setter of the class repeats this guard.
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 企业地址
        /// </summary>
        public string Address_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Address_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Address_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 企业简介
        /// </summary>
        public string Introduce_nvarchar
        {
            get
            {
                // The key's number segment is 0 here, unlike the 100 used by Name and Address, so
                // code that builds these keys by hand must copy this exact text.
                return this.GetExtendedAttribute("Introduce_nvarchar:NVarChar:0");
            }
            set
            {
                this.SetExtendedAttribute("Introduce_nvarchar:NVarChar:0", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 联系方式（JSON）
        ///（如：[{"type":"地址","value":"长沙市"} ]）
        /// </summary>
        public string ContactInfo_nvarchar
        {
            get
            {
                // The JSON array is kept as one opaque string; nothing here parses or validates
                // it, so callers serialize and parse it themselves.
                return this.GetExtendedAttribute("ContactInfo_nvarchar:NVarChar:2000");
            }
            set
            {
                this.SetExtendedAttribute("ContactInfo_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

        /// <summary>
        ///企业图片（JSON）
        ///（如：[{"name":"爱心.png","url":"http:\/\/xxx.xxxx.com\/xx.jpg"},{"name":"星星.png","url":"http:\/\/xxx.xxxx.com\/xx.jpg"}]）
        /// </summary>
        public string PictureInfo_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("PictureInfo_nvarchar:NVarChar:2000");
            }
            set
            {
                this.SetExtendedAttribute("PictureInfo_nvarchar:NVarChar:2000", value == null ? "" : value);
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
            // bool.ToString stores "True" or "False", and that text is what GetBoolean is handed
            // under the same key.
            set
            {
                this.SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString());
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
            // DateTime.ToString uses the current culture's default pattern, so the stored text
            // depends on the culture active when the setter runs.
            set
            {
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }
    }
}
