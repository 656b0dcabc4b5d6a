using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_ExamKeyPoint
    /// </summary>
    [Serializable]
    public class B_ExamKeyPoint : ExtendedAttribute {
		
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
		/// 显示名	:	知识点名称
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
                // Null becomes "", so the key point name never reads back as null.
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

        public string SubjectName_nvarchar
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

        #region _BooKPosition_nvarchar(NVarChar,1000)
        /// <summary>
        /// BooKPosition_nvarchar
        /// xml节点名	:	BooKPosition_nvarchar
        /// 显示名	:	课本位置
        /// 数据库列名:	BooKPosition_nvarchar
        /// 数据库类型:	longtext
        /// </summary>

        public string BooKPosition_nvarchar
        {
            get
            {
                // The capital "K" in "BooKPosition" is part of the key. Correcting it on only one
                // side breaks the round trip.
                return this.GetExtendedAttribute("BooKPosition_nvarchar:NVarChar:1000");
            }
            set
            {
                this.SetExtendedAttribute("BooKPosition_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

        #endregion

        #region _SemsterDes_nvarchar(NVarChar,100)
        /// <summary>
        /// SemsterDes_nvarchar
        /// xml节点名	:	SemsterDes_nvarchar
        /// 显示名	:	学期描述
        /// 数据库列名:	SemsterDes_nvarchar
        /// 数据库类型:	longtext
        /// </summary>

        public string SemsterDes_nvarchar
        {
            get
            {
                // "SemsterDes" is spelled this way in the key and must stay identical in the
                // setter.
                return this.GetExtendedAttribute("SemsterDes_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("SemsterDes_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

        #endregion

        #region _Semester_int(Int,4)
        /// <summary>
        /// Semester_int
        /// xml节点名	:	Semester_int
        /// 显示名	:	学期
        /// 数据库列名:	Semester_int
        /// 数据库类型:	int
        /// </summary>

        public int Semester_int
        {
            get
            {
                // This int semester is stored separately from the SemsterDes_nvarchar text.
                return this.GetInt32("Semester_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Semester_int:Int:4", value.ToString());
            }
        }

        #endregion

        #region _AddTeacherID_bigint(BigInt,8)
        /// <summary>
        /// AddTeacherID_bigint
        /// xml节点名	:	AddTeacherID_bigint
        /// 显示名	:	添加人ID
        /// 数据库列名:	AddTeacherID_bigint
        /// 数据库类型:	bigint
        /// </summary>

        public long AddTeacherID_bigint
        {
            get
            {
                // The adding teacher's id is stored separately from the AddTeacher name.
                return this.GetInt64("AddTeacherID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("AddTeacherID_bigint:BigInt:8", value.ToString());
            }
        }

        #endregion

        #region _AddTeacher_nvarchar(NVarChar,100)
        /// <summary>
        /// AddTeacher
        /// xml节点名	:	AddTeacher
        /// 显示名	:	添加人
        /// 数据库列名:	AddTeacher
        /// 数据库类型:	longtext
        /// </summary>

        public string AddTeacher
        {
            get
            {
                // This key has no "_nvarchar" suffix. It is "AddTeacher:NVarChar:100".
                return this.GetExtendedAttribute("AddTeacher:NVarChar:100");
            }
            set
            {
                // Null becomes "".
                this.SetExtendedAttribute("AddTeacher:NVarChar:100", value == null ? "" : value);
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

        public DateTime CreatedTime_datetime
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

        #region _IsMark_bit(Bit,1)
        /// <summary>
        /// IsMark_bit
        /// xml节点名	:	IsMark_bit
        /// 显示名	:	多重知识点
        /// 数据库列名:	IsMark_bit
        /// 数据库类型:	bit
        /// </summary>

        public bool IsMark_bit
        {
            get
            {
                // Reads a bool from the text the setter writes.
                return this.GetBoolean("IsMark_bit:Bit:1");
            }
            set
            {
                // bool.ToString() stores "True" or "False".
                this.SetExtendedAttribute("IsMark_bit:Bit:1", value.ToString());
            }
        }

        #endregion

        #endregion	
        /// <summary>
        /// 构造函数
        /// </summary>
        public B_ExamKeyPoint()
        {
        }


    }
}
