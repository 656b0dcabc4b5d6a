using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ExamPaperItems
    /// </summary>
    [Serializable]
    public class B_ExamPaperItems : ExtendedAttribute {
		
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
                // The paper id is stored apart from PaperCategoryID_bigint; nothing checks that
                // the category belongs to this paper.
                return this.GetInt64("PaperID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("PaperID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _PaperCategoryID_bigint(BigInt,8)
		/// <summary>
		/// PaperCategoryID_bigint
		/// xml节点名	:	PaperCategoryID_bigint
		/// 显示名	:	分类ID
		/// 数据库列名:	PaperCategoryID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    PaperCategoryID_bigint
        {
            get
            {
                return this.GetInt64("PaperCategoryID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("PaperCategoryID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _QuestionTitle_nvarchar(NVarChar,0)
		/// <summary>
		/// QuestionTitle_nvarchar
		/// xml节点名	:	QuestionTitle_nvarchar
		/// 显示名	:	标题
		/// 数据库列名:	QuestionTitle_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     QuestionTitle_nvarchar
        {
            get
            {
                // A size segment of 0 goes with a longtext column. Keep the key text identical in
                // both accessors.
                return this.GetExtendedAttribute("QuestionTitle_nvarchar:NVarChar:0");
            }
            set
            {
                // Null becomes "", so an item with no title reads back as "".
                this.SetExtendedAttribute("QuestionTitle_nvarchar:NVarChar:0", value == null ? "" : value);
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
                return this.GetInt64("SubjectID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("SubjectID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _SubjectName_nvarchar(NVarChar,400)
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
                return this.GetExtendedAttribute("SubjectName_nvarchar:NVarChar:400");
            }
            set
            {
                this.SetExtendedAttribute("SubjectName_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

		#endregion		
		#region _QuestionType_nvarchar(NVarChar,100)
		/// <summary>
		/// QuestionType_nvarchar
		/// xml节点名	:	QuestionType_nvarchar
		/// 显示名	:	题型
		/// 数据库列名:	QuestionType_nvarchar
		/// 数据库类型:	varchar
		/// </summary>

		public string     QuestionType_nvarchar
        {
            get
            {
                // The question type text is stored apart from QuestionTypeID_bigint, with no
                // consistency check.
                return this.GetExtendedAttribute("QuestionType_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("QuestionType_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _QuestionTypeID_bigint(BigInt,8)
		/// <summary>
		/// QuestionTypeID_bigint
		/// xml节点名	:	QuestionTypeID_bigint
		/// 显示名	:	题型ID
		/// 数据库列名:	QuestionTypeID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    QuestionTypeID_bigint
        {
            get
            {
                return this.GetInt64("QuestionTypeID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("QuestionTypeID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _Score_money(Float,8)
		/// <summary>
		/// Score_money
		/// xml节点名	:	Score_money
		/// 显示名	:	分数
		/// 数据库列名:	Score_money
		/// 数据库类型:	float
		/// </summary>

		public double     Score_money
        {
            get
            {
                // The score is a double read from text, for example "2.5" gives 2.5 under an
                // invariant-style culture.
                return this.GetDouble("Score_money:Float:8");
            }
            set
            {
                // The stored text depends on the current culture's decimal separator.
                this.SetExtendedAttribute("Score_money:Float:8", value.ToString());
            }
        }

		#endregion		
		#region _Index_int(Int,4)
		/// <summary>
		/// Index_int
		/// xml节点名	:	Index_int
		/// 显示名	:	题号
		/// 数据库列名:	Index_int
		/// 数据库类型:	int
		/// </summary>

		public int     Index_int
        {
            get
            {
                // Index_int is the question number. Uniqueness within a paper is not enforced
                // here.
                return this.GetInt32("Index_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Index_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _DifficultyIndex_int(Int,4)
		/// <summary>
		/// DifficultyIndex_int
		/// xml节点名	:	DifficultyIndex_int
		/// 显示名	:	难度系数
		/// 数据库列名:	DifficultyIndex_int
		/// 数据库类型:	int
		/// </summary>

		public int     DifficultyIndex_int
        {
            get
            {
                // DifficultyIndex_int is a plain int with no range enforced here.
                return this.GetInt32("DifficultyIndex_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("DifficultyIndex_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _KeyPoints_nvarchar(NVarChar,2000)
		/// <summary>
		/// KeyPoints_nvarchar
		/// xml节点名	:	KeyPoints_nvarchar
		/// 显示名	:	知识点
		/// 数据库列名:	KeyPoints_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     KeyPoints_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("KeyPoints_nvarchar:NVarChar:2000");
            }
            set
            {
                // The names are kept as text separately from KeyPointIDs_nvarchar. The two strings
                // are not kept in step here.
                this.SetExtendedAttribute("KeyPoints_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _KeyPointIDs_nvarchar(NVarChar,2000)
		/// <summary>
		/// KeyPointIDs_nvarchar
		/// xml节点名	:	KeyPointIDs_nvarchar
		/// 显示名	:	知识点ID数组
		/// 数据库列名:	KeyPointIDs_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     KeyPointIDs_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("KeyPointIDs_nvarchar:NVarChar:2000");
            }
            set
            {
                // The ids are held as one string up to the declared 2000 size, and null becomes
                // "".
                this.SetExtendedAttribute("KeyPointIDs_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _TitleImg_nvarchar(NVarChar,2000)
		/// <summary>
		/// TitleImg_nvarchar
		/// xml节点名	:	TitleImg_nvarchar
		/// 显示名	:	标题图片
		/// 数据库列名:	TitleImg_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     TitleImg_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("TitleImg_nvarchar:NVarChar:2000");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("TitleImg_nvarchar:NVarChar:2000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _RightAnswer_nvarchar(NVarChar,8000)
		/// <summary>
		/// RightAnswer_nvarchar
		/// xml节点名	:	RightAnswer_nvarchar
		/// 显示名	:	正确答案
		/// 数据库列名:	RightAnswer_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     RightAnswer_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("RightAnswer_nvarchar:NVarChar:8000");
            }
            set
            {
                // The correct answer has a declared size of 8000, and null becomes "".
                this.SetExtendedAttribute("RightAnswer_nvarchar:NVarChar:8000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _BookPageIndex_int(Int,4)
		/// <summary>
		/// BookPageIndex_int
		/// xml节点名	:	BookPageIndex_int
		/// 显示名	:	课本页码
		/// 数据库列名:	BookPageIndex_int
		/// 数据库类型:	int
		/// </summary>

		public int     BookPageIndex_int
        {
            get
            {
                return this.GetInt32("BookPageIndex_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("BookPageIndex_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _OptionCount_int(Int,4)
		/// <summary>
		/// OptionCount_int
		/// xml节点名	:	OptionCount_int
		/// 显示名	:	选项个数
		/// 数据库列名:	OptionCount_int
		/// 数据库类型:	int
		/// </summary>

		public int     OptionCount_int
        {
            get
            {
                // The option count is stored, not counted from B_ExamPagerItemOption rows, so the
                // two can differ.
                return this.GetInt32("OptionCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("OptionCount_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _BlankCount_int(Int,4)
		/// <summary>
		/// BlankCount_int
		/// xml节点名	:	BlankCount_int
		/// 显示名	:	空格个数
		/// 数据库列名:	BlankCount_int
		/// 数据库类型:	int
		/// </summary>

		public int     BlankCount_int
        {
            get
            {
                // The blank count is a plain int with no range enforced here.
                return this.GetInt32("BlankCount_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("BlankCount_int:Int:4", value.ToString());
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
        public B_ExamPaperItems()
        {
        }


    }
}
