using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ExamExerciseCheckTeacher
    /// </summary>
    [Serializable]
    public class B_ExamExerciseCheckTeacher : ExtendedAttribute {
		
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
		#region _ExerciseID_bigint(BigInt,8)
		/// <summary>
		/// ExerciseID_bigint
		/// xml节点名	:	ExerciseID_bigint
		/// 显示名	:	考试ID
		/// 数据库列名:	ExerciseID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    ExerciseID_bigint
        {
            get
            {
                // Links this row to a B_ExamExercise by its ID_bigint value.
                return this.GetInt64("ExerciseID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("ExerciseID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _TeacherID_bigint(BigInt,8)
		/// <summary>
		/// TeacherID_bigint
		/// xml节点名	:	TeacherID_bigint
		/// 显示名	:	老师ID
		/// 数据库列名:	TeacherID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    TeacherID_bigint
        {
            get
            {
                // The teacher id is stored separately from Teacher_nvarchar.
                return this.GetInt64("TeacherID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("TeacherID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _PaperCategoryID_bigint(BigInt,8)
		/// <summary>
		/// PaperCategoryID_bigint
		/// xml节点名	:	PaperCategoryID_bigint
		/// 显示名	:	题型ID
		/// 数据库列名:	PaperCategoryID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    PaperCategoryID_bigint
        {
            get
            {
                // The category id is stored separately from the PaperCategory text.
                return this.GetInt64("PaperCategoryID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("PaperCategoryID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _PaperCategory_nvarchar(NVarChar,400)
		/// <summary>
		/// PaperCategory
		/// xml节点名	:	PaperCategory
		/// 显示名	:	题型
		/// 数据库列名:	PaperCategory
		/// 数据库类型:	longtext
		/// </summary>

		public string     PaperCategory
        {
            get
            {
                // Unlike its neighbours, this key has no "_nvarchar" suffix. It is
                // "PaperCategory:NVarChar:400" and must match the setter exactly.
                return this.GetExtendedAttribute("PaperCategory:NVarChar:400");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("PaperCategory:NVarChar:400", value == null ? "" : value);
            }
        }

		#endregion		
		#region _Teacher_nvarchar(NVarChar,100)
		/// <summary>
		/// Teacher_nvarchar
		/// xml节点名	:	Teacher_nvarchar
		/// 显示名	:	批改老师
		/// 数据库列名:	Teacher_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     Teacher_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Teacher_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("Teacher_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _CheckingQuestionCount_int(Int,4)
		/// <summary>
		/// CheckingQuestionCount_int
		/// xml节点名	:	CheckingQuestionCount_int
		/// 显示名	:	进行中的试题
		/// 数据库列名:	CheckingQuestionCount_int
		/// 数据库类型:	int
		/// </summary>

		public int     CheckingQuestionCount_int
        {
            get
            {
                // This count is stored independently of CheckedQuestionCount_int. No sum or bound
                // between the two is enforced here.
                return this.GetInt32("CheckingQuestionCount_int:Int:4");
            }
            set
            {
                // Any int is accepted, including negatives.
                this.SetExtendedAttribute("CheckingQuestionCount_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _CheckedQuestionCount_int(Int,4)
		/// <summary>
		/// CheckedQuestionCount_int
		/// xml节点名	:	CheckedQuestionCount_int
		/// 显示名	:	已完成的试题
		/// 数据库列名:	CheckedQuestionCount_int
		/// 数据库类型:	int
		/// </summary>

		public int     CheckedQuestionCount_int
        {
            get
            {
                return this.GetInt32("CheckedQuestionCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("CheckedQuestionCount_int:Int:4", value.ToString());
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
        public B_ExamExerciseCheckTeacher()
        {
        }


    }
}
