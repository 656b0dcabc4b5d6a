/*
 * Gives a student record typed properties over the storage inherited from ExtendedAttribute; the
 * class declares no fields. Getters call a typed reader such as GetInt64, GetBoolean or
 * GetDateTime, or GetExtendedAttribute for text, with a fixed colon-joined key that starts with
 * the property's name. Setters write the value's string form under that same key.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
namespace Ixdarix.WebBase.Components
{
	/// <summary>
	/// Only this class carries the attribute, so serializing it through a formatter also needs
	/// ExtendedAttribute to be marked, since all state sits there.
	/// </summary>
	[Serializable()]
	public class B_ExamStudent : ExtendedAttribute
	{
		//属性定义
		public Int64 ID_bigint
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
		//属性定义
		public Int64 SchoolID_bigint
		{
			get
			{
				return this.GetInt64("SchoolID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String LoginNo_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("LoginNo_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("LoginNo_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String Pwd_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Pwd_nvarchar:NVarChar:100");
			}
			set
			{
				// A null password text is stored as the empty string, the same treatment every
				// string setter in this class applies.
				this.SetExtendedAttribute("Pwd_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String StudentName_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("StudentName_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("StudentName_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Boolean IsMale_bit
		{
			get
			{
				return this.GetBoolean("IsMale_bit:Bit:1");
			}
			set
			{
				// Boolean.ToString() yields "True" or "False", so those two strings are what the
				// setter stores under this key.
				this.SetExtendedAttribute("IsMale_bit:Bit:1", value.ToString());
			}
		}
		//属性定义
		public String LogoUrl_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("LogoUrl_nvarchar:NVarChar:1000");
			}
			set
			{
				this.SetExtendedAttribute("LogoUrl_nvarchar:NVarChar:1000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String AdministrativeClass_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("AdministrativeClass_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("AdministrativeClass_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int64 AdministrativeClassID_bigint
		{
			get
			{
				return this.GetInt64("AdministrativeClassID_bigint:BigInt:8");
			}
			set
			{
				// The setter stores the ID's decimal text, for example 42 becomes "42"; the
				// getter's key must match this literal character for character.
				this.SetExtendedAttribute("AdministrativeClassID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public Int64 AdminTeacherID_bigint
		{
			get
			{
				return this.GetInt64("AdminTeacherID_bigint:BigInt:8");
			}
			set
			{
				this.SetExtendedAttribute("AdminTeacherID_bigint:BigInt:8", value.ToString());
			}
		}
		//属性定义
		public String AdminTeacher_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("AdminTeacher_nvarchar:NVarChar:100");
			}
			set
			{
				this.SetExtendedAttribute("AdminTeacher_nvarchar:NVarChar:100", (value == null) ? "" : value);
			}
		}
		//属性定义
		public Int32 StudentGrade_int
		{
			get
			{
				return this.GetInt32("StudentGrade_int:Int:4");
			}
			set
			{
				// Int32.ToString() writes a signed decimal, so a grade of 0 is stored as "0" and a
				// negative number keeps its minus sign.
				this.SetExtendedAttribute("StudentGrade_int:Int:4", value.ToString());
			}
		}
		//属性定义
		public String FromSchool_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("FromSchool_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("FromSchool_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String Mobile_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Mobile_nvarchar:NVarChar:400");
			}
			set
			{
				this.SetExtendedAttribute("Mobile_nvarchar:NVarChar:400", (value == null) ? "" : value);
			}
		}
		//属性定义
		public String Note_nvarchar
		{
			get
			{
				return this.GetExtendedAttribute("Note_nvarchar:NVarChar:1000");
			}
			set
			{
				this.SetExtendedAttribute("Note_nvarchar:NVarChar:1000", (value == null) ? "" : value);
			}
		}
		//属性定义
		public DateTime CreatedTime_datetime
		{
			get
			{
				return this.GetDateTime("CreatedTime_datetime:DateTime:8");
			}
			set
			{
				// The stored text follows the current culture's general date pattern without
				// fractional seconds, so two times differing only in milliseconds are written
				// identically.
				this.SetExtendedAttribute("CreatedTime_datetime:DateTime:8", value.ToString());
			}
		}
	}
}
