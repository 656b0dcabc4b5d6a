using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_DayExerciseSchedule
    /// </summary>
    [Serializable]
    public class B_DayExerciseSchedule : ExtendedAttribute {
		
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
		#region _Name_nvarchar(NVarChar,200)
		/// <summary>
		/// Name_nvarchar
		/// xml节点名	:	Name_nvarchar
		/// 显示名	:	名称
		/// 数据库列名:	Name_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     Name_nvarchar
        {
            get
            {
                // Reads the name; returns "" after a null was set.
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:200");
            }
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:200", value == null ? "" : value);
            }
        }

		#endregion		
		#region _SubjectID_bigint(BigInt,8)
		/// <summary>
		/// SubjectID_bigint
		/// xml节点名	:	SubjectID_bigint
		/// 显示名	:	科目ID
		/// 数据库列名:	SubjectID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    SubjectID_bigint
        {
            get
            {
                // The subject id is stored separately from SubjectName_nvarchar, and the two are
                // not kept consistent here.
                return this.GetInt64("SubjectID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _SubjectName_nvarchar(NVarChar,100)
		/// <summary>
		/// SubjectName_nvarchar
		/// xml节点名	:	SubjectName_nvarchar
		/// 显示名	:	科目名称
		/// 数据库列名:	SubjectName_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     SubjectName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("SubjectName_nvarchar:NVarChar:100");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("SubjectName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _ExerciseTime_datetime(DateTime,8)
		/// <summary>
		/// ExerciseTime_datetime
		/// xml节点名	:	ExerciseTime_datetime
		/// 显示名	:	发布时间
		/// 数据库列名:	ExerciseTime_datetime
		/// 数据库类型:	datetime
		/// </summary>

		public DateTime     ExerciseTime_datetime
        {
            get
            {
                // Its display name is 发布时间, but the key is "ExerciseTime_datetime". Go by the key
                // when renaming.
                return this.GetDateTime("ExerciseTime_datetime:DateTime:8");
            }
            set
            {
                // The stored text uses the current culture's DateTime format.
                this.SetExtendedAttribute("ExerciseTime_datetime:DateTime:8", value.ToString());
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
                // The key points are held as one string, and null becomes "". The per-point rows
                // are kept in B_DayExerciseScheduleKeyPoint.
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
                // kept in B_DayExerciseScheduleClass.
                this.SetExtendedAttribute("Classes_nvarchar:NVarChar:2000", value == null ? "" : value);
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
        public B_DayExerciseSchedule()
        {
        }


    }
}
