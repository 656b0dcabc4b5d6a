using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ExamPagerItemOption
    /// </summary>
    [Serializable]
    public class B_ExamPagerItemOption : ExtendedAttribute {
		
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
		#region _QuestionItemID_bigint(BigInt,8)
		/// <summary>
		/// QuestionItemID_bigint
		/// xml节点名	:	QuestionItemID_bigint
		/// 显示名	:	试卷项ID
		/// 数据库列名:	QuestionItemID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    QuestionItemID_bigint
        {
            get
            {
                // Links this option to a B_ExamPaperItems row by its ID_bigint value.
                return this.GetInt64("QuestionItemID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("QuestionItemID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _Title_nvarchar(NVarChar,4000)
		/// <summary>
		/// Title_nvarchar
		/// xml节点名	:	Title_nvarchar
		/// 显示名	:	选项名称
		/// 数据库列名:	Title_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     Title_nvarchar
        {
            get
            {
                // The option text has a declared size of 4000, and the column is longtext.
                return this.GetExtendedAttribute("Title_nvarchar:NVarChar:4000");
            }
            set
            {
                // Null becomes "", so an option with no text reads back as "".
                this.SetExtendedAttribute("Title_nvarchar:NVarChar:4000", value == null ? "" : value);
            }
        }

		#endregion	
		
		#endregion	
        /// <summary>
        /// 构造函数
        /// </summary>
        public B_ExamPagerItemOption()
        {
        }


    }
}
