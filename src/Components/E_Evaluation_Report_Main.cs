/*
 * Holds the head record of an assessment report: its ID, name and creation time, each in a
 * type-tagged slot of the inherited ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    [Serializable]
    public class E_Evaluation_Report_Main : ExtendedAttribute
    {
        /// <summary>
        /// 序号
        /// </summary>
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string ReportName_nvarchar
        {
            get { return GetExtendedAttribute("ReportName_nvarchar:NVarChar:1000"); }
            // A null name is stored as an empty string.
            set { SetExtendedAttribute("ReportName_nvarchar:NVarChar:1000", null == value ? "" : value); }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime_datetime
        {
            get { return GetDateTime("CreatedTime_datetime:DateTime:8"); }
            // The time is turned into text with DateTime.ToString, whose format follows the
            // current culture.
            set { SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString()); }
        }
    }
}
