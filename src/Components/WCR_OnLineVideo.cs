/*
 * Holds one record's values as typed properties stored in the ExtendedAttribute base instead of in
 * fields of its own. Each setter turns its value into text and hands it to SetExtendedAttribute
 * under a key of the form name:tag:number, with null strings replaced by empty ones. The matching
 * getter reads that same key back through a typed helper such as GetInt64, GetBoolean, GetDouble
 * or GetDateTime. The key string is the only link between a property's write and its read, so both
 * halves of a pair must change together. No property depends on another, so they can be assigned
 * in any order.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// The class declares no fields, so whatever its serialized form holds has to come from the
    /// ExtendedAttribute base.
    /// </summary>
    [Serializable]
    public class WCR_OnLineVideo : ExtendedAttribute
    {
        /// <summary>
        /// ID_bigint
        /// </summary>
        public Int64 ID_bigint
        {
            // Int64.ToString() writes plain digits with a leading minus sign for negatives, so 42
            // is stored as the text 42 and -7 as -7. GetInt64 reads the identical key back.
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// CompanyID_bigint
        /// </summary>
        public Int64 CompanyID_bigint
        {
            // The key text must match the getter's key character for character. Renaming the
            // string in only one accessor would make reads miss what was written.
            set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CompanyID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// SchoolID_bigint
        /// </summary>
        public Int64 SchoolID_bigint
        {
            set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("SchoolID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// MajorID_bigint
        /// </summary>
        public Int64 MajorID_bigint
        {
            set { SetExtendedAttribute("MajorID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("MajorID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// MajorName_nvarchar
        /// </summary>
        public string MajorName_nvarchar
        {
            // Null is turned into an empty string before it reaches SetExtendedAttribute, so
            // assigning null and assigning empty text store the same value.
            set { SetExtendedAttribute("MajorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("MajorName_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// CourseID_bigint
        /// </summary>
        public Int64 CourseID_bigint
        {
            set { SetExtendedAttribute("CourseID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CourseID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// CourseName_nvarchar
        /// </summary>
        public string CourseName_nvarchar
        {
            // The course name key carries 200 where the major name key carries 100. The number is
            // part of the key text, so changing it changes which entry is used.
            set { SetExtendedAttribute("CourseName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("CourseName_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// ChapterID_bigint
        /// </summary>
        public Int64 ChapterID_bigint
        {
            set { SetExtendedAttribute("ChapterID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ChapterID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// ChapterName_nvarchar
        /// </summary>
        public string ChapterName_nvarchar
        {
            set { SetExtendedAttribute("ChapterName_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("ChapterName_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// Type_nvarchar
        /// </summary>
        public string Type_nvarchar
        {
            set { SetExtendedAttribute("Type_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Type_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// Title_nvarchar
        /// </summary>
        public string Title_nvarchar
        {
            set { SetExtendedAttribute("Title_nvarchar:NVarChar:200", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Title_nvarchar:NVarChar:200"); }
        }

        /// <summary>
        /// CoverImage_nvarchar
        /// </summary>
        public string CoverImage_nvarchar
        {
            set { SetExtendedAttribute("CoverImage_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("CoverImage_nvarchar:NVarChar:400"); }
        }

        /// <summary>
        /// VideoUrl_nvarchar
        /// </summary>
        public string VideoUrl_nvarchar
        {
            // The URL is stored exactly as given, apart from the null-to-empty step. Nothing here
            // checks its form.
            set { SetExtendedAttribute("VideoUrl_nvarchar:NVarChar:1000", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("VideoUrl_nvarchar:NVarChar:1000"); }
        }

        /// <summary>
        /// Introduce_nvarchar
        /// </summary>
        public string Introduce_nvarchar
        {
            set { SetExtendedAttribute("Introduce_nvarchar:NVarChar:4000", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("Introduce_nvarchar:NVarChar:4000"); }
        }

        /// <summary>
        /// VideoTopic_nvarchar
        /// </summary>
        public string VideoTopic_nvarchar
        {
            set { SetExtendedAttribute("VideoTopic_nvarchar:NVarChar:400", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("VideoTopic_nvarchar:NVarChar:400"); }
        }

        /// <summary>
        /// IsEnable_bit
        /// </summary>
        public Boolean IsEnable_bit
        {
            // Boolean.ToString() stores the text True or False, which GetBoolean reads back under
            // the same key.
            set { SetExtendedAttribute("IsEnable_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsEnable_bit:Bit:1"); }
        }

        /// <summary>
        /// OperatorUserID_bigint
        /// </summary>
        public Int64 OperatorUserID_bigint
        {
            set { SetExtendedAttribute("OperatorUserID_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("OperatorUserID_bigint:BigInt:8"); }
        }

        /// <summary>
        /// OperatorName_nvarchar
        /// </summary>
        public string OperatorName_nvarchar
        {
            set { SetExtendedAttribute("OperatorName_nvarchar:NVarChar:100", (value == null) ? "" : value); }
            get { return GetExtendedAttribute("OperatorName_nvarchar:NVarChar:100"); }
        }

        /// <summary>
        /// CreateTime_datetime
        /// </summary>
        public DateTime CreateTime_datetime
        {
            // DateTime.ToString() with no format uses the current culture's general pattern. The
            // stored text therefore varies with the thread culture, and milliseconds are dropped
            // on the way to text.
            set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
            get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
        }

        /// <summary>
        /// IsFree_bit
        /// </summary>
        public Boolean IsFree_bit
        {
            set { SetExtendedAttribute("IsFree_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsFree_bit:Bit:1"); }
        }

        /// <summary>
        /// Price_money
        /// </summary>
        public Double Price_money
        {
            // Despite the _money suffix, the price is a Double under a Float tag.
            // Double.ToString() uses the current culture, so 12.5 is written as 12.5 or 12,5
            // depending on that culture's decimal separator.
            set { SetExtendedAttribute("Price_money:Float:8", value.ToString()); }
            get { return GetDouble("Price_money:Float:8"); }
        }

        /// <summary>
        /// ReadCount_bigint
        /// </summary>
        public Int64 ReadCount_bigint
        {
            // The class offers no increment operation. Changing a count means assigning the new
            // total, which replaces the stored text.
            set { SetExtendedAttribute("ReadCount_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("ReadCount_bigint:BigInt:8"); }
        }

        /// <summary>
        /// BuyCount_bigint
        /// </summary>
        public Int64 BuyCount_bigint
        {
            set { SetExtendedAttribute("BuyCount_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("BuyCount_bigint:BigInt:8"); }
        }

        /// <summary>
        /// CollectionsCount_bigint
        /// </summary>
        public Int64 CollectionsCount_bigint
        {
            set { SetExtendedAttribute("CollectionsCount_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("CollectionsCount_bigint:BigInt:8"); }
        }

        /// <summary>
        /// PageViewCount_bigint
        /// </summary>
        public Int64 PageViewCount_bigint
        {
            set { SetExtendedAttribute("PageViewCount_bigint:BigInt:8", value.ToString()); }
            get { return GetInt64("PageViewCount_bigint:BigInt:8"); }
        }

        /// <summary>
        /// IsEssence_bit
        /// </summary>
        public Boolean IsEssence_bit
        {
            set { SetExtendedAttribute("IsEssence_bit:Bit:1", value.ToString()); }
            get { return GetBoolean("IsEssence_bit:Bit:1"); }
        }

        /// <summary>
        /// PlayTime_int
        /// </summary>
        public Int32 PlayTime_int
        {
            // Unlike the Int64 properties above, play time is an Int32 under an Int tag. Values
            // above 2147483647 cannot be assigned.
            set { SetExtendedAttribute("PlayTime_int:Int:4", value.ToString()); }
            get { return GetInt32("PlayTime_int:Int:4"); }
        }
    }
}
