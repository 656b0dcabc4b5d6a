using System;
using System.Data;
using System.Web;
using MySql.Data.MySqlClient;

namespace Ixdarix.WebBase.Components {
    /// <summary>
    /// Business Object class B_AnswerSheetTemplate
    /// </summary>
    [Serializable]
    public class B_AnswerSheetTemplate : ExtendedAttribute {
		
		#region Instance variables
		
		#region _ID_bigint(BigInt,8)
		/// <summary>
		/// ID_bigint
		/// xml节点名	:	 ID_bigint
		/// 显示名	:	ID
		/// 数据库列名:	ID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    ID_bigint
        {
            get
            {
                // The key is "column:type:size", and the setter must use exactly the same text. If
                // only one side is renamed, the getter reads a key that was never written.
                return this.GetInt64("ID_bigint:BigInt:8");
            }
            set
            {
                // The long is stored as its decimal text in the attribute store, for example 42
                // becomes "42".
                this.SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString());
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
                // Reads the string under the same key the setter writes.
                return this.GetExtendedAttribute("SubjectName_nvarchar:NVarChar:100");
            }
            set
            {
                // A null is stored as "", so after setting null this property reads back "" rather
                // than null.
                this.SetExtendedAttribute("SubjectName_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _UserID_bigint(BigInt,8)
		/// <summary>
		/// UserID_bigint
		/// xml节点名	:	UserID_bigint
		/// 显示名	:	UserID
		/// 数据库列名:	UserID_bigint
		/// 数据库类型:	bigint
		/// </summary>

		public long    UserID_bigint
        {
            get
            {
                // This owner id uses the same "UserID_bigint:BigInt:8" key on read and write.
                // Renaming either side splits the value across two keys.
                return this.GetInt64("UserID_bigint:BigInt:8");
            }
            set
            {
                this.SetExtendedAttribute("UserID_bigint:BigInt:8", value.ToString());
            }
        }

		#endregion		
		#region _TemplateName_nvarchar(NVarChar,1000)
		/// <summary>
		/// TemplateName_nvarchar
		/// xml节点名	:	TemplateName_nvarchar
		/// 显示名	:	模板名称
		/// 数据库列名:	TemplateName_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     TemplateName_nvarchar
        {
            get
            {
                // The size segment here is 1000, while the database type comment says longtext.
                // The key text only has to match the setter; it is not checked against the column.
                return this.GetExtendedAttribute("TemplateName_nvarchar:NVarChar:1000");
            }
            set
            {
                // Null becomes "", so callers never see null for the template name.
                this.SetExtendedAttribute("TemplateName_nvarchar:NVarChar:1000", value == null ? "" : value);
            }
        }

		#endregion		
		#region _SubjectiveParameter_nvarchar(NVarChar,0)
		/// <summary>
		/// SubjectiveParameter_nvarchar
		/// xml节点名	:	SubjectiveParameter_nvarchar
		/// 显示名	:	主观题模板参数
		/// 数据库列名:	SubjectiveParameter_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     SubjectiveParameter_nvarchar
        {
            get
            {
                // A size segment of 0 goes with a longtext column. The key is still the literal
                // "SubjectiveParameter_nvarchar:NVarChar:0" and must stay identical in both
                // accessors.
                return this.GetExtendedAttribute("SubjectiveParameter_nvarchar:NVarChar:0");
            }
            set
            {
                // Null becomes "". Callers that parse this parameter text see an empty string, not
                // null.
                this.SetExtendedAttribute("SubjectiveParameter_nvarchar:NVarChar:0", value == null ? "" : value);
            }
        }

		#endregion		
		#region _Objectiveparameter_nvarchar(NVarChar,0)
		/// <summary>
		/// Objectiveparameter_nvarchar
		/// xml节点名	:	Objectiveparameter_nvarchar
		/// 显示名	:	客观题模板参数
		/// 数据库列名:	Objectiveparameter_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     Objectiveparameter_nvarchar
        {
            get
            {
                // The lower-case "p" in "Objectiveparameter" is part of the key. Changing its case
                // here alone breaks the round trip.
                return this.GetExtendedAttribute("Objectiveparameter_nvarchar:NVarChar:0");
            }
            set
            {
                // Null becomes "" before storing.
                this.SetExtendedAttribute("Objectiveparameter_nvarchar:NVarChar:0", value == null ? "" : value);
            }
        }

		#endregion		
		#region _Originalimg_nvarchar(NVarChar,400)
		/// <summary>
		/// Originalimg_nvarchar
		/// xml节点名	:	Originalimg_nvarchar
		/// 显示名	:	原始图片地址
		/// 数据库列名:	Originalimg_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     Originalimg_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("Originalimg_nvarchar:NVarChar:400");
            }
            set
            {
                // Null becomes "", so a template with no image path reads back as "".
                this.SetExtendedAttribute("Originalimg_nvarchar:NVarChar:400", value == null ? "" : value);
            }
        }

		#endregion		
		#region _ImageSizes_nvarchar(NVarChar,100)
		/// <summary>
		/// ImageSizes_nvarchar
		/// xml节点名	:	ImageSizes_nvarchar
		/// 显示名	:	图片尺寸
		/// 数据库列名:	ImageSizes_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public string     ImageSizes_nvarchar
        {
            get
            {
                return this.GetExtendedAttribute("ImageSizes_nvarchar:NVarChar:100");
            }
            set
            {
                this.SetExtendedAttribute("ImageSizes_nvarchar:NVarChar:100", value == null ? "" : value);
            }
        }

		#endregion		
		#region _Threshold_nvarchar(Int,4)
		/// <summary>
		/// Threshold_nvarchar
		/// xml节点名	:	Threshold_nvarchar
		/// 显示名	:	不知道是些什么(未设字段描述)
		/// 数据库列名:	Threshold_nvarchar
		/// 数据库类型:	longtext
		/// </summary>

		public int     Threshold_nvarchar
        {
            get
            {
                // The property name ends in _nvarchar, but the key's type segment is Int:4 and the
                // value is read as an int. Keep the key as written.
                return this.GetInt32("Threshold_nvarchar:Int:4");
            }
            set
            {
                // The int is stored as text, for example 128 becomes "128".
                this.SetExtendedAttribute("Threshold_nvarchar:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Xuehao_LeftMargin_int(Int,4)
		/// <summary>
		/// Xuehao_LeftMargin_int
		/// xml节点名	:	Xuehao_LeftMargin_int
		/// 显示名	:	学号左边距离
		/// 数据库列名:	Xuehao_LeftMargin_int
		/// 数据库类型:	int
		/// </summary>

		public int     Xuehao_LeftMargin_int
        {
            get
            {
                // This is one of the student-number region values. Left, top, width and height are
                // four separate keys that are read and written independently.
                return this.GetInt32("Xuehao_LeftMargin_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Xuehao_LeftMargin_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Xuehao_TopMargin_int(Int,4)
		/// <summary>
		/// Xuehao_TopMargin_int
		/// xml节点名	:	Xuehao_TopMargin_int
		/// 显示名	:	学号上边距离
		/// 数据库列名:	Xuehao_TopMargin_int
		/// 数据库类型:	int
		/// </summary>

		public int     Xuehao_TopMargin_int
        {
            get
            {
                // Uses the same key text as the setter. A typo in either accessor makes the value
                // read back as whatever GetInt32 returns for an absent key.
                return this.GetInt32("Xuehao_TopMargin_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Xuehao_TopMargin_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Xuehao_LandscapeNum_int(Int,4)
		/// <summary>
		/// Xuehao_LandscapeNum_int
		/// xml节点名	:	Xuehao_LandscapeNum_int
		/// 显示名	:	学号横坐标数量
		/// 数据库列名:	Xuehao_LandscapeNum_int
		/// 数据库类型:	int
		/// </summary>

		public int     Xuehao_LandscapeNum_int
        {
            get
            {
                // This is a count along the horizontal axis, stored as an int.
                return this.GetInt32("Xuehao_LandscapeNum_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Xuehao_LandscapeNum_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Xuehao_PortraitNum_int(Int,4)
		/// <summary>
		/// Xuehao_PortraitNum_int
		/// xml节点名	:	Xuehao_PortraitNum_int
		/// 显示名	:	学号纵坐标数量
		/// 数据库列名:	Xuehao_PortraitNum_int
		/// 数据库类型:	int
		/// </summary>

		public int     Xuehao_PortraitNum_int
        {
            get
            {
                // This is a count along the vertical axis, stored as an int.
                return this.GetInt32("Xuehao_PortraitNum_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Xuehao_PortraitNum_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Xuehao_Width_int(Int,4)
		/// <summary>
		/// Xuehao_Width_int
		/// xml节点名	:	Xuehao_Width_int
		/// 显示名	:	学号宽度
		/// 数据库列名:	Xuehao_Width_int
		/// 数据库类型:	int
		/// </summary>

		public int     Xuehao_Width_int
        {
            get
            {
                // The width is kept independent of the left margin; no relation between them is
                // enforced here.
                return this.GetInt32("Xuehao_Width_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Xuehao_Width_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _Xuehao_Height_int(Int,4)
		/// <summary>
		/// Xuehao_Height_int
		/// xml节点名	:	Xuehao_Height_int
		/// 显示名	:	学号高度
		/// 数据库列名:	Xuehao_Height_int
		/// 数据库类型:	int
		/// </summary>

		public int     Xuehao_Height_int
        {
            get
            {
                // The height is kept independent of the top margin; no relation between them is
                // enforced here.
                return this.GetInt32("Xuehao_Height_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("Xuehao_Height_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _ks_LeftMargin_int(Int,4)
		/// <summary>
		/// ks_LeftMargin_int
		/// xml节点名	:	ks_LeftMargin_int
		/// 显示名	:	考试科目左边距离
		/// 数据库列名:	ks_LeftMargin_int
		/// 数据库类型:	int
		/// </summary>

		public int     ks_LeftMargin_int
        {
            get
            {
                // The "ks_" keys describe a second region, separate from the "Xuehao_" one.
                return this.GetInt32("ks_LeftMargin_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("ks_LeftMargin_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _ks_TopMargin_int(Int,4)
		/// <summary>
		/// ks_TopMargin_int
		/// xml节点名	:	ks_TopMargin_int
		/// 显示名	:	考试科目上边距离
		/// 数据库列名:	ks_TopMargin_int
		/// 数据库类型:	int
		/// </summary>

		public int     ks_TopMargin_int
        {
            get
            {
                return this.GetInt32("ks_TopMargin_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("ks_TopMargin_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _ks_Width_int(Int,4)
		/// <summary>
		/// ks_Width_int
		/// xml节点名	:	ks_Width_int
		/// 显示名	:	考试科目宽度
		/// 数据库列名:	ks_Width_int
		/// 数据库类型:	int
		/// </summary>

		public int     ks_Width_int
        {
            get
            {
                // Any int is accepted, including zero and negatives. No range check is made here.
                return this.GetInt32("ks_Width_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("ks_Width_int:Int:4", value.ToString());
            }
        }

		#endregion		
		#region _ks_height_int(Int,4)
		/// <summary>
		/// ks_height_int
		/// xml节点名	:	ks_height_int
		/// 显示名	:	考试科目高度
		/// 数据库列名:	ks_height_int
		/// 数据库类型:	int
		/// </summary>

		public int     ks_height_int
        {
            get
            {
                // The lower-case "height" is part of the key and must match the setter exactly.
                return this.GetInt32("ks_height_int:Int:4");
            }
            set
            {
                this.SetExtendedAttribute("ks_height_int:Int:4", value.ToString());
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
                // Reads the DateTime from the text written by the setter.
                return this.GetDateTime("CreatedTime_datetime:DateTime:8");
            }
            set
            {
                // DateTime.ToString() formats with the current thread culture, so the stored text
                // depends on the culture in effect when it is set.
                this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
            }
        }

		#endregion	
		
		#endregion	
        /// <summary>
        /// 构造函数
        /// </summary>
        public B_AnswerSheetTemplate()
        {
        }


    }
}
