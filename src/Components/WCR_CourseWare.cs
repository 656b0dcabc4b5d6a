/*
 * Holds one courseware item as entries in the inherited ExtendedAttribute store. Setters are
 * listed before getters, but the pattern matches the other component classes: each property turns
 * its value into text under a colon-separated key and reads it through a typed base getter.
 * Placement is recorded as ID-and-copied-name pairs for major, course and chapter, plus company
 * and school IDs. Price, the free flag and four counters sit side by side, and nothing here keeps
 * them consistent.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 课件信息
    /// </summary>
    [Serializable]
    public class WCR_CourseWare : ExtendedAttribute
    {
        /// <summary>
        /// Creates an item with no entries set, so the counters start unassigned rather than at an
        /// explicit zero.
        /// </summary>
        public WCR_CourseWare()
        {

        }
        /// <summary>
        /// 课件ID
        /// </summary>
        public long ID_bigint
        {
            set
            {
                SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("ID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 企业ID
        /// </summary>
        public long CompanyID_bigint
        {
            set
            {
                // Company and school IDs are stored side by side; this class requires neither.
                SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("CompanyID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 学校ID
        /// </summary>
        public long SchoolID_bigint
        {
            set
            {
                SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("SchoolID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 专业ID
        /// </summary>
        public long MajorID_bigint
        {
            set
            {
                // MajorID and MajorName_nvarchar are separate entries, so changing the ID does not
                // refresh the name.
                SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("MajorID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 专业名称
        /// </summary>
        public string MajorName_nvarchar
        {
            set
            {
                SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100");
            }
        }
        /// <summary>
        /// 课程ID
        /// </summary>
        public long CourseID_bigint
        {
            set
            {
                // Uses the same ID-plus-name pairing as the major, with CourseName_nvarchar using
                // the number 200 rather than 100.
                SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("CourseID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 课程名称
        /// </summary>
        public string CourseName_nvarchar
        {
            set
            {
                SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200");
            }
        }
        /// <summary>
        /// 章ID
        /// </summary>
        public long ChapterID_bigint
        {
            set
            {
                // The chapter follows the same pairing, so a caller moving an item to another
                // chapter assigns both ChapterID_bigint and ChapterName_nvarchar.
                SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("ChapterID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 章节名称
        /// </summary>
        public string ChapterName_nvarchar
        {
            set
            {
                SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200");
            }
        }
        /// <summary>
        /// 课件类型
        /// </summary>
        public string Type_nvarchar
        {
            set
            {
                // Free text; no fixed set of values is enforced here.
                SetExtendedAttribute("Type_nvarchar:NVarChar:100", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("Type_nvarchar:NVarChar:100");
            }
        }
        /// <summary>
        /// 课件名称
        /// </summary>
        public string Title_nvarchar
        {
            set
            {
                SetExtendedAttribute("Title_nvarchar:NVarChar:200", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("Title_nvarchar:NVarChar:200");
            }
        }
        /// <summary>
        /// 课件封面
        /// </summary>
        public string CoverImage_nvarchar
        {
            set
            {
                // Uses the number 400; the cover is one string and is not parsed.
                SetExtendedAttribute("CoverImage_nvarchar:NVarChar:400", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("CoverImage_nvarchar:NVarChar:400");
            }
        }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable_bit
        {
            set
            {
                // Stores "True" or "False", separately from IsFree_bit.
                SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString());
            }
            get
            {
                return GetBoolean("IsEnable_bit:Bit:1");
            }
        }
        /// <summary>
        /// 操作人ID
        /// </summary>
        public long OperatorUserID_bigint
        {
            set
            {
                SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("OperatorUserID_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperatorName_nvarchar
        {
            set
            {
                // Kept apart from OperatorUserID_bigint; assigning one leaves the other unchanged.
                SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100");
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime_datetime
        {
            set
            {
                // The date text follows the current culture, and the constructor fills in no
                // default.
                SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString());
            }
            get
            {
                return GetDateTime("CreateTime_datetime:DateTime:8");
            }
        }
        /// <summary>
        /// 是否免费
        /// </summary>
        public bool IsFree_bit
        {
            set
            {
                // The free flag is separate from Price_money, so an item can carry a price while
                // marked free; callers decide which one counts.
                SetExtendedAttribute("IsFree_bit:Bit:1", value.ToString());
            }
            get
            {
                return GetBoolean("IsFree_bit:Bit:1");
            }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public double Price_money
        {
            set
            {
                // double.ToString uses the current culture, so 12.5 is written as "12.5" under a
                // culture with a dot separator and "12,5" under one with a comma; the key's type
                // word is Float.
                SetExtendedAttribute("Price_money:Float:8", value.ToString());
            }
            get
            {
                return GetDouble("Price_money:Float:8");
            }
        }
        /// <summary>
        /// 阅读次数
        /// </summary>
        public long ReadCount_bigint
        {
            set
            {
                // Each assignment overwrites the count, so incrementing takes a read and then a
                // write: item.ReadCount_bigint++ reads a stored "7" through GetInt64 and writes
                // back "8".
                SetExtendedAttribute("ReadCount_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("ReadCount_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 购买次数
        /// </summary>
        public long BuyCount_bigint
        {
            set
            {
                // Stored independently of ReadCount, CollectionsCount and PageViewCount; no
                // counter is derived from another.
                SetExtendedAttribute("BuyCount_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("BuyCount_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 收藏次数
        /// </summary>
        public long CollectionsCount_bigint
        {
            set
            {
                // The setter accepts any long, so the value can be lowered or set below zero
                // freely.
                SetExtendedAttribute("CollectionsCount_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("CollectionsCount_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 浏览次数
        /// </summary>
        public long PageViewCount_bigint
        {
            set
            {
                // Each assignment overwrites the value, like the other counters; long leaves room
                // far beyond int's 2,147,483,647.
                SetExtendedAttribute("PageViewCount_bigint:BigInt:8", value.ToString());
            }
            get
            {
                return GetInt64("PageViewCount_bigint:BigInt:8");
            }
        }
        /// <summary>
        /// 简介
        /// </summary>
        public string Introduce_nvarchar
        {
            set
            {
                // Uses the number 4000, unlike the 0 in WCR_Company and the 400 in WCR_CompanyJob
                // for a property of the same name.
                SetExtendedAttribute("Introduce_nvarchar:NVarChar:4000", value == null ? "" : value);
            }
            get
            {
                return GetExtendedAttribute("Introduce_nvarchar:NVarChar:4000");
            }
        }

        /// <summary>
        /// ppt的总页数
        /// </summary>
        public int PPTPageCount_int 
        { 
            set
            {
                // The only Int:4 key in the class: int.ToString writes 36 as "36", and the getter
                // reads it through GetInt32 rather than GetInt64.
                SetExtendedAttribute("PPTPageCount_int:Int:4", value.ToString());
            }
            get
            {
                return GetInt32("PPTPageCount_int:Int:4");
            }
        }
    }
}
