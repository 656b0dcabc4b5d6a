/*
 * Lists one monitorable device of a classroom, whether it has uploaded a screenshot, and which
 * user, if any, is being monitored. Each value is kept in a type-tagged slot of the inherited
 * ExtendedAttribute store.
 */
using System;

namespace Ixdarix.WebBase.Components
{
    /// <summary>
    /// 班级可监控设备列表
    /// </summary>
    [Serializable]
    public class Class_MonitorList : ExtendedAttribute
    {
        public long ID_bigint
        {
            get { return GetInt64("ID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
        }
        public long SchoolClassRoom_bigint
        {
            get { return GetInt64("SchoolClassRoom_bigint:BigInt:8"); }
            set { SetExtendedAttribute("SchoolClassRoom_bigint:BigInt:8", value.ToString()); }
        }
        /// <summary>
        /// 是否有上传截图
        /// </summary>
        public bool ImageIsUpLoad_bit
        {
            get { return GetBoolean("ImageIsUpLoad_bit:Bit:1"); }
            set { SetExtendedAttribute("ImageIsUpLoad_bit:Bit:1", value.ToString()); }
        }
        /// <summary>
        /// 0为未被监控用户，-1为监控中，正数为被监控用户
        /// </summary>
        public long UserID_bigint
        {
            // The setter accepts any long, so only the callers that write this field uphold the
            // meanings of 0, -1 and positive values.
            get { return GetInt64("UserID_bigint:BigInt:8"); }
            set { SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString()); }
        }
    }
}
