using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ClassScheduleKeyPoint
    /// </summary>
    [Serializable]
    public class B_ClassScheduleKeyPoint : ExtendedAttribute {
		
		#region Instance variables
		
		#region _ID_bigint(BigInt,8)
		/// <summary>
		/// ID_bigint
		/// xml节点名	:	ID_bigint
		/// 显示名	:	ID
		/// 数据库列名:	ID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    ID_bigint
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

		#endregion		
		#region _ClassScheduleID_bigint(BigInt,8)
		/// <summary>
		/// ClassScheduleID_bigint
		/// xml节点名	:	ClassScheduleID_bigint
		/// 显示名	:	排期ID
		/// 数据库列名:	ClassScheduleID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    ClassScheduleID_bigint
        {
            get
            {
                // Links this row to a B_ClassSchedule by its ID_bigint value, with no existence
                // check here.
                return this.GetInt64("ClassScheduleID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ClassScheduleID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _KeyPointID_bigint(BigInt,8)
		/// <summary>
		/// KeyPointID_bigint
		/// xml节点名	:	KeyPointID_bigint
		/// 显示名	:	知识点ID
		/// 数据库列名:	KeyPointID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    KeyPointID_bigint
        {
            get
            {
                // The key point id and KeyPointName_nvarchar are set independently; nothing keeps
                // them in step.
                return this.GetInt64("KeyPointID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("KeyPointID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _KeyPointName_nvarchar(NVarChar,100)
		/// <summary>
		/// KeyPointName_nvarchar
		/// xml节点名	:	KeyPointName_nvarchar
		/// 显示名	:	知识点名称
		/// 数据库列名:	KeyPointName_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     KeyPointName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("KeyPointName_nvarchar:NVarChar:100");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("KeyPointName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _CreatedTime_datetime(DateTime,8)
		/// <summary>
		/// CreatedTime_datetime
		/// xml节点名	:	CreatedTime_datetime
		/// 显示名	:	创建时间
		/// 数据库列名:	CreatedTime_datetime
		/// 数据库类型:	datetime
		/// </summary>

		public DateTime     CreatedTime_datetime
        {
            get
            {
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
                // The stored text uses the current culture's DateTime format.
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion	
		
		#endregion	
        /// <summary>
        /// 构造函数
        /// </summary>
        public B_ClassScheduleKeyPoint()
        {
        }


    }
}
