using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ClassSchedule
    /// </summary>
    [Serializable]
    public class B_ClassSchedule : ExtendedAttribute {
		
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
                // The record id is stored as decimal text under the "ID_bigint:BigInt:8" key.
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _Name_nvarchar(NVarChar,200)
		/// <summary>
		/// Name_nvarchar
		/// xml节点名	:	Name_nvarchar
		/// 显示名	:	课程名称
		/// 数据库列名:	Name_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     Name_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:200");
            }
            set
            {
                // Null becomes "", so the course name never reads back as null.
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:200", value == null ? "" : value);
            }
        }

		#endregion		
		#region _BeginTime_datetime(DateTime,8)
		/// <summary>
		/// BeginTime_datetime
		/// xml节点名	:	BeginTime_datetime
		/// 显示名	:	开始时间
		/// 数据库列名:	BeginTime_datetime
		/// 数据库类型:	datetime
		/// </summary>

		public DateTime     BeginTime_datetime
        {
            get
            {
                // The begin time has its own key, separate from the end time. No ordering between
                // the two is enforced here.
                return this.GetDateTime("BeginTime_datetime:DateTime:8");
            }
            set
            {
                // The stored text follows the current thread culture's DateTime format.
                this.SetExtendedAttribute("BeginTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion		
		#region _EndTime_datetime(DateTime,8)
		/// <summary>
		/// EndTime_datetime
		/// xml节点名	:	EndTime_datetime
		/// 显示名	:	结束时间
		/// 数据库列名:	EndTime_datetime
		/// 数据库类型:	datetime
		/// </summary>

		public DateTime     EndTime_datetime
        {
            get
            {
                return this.GetDateTime("EndTime_datetime:DateTime:8");
            }
            set
            {
                // Any DateTime is accepted, including one earlier than BeginTime_datetime.
                this.SetExtendedAttribute("EndTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion		
		#region _KeyPoints_nvarchar(NVarChar,2000)
		/// <summary>
		/// KeyPoints_nvarchar
		/// xml节点名	:	KeyPoints_nvarchar
		/// 显示名	:	知识点
		/// 数据库列名:	KeyPoints_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     KeyPoints_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("KeyPoints_nvarchar:NVarChar:2000");
            }
            set
            {
                // The key points are held as one string of up to the declared 2000 size, and null
                // becomes "". The per-point rows are kept in B_ClassScheduleKeyPoint.
                this.SetExtendedAttribute("KeyPoints_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _Classes_nvarchar(NVarChar,2000)
		/// <summary>
		/// Classes_nvarchar
		/// xml节点名	:	Classes_nvarchar
		/// 显示名	:	上课班级
		/// 数据库列名:	Classes_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     Classes_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Classes_nvarchar:NVarChar:2000");
            }
            set
            {
                // The classes are held as one string, and null becomes "". The per-class rows are
                // kept in B_ClassScheduleClass.
                this.SetExtendedAttribute("Classes_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _CreatedTime_datetime(DateTime,8)
		/// <summary>
		/// CreatedTime_datetime
		/// xml节点名	:	CreatedTime_datetime
		/// 显示名	:	发布时间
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
        public B_ClassSchedule()
        {
        }


    }
}
