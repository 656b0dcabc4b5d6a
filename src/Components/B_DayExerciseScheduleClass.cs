using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_DayExerciseScheduleClass
    /// </summary>
    [Serializable]
    public class B_DayExerciseScheduleClass : ExtendedAttribute {
		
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
		#region _DayExerciseScheduleID_bigint(BigInt,8)
		/// <summary>
		/// DayExerciseScheduleID_bigint
		/// xml节点名	:	DayExerciseScheduleID_bigint
		/// 显示名	:	排期ID
		/// 数据库列名:	DayExerciseScheduleID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    DayExerciseScheduleID_bigint
        {
            get
            {
                // Links this row to a B_DayExerciseSchedule by its ID_bigint value, with no
                // existence check here.
                return this.GetInt64("DayExerciseScheduleID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("DayExerciseScheduleID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _ClassID_bigint(BigInt,8)
		/// <summary>
		/// ClassID_bigint
		/// xml节点名	:	ClassID_bigint
		/// 显示名	:	班级ID
		/// 数据库列名:	ClassID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    ClassID_bigint
        {
            get
            {
                // The class id is independent of ClassName_nvarchar.
                return this.GetInt64("ClassID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ClassID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _ClassName_nvarchar(NVarChar,100)
		/// <summary>
		/// ClassName_nvarchar
		/// xml节点名	:	ClassName_nvarchar
		/// 显示名	:	班级名称
		/// 数据库列名:	ClassName_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     ClassName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ClassName_nvarchar:NVarChar:100");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("ClassName_nvarchar:NVarChar:100", value == null ? "" : value);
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
        public B_DayExerciseScheduleClass()
        {
        }


    }
}
