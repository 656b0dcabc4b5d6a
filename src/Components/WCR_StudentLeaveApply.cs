/*
 * Stores a student's leave request and its review as typed values under string keys in the
 * ExtendedAttribute base. The values are company, school and student ids, the student's name, a
 * status text, a reason, begin and end times, the reviewer's id, name and remark, and a creation
 * time. Each getter and setter pair shares one literal key of name, SQL Server type name and size.
 * String setters turn null into an empty string.
 */
#region Using
using System;
#endregion
namespace Ixdarix.WebBase.Components
{
/// <summary>
/// WCR_StudentLeaveApply 表示包含生成的代码的一个抽象。
/// </summary>
	[Serializable]
	public class WCR_StudentLeaveApply : ExtendedAttribute
	{
		#region Property
		public long ID_bigint
		{
			get { return GetInt64("ID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("ID_bigint:BigInt:8", value.ToString()); }
		}
		public long CompanyID_bigint
		{
			get { return GetInt64("CompanyID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CompanyID_bigint:BigInt:8", value.ToString()); }
		}
		public long SchoolID_bigint
		{
			get { return GetInt64("SchoolID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("SchoolID_bigint:BigInt:8", value.ToString()); }
		}
		public long StudentUserID_bigint
		{
			get { return GetInt64("StudentUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("StudentUserID_bigint:BigInt:8", value.ToString()); }
		}
		public string StudentName_nvarchar
		{
			get { return GetExtendedAttribute("StudentName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("StudentName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		/// <summary>
		/// Status is free text; the class does not restrict it to any set of values.
		/// </summary>
		public string Status_nvarchar
		{
			get { return GetExtendedAttribute("Status_nvarchar:NVarChar:100"); }
			set { SetExtendedAttribute("Status_nvarchar:NVarChar:100", value == null ? "" : value); }
		}
		public string Reason_nvarchar
		{
			get { return GetExtendedAttribute("Reason_nvarchar:NVarChar:0"); }
			// Reason and CheckRemark use keys whose size part is 0; renaming or resizing must
			// change getter and setter together.
			set { SetExtendedAttribute("Reason_nvarchar:NVarChar:0", value == null ? "" : value); }
		}
		public DateTime BeginTime_datetime
		{
			get { return GetDateTime("BeginTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("BeginTime_datetime:DateTime:8", value.ToString()); }
		}
		/// <summary>
		/// No check ties EndTime to BeginTime, so a range that ends before it starts is stored as
		/// given.
		/// </summary>
		public DateTime EndTime_datetime
		{
			get { return GetDateTime("EndTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("EndTime_datetime:DateTime:8", value.ToString()); }
		}
		public long CheckUserID_bigint
		{
			get { return GetInt64("CheckUserID_bigint:BigInt:8"); }
			set { SetExtendedAttribute("CheckUserID_bigint:BigInt:8", value.ToString()); }
		}
		public string CheckUserName_nvarchar
		{
			get { return GetExtendedAttribute("CheckUserName_nvarchar:NVarChar:200"); }
			set { SetExtendedAttribute("CheckUserName_nvarchar:NVarChar:200", value == null ? "" : value); }
		}
		public string CheckRemark_nvarchar
		{
			get { return GetExtendedAttribute("CheckRemark_nvarchar:NVarChar:0"); }
			set { SetExtendedAttribute("CheckRemark_nvarchar:NVarChar:0", value == null ? "" : value); }
		}
		public DateTime CreateTime_datetime
		{
			get { return GetDateTime("CreateTime_datetime:DateTime:8"); }
			set { SetExtendedAttribute("CreateTime_datetime:DateTime:8", value.ToString()); }
		}
		#endregion
	}
}
