using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ExamPaperCategory
    /// </summary>
    [Serializable]
    public class B_ExamPaperCategory : ExtendedAttribute {
		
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
		#region _PaperID_bigint(BigInt,8)
		/// <summary>
		/// PaperID_bigint
		/// xml节点名	:	PaperID_bigint
		/// 显示名	:	试卷ID
		/// 数据库列名:	PaperID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    PaperID_bigint
        {
            get
            {
                // Links this category to a paper by its id, with no existence check here.
                return this.GetInt64("PaperID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _QuestionType_nvarchar(NVarChar,100)
		/// <summary>
		/// QuestionType_nvarchar
		/// xml节点名	:	QuestionType_nvarchar
		/// 显示名	:	试卷类型
		/// 数据库列名:	QuestionType_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     QuestionType_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _ShowName_nvarchar(NVarChar,100)
		/// <summary>
		/// ShowName_nvarchar
		/// xml节点名	:	ShowName_nvarchar
		/// 显示名	:	显示名称
		/// 数据库列名:	ShowName_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     ShowName_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ShowName_nvarchar:NVarChar:100");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("ShowName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _QuestionCount_int(Int,4)
		/// <summary>
		/// QuestionCount_int
		/// xml节点名	:	QuestionCount_int
		/// 显示名	:	题目数
		/// 数据库列名:	QuestionCount_int
		/// 数据库类型:	int
		/// </summary>

		public int     QuestionCount_int
        {
            get
            {
                // The question count is stored, not computed from the item rows. It can differ
                // from the number of B_ExamPaperItems rows in this category.
                return this.GetInt32("QuestionCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("QuestionCount_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _TotalScore_money(Float,8)
		/// <summary>
		/// TotalScore_money
		/// xml节点名	:	TotalScore_money
		/// 显示名	:	总分数
		/// 数据库列名:	TotalScore_money
		/// 数据库类型:	float
		/// </summary>

		public double     TotalScore_money
        {
            get
            {
                // TotalScore_money is read as a double despite the "_money" name, because the
                // key's type segment is Float:8.
                return this.GetDouble("TotalScore_money:Float:8");
            }
            set
            {
                // double.ToString() uses the current culture, so 2.5 can be stored as "2,5" under
                // a culture with a decimal comma.
                this.SetExtendedAttribute("TotalScore_money:Float:8", value.ToString());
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
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion		
		#region _Index_int(Int,4)
		/// <summary>
		/// Index_int
		/// xml节点名	:	Index_int
		/// 显示名	:	排序
		/// 数据库列名:	Index_int
		/// 数据库类型:	int
		/// </summary>

		public int     Index_int
        {
            get
            {
                // Index_int orders categories within a paper. Duplicates are not prevented here.
                return this.GetInt32("Index_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Index_int:Int:4", value.ToString());
            }
        }

		#endregion	
		
		#endregion	
        /// <summary>
        /// 构造函数
        /// </summary>
        public B_ExamPaperCategory()
        {
        }


    }
}
