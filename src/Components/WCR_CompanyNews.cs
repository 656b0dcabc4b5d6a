/*
 * Holds one company news item or notice as entries in the inherited ExtendedAttribute store. Each
 * property forwards to a typed base getter or to SetExtendedAttribute under its own
 * colon-separated key. Scope is carried by plain values: CompanyID_bigint and SchoolID_bigint as
 * numbers, and ClassIds_nvarchar as a JSON array string. The picture, thumbnail and class fields
 * are opaque strings, so any JSON parsing belongs to the callers.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 企业新闻（新闻通告）
    /// </summary>
    [Serializable]
    public class WCR_CompanyNews : ExtendedAttribute
    {
        /// <summary>
        /// Creates an item with no entries set.
        /// </summary>
        public WCR_CompanyNews()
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
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 图头
        ///（如：[{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl5ay1231475102-8vvgfmexm.jpg"},{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl76f1231393251-uxv5k5kcm.jpg"}]）
        /// </summary>
        public string PictureTitle_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("PictureTitle_nvarchar:NVarChar:1000");
            }
            // Stored as one string under a key with the number 1000, the same number as
            // Thumbnail_nvarchar; the text is not parsed or checked as JSON here.
            set
            {
                this.SetExtendedAttribute("PictureTitle_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 是否焦点
        /// </summary>
        public bool IsFocus_bit
        {
            get
            {
                return this.GetBoolean("IsFocus_bit:Bit:1");
            }
            // Writes "True" or "False". IsFocus and IsEnable are separate keys, so a focused item
            // can still be disabled.
            set
            {
                this.SetExtendedAttribute("IsFocus_bit:Bit:1", value.ToString());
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
        /// 学校ID
        /// </summary>
        public long SchoolID_bigint
        {
            get
            {
                // A news item carries both a company ID and a school ID; each is stored
                // independently, and either may be left unset.
                return this.GetInt64("SchoolID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 班级ID
        /// （如：["ajsdf898023","asdf32790g"]）
        /// </summary>
        public string ClassIds_nvarchar
        {
            // The whole array is one string, so adding or removing a class means rewriting the
            // full text; a null assignment clears it to an empty string.
            get
            {
                return this.GetExtendedAttribute("ClassIds_nvarchar:NVarChar:2000");
            }
            set
            {
                this.SetExtendedAttribute("ClassIds_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title_nvarchar
        {
            get
            {
                // Title uses the number 400 and Description uses 1000; these numbers are part of
                // the key text, so changing one changes the key.
                return this.GetExtendedAttribute("Title_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("Title_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Description_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Description_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("Description_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type_nvarchar
        {
            // Type_nvarchar and NoticeType_nvarchar are separate keys of the same size, and the
            // class does not keep them consistent with each other.
            get
            {
                return this.GetExtendedAttribute("Type_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("Type_nvarchar:NVarChar:200", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 类别（公告，资讯）
        /// </summary>
        public string NoticeType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("NoticeType_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("NoticeType_nvarchar:NVarChar:200", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 封面图片（JSON）
        ///（如：[{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl5ay1231475102-8vvgfmexm.jpg"},{"str":"https:\/\/aa.bbb.com\/xx.jpg","name":"yy42ilcl76f1231393251-uxv5k5kcm.jpg"}]）
        /// </summary>
        public string Thumbnail_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Thumbnail_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("Thumbnail_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

        /// <summary>
        /// 内容（富文本编辑器）
        /// </summary>
        public string Content_nvarchar
        {
            // Rich text is stored as given under a key whose number is 0; this setter does no HTML
            // encoding or stripping.
            get
            {
                return this.GetExtendedAttribute("Content_nvarchar:NVarChar:0");
            }
            set
            {
                this.SetExtendedAttribute("Content_nvarchar:NVarChar:0", value == null ? "" : value);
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
                this.SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString());
            }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public long CreateUserID_bigint
        {
            // This class stores the author under CreateUserID_bigint and CreateUserName_nvarchar
            // rather than the OperatorUserID and OperatorName keys of the other company classes,
            // so code working with news items must use these names.
            get
            {
                return this.GetInt64("CreateUserID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("CreateUserID_bigint:BigInt:8", value.ToString());
            }
        }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string CreateUserName_nvarchar
        {
            // The name is kept as its own string next to the ID; assigning one does not change the
            // other.
            get
            {
                return this.GetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("CreateUserName_nvarchar:NVarChar:200", value == null ? "" : value);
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
            // DateTime.ToString formats with the current culture, so the same instant can yield
            // different text on machines with different culture settings.
            set
            {
                this.SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
        }
    }
}
