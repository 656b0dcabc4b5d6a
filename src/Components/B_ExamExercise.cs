using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ExamExercise
    /// </summary>
    [Serializable]
    public class B_ExamExercise : ExtendedAttribute {
		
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
		#region _Name_nvarchar(NVarChar,400)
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
                return this.GetExtendedAttribute("Name_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("Name_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

		#endregion		
		#region _PaperID_bigint(BigInt,8)
		/// <summary>
		/// PaperID_bigint
		/// xml节点名	:	PaperID_bigint
		/// 显示名	:	PaperID
		/// 数据库列名:	PaperID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    PaperID_bigint
        {
            get
            {
                // The paper id is stored separately from PaperName_nvarchar; the two are not kept
                // in step here.
                return this.GetInt64("PaperID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString());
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
                // The subject id is independent of SubjectName_nvarchar.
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
                this.SetExtendedAttribute("SubjectName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _PaperName_nvarchar(NVarChar,400)
		/// <summary>
		/// PaperName_nvarchar
		/// xml节点名	:	PaperName_nvarchar
		/// 显示名	:	试卷名称
		/// 数据库列名:	PaperName_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     PaperName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("PaperName_nvarchar:NVarChar:400");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("PaperName_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

		#endregion		
		#region _SemesterID_int(Int,4)
		/// <summary>
		/// SemesterID_int
		/// xml节点名	:	SemesterID_int
		/// 显示名	:	学期ID
		/// 数据库列名:	SemesterID_int
		/// 数据库类型:	int
		/// </summary>

		public int     SemesterID_int
        {
            get
            {
                // The semester id is an int here, while other ids in these records are long.
                return this.GetInt32("SemesterID_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("SemesterID_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Semester_nvarchar(NVarChar,100)
		/// <summary>
		/// Semester_nvarchar
		/// xml节点名	:	Semester_nvarchar
		/// 显示名	:	学期
		/// 数据库列名:	Semester_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     Semester_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Semester_nvarchar:NVarChar:100");
            }
            set
            {
                // This semester text is stored apart from SemesterID_int, and null becomes "".
                this.SetExtendedAttribute("Semester_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _ExerciseStatus_int(Int,4)
		/// <summary>
		/// ExerciseStatus_int
		/// xml节点名	:	ExerciseStatus_int
		/// 显示名	:	状态
		/// 数据库列名:	ExerciseStatus_int
		/// 数据库类型:	int
		/// </summary>

		public int     ExerciseStatus_int
        {
            get
            {
                // The status is stored as a plain int. No set of allowed values is enforced here.
                return this.GetInt32("ExerciseStatus_int:Int:4");
            }
            set
            {
                // Any int is accepted.
                this.SetExtendedAttribute("ExerciseStatus_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _BeginTime_datetime(DateTime,8)
		/// <summary>
		/// BeginTime_datetime
		/// xml节点名	:	BeginTime_datetime
		/// 显示名	:	考试开始时间
		/// 数据库列名:	BeginTime_datetime
		/// 数据库类型:	datetime
		/// </summary>

		public DateTime     BeginTime_datetime
        {
            get
            {
                // The begin time has its own key, separate from the end time; no ordering between
                // them is enforced.
                return this.GetDateTime("BeginTime_datetime:DateTime:8");
            }
            set
            {
                this.SetExtendedAttribute("BeginTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion		
		#region _EndTime_datetime(DateTime,8)
		/// <summary>
		/// EndTime_datetime
		/// xml节点名	:	EndTime_datetime
		/// 显示名	:	考试结束时间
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
                // The stored text uses the current culture's DateTime format. An end time earlier
                // than the begin time is not rejected.
                this.SetExtendedAttribute("EndTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion		
		#region _Creator_nvarchar(NVarChar,100)
		/// <summary>
		/// Creator_nvarchar
		/// xml节点名	:	Creator_nvarchar
		/// 显示名	:	创建人
		/// 数据库列名:	Creator_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     Creator_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Creator_nvarchar:NVarChar:100");
            }
            set
            {
                // The creator is stored as text, not as an id, and null becomes "".
                this.SetExtendedAttribute("Creator_nvarchar:NVarChar:100", value == null ? "" : value);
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
        public B_ExamExercise()
        {
        }


    }
}
