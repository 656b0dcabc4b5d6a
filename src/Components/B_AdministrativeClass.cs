/*
 * Holds one row's columns as typed properties stored as strings in the inherited ExtendedAttribute
 * store under "Column:SqlDbTypeName:size" keys. The Int32 properties read through GetInt32 and the
 * Int64 ones through GetInt64. Each falls back to 0 when its entry is missing or not a number, so
 * a stored 0 cannot be told apart from an unassigned value.
 */
using System;

namespace Ixdarix.WebBase.Components
{
  [Serializable]
  public class B_AdministrativeClass : ExtendedAttribute
  {
    #region ID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 ID_bigint
    {
      get { return GetInt64("ID_bigint" + ":BigInt:"+ 8); }
      // Writing ID_bigint adds an entry that the insert builders skip but the update builders need
      // for the @ID_bigint parameter in their WHERE clause.
      set { SetExtendedAttribute("ID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion

    #region SchoolID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 SchoolID_bigint
    {
      get { return GetInt64("SchoolID_bigint" + ":BigInt:"+ 8); }
      set { SetExtendedAttribute("SchoolID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion

    #region ClassName_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:200
    /// </summary>
    public string ClassName_nvarchar
    {
      get { return GetExtendedAttribute("ClassName_nvarchar" + ":NVarChar:"+ 200); }
      set { SetExtendedAttribute("ClassName_nvarchar" + ":NVarChar:" + 200, value==null?"":value); }
    }
    #endregion

    #region Grade_int        
    /// <summary>
    /// Int 型属性
    /// </summary>
    public Int32 Grade_int
    {
      // Uses the key segment "Int", the SqlDbType name for a 32-bit integer; the trailing 4 is
      // carried in the key, but the insert and update builders read only the first two segments.
      get { return GetInt32("Grade_int" + ":Int:"+ 4); }
      set { SetExtendedAttribute("Grade_int" + ":Int:" + 4, value.ToString()); }
    }
    #endregion

    #region AdminTeacherID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 AdminTeacherID_bigint
    {
      get { return GetInt64("AdminTeacherID_bigint" + ":BigInt:"+ 8); }
      set { SetExtendedAttribute("AdminTeacherID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion

    #region AdminTeacher_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:200
    /// </summary>
    public string AdminTeacher_nvarchar
    {
      get { return GetExtendedAttribute("AdminTeacher_nvarchar" + ":NVarChar:"+ 200); }
      set { SetExtendedAttribute("AdminTeacher_nvarchar" + ":NVarChar:" + 200, value==null?"":value); }
    }
    #endregion

    #region StudentCount_int        
    /// <summary>
    /// Int 型属性
    /// </summary>
    public Int32 StudentCount_int
    {
      get { return GetInt32("StudentCount_int" + ":Int:"+ 4); }
      set { SetExtendedAttribute("StudentCount_int" + ":Int:" + 4, value.ToString()); }
    }
    #endregion

    #region CreatedTime_datetime        
    /// <summary>
    /// DateTime 型属性
    /// </summary>
    public DateTime CreatedTime_datetime
    {
      get { return GetDateTime("CreatedTime_datetime" + ":DateTime:"+ 8); }
      // The setter has no check for default values, so assigning DateTime.MinValue still writes an
      // entry like any other date.
      set { SetExtendedAttribute("CreatedTime_datetime" + ":DateTime:" + 8, value.ToString()); }
    }
    #endregion
  }
}
