/*
 * Exposes one record's fields as typed properties kept as text in the inherited name/value store,
 * under keys shaped "Column:SqlDbTypeName:size". A property gets an entry only once it is
 * assigned, so unassigned ones read back as 0, null or DateTime.MinValue and stay out of insert
 * and update statements built from the store's keys.
 */
using System;

namespace Ixdarix.WebBase.Components
{
  [Serializable]
  public class A_face_collection : ExtendedAttribute
  {
    #region ID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 ID_bigint
    {
      // Getter and setter must spell the key identically; changing the type name or size on one
      // side alone makes the getter read an entry that is never written, so it returns 0.
      get { return GetInt64("ID_bigint" + ":BigInt:"+ 8); }
      set { SetExtendedAttribute("ID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion

    #region UserID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 UserID_bigint
    {
      get { return GetInt64("UserID_bigint" + ":BigInt:"+ 8); }
      set { SetExtendedAttribute("UserID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion

    #region UserName_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:100
    /// </summary>
    public string UserName_nvarchar
    {
      get { return GetExtendedAttribute("UserName_nvarchar" + ":NVarChar:"+ 100); }
      // Null is stored as an empty string, so assigning null still creates the entry and sends
      // empty text for the column.
      set { SetExtendedAttribute("UserName_nvarchar" + ":NVarChar:" + 100, value==null?"":value); }
    }
    #endregion

    #region Address_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:1000
    /// </summary>
    public string Address_nvarchar
    {
      get { return GetExtendedAttribute("Address_nvarchar" + ":NVarChar:"+ 1000); }
      set { SetExtendedAttribute("Address_nvarchar" + ":NVarChar:" + 1000, value==null?"":value); }
    }
    #endregion

    #region PictureList_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:2000
    /// </summary>
    public string PictureList_nvarchar
    {
      get { return GetExtendedAttribute("PictureList_nvarchar" + ":NVarChar:"+ 2000); }
      set { SetExtendedAttribute("PictureList_nvarchar" + ":NVarChar:" + 2000, value==null?"":value); }
    }
    #endregion

    #region CreatedTime_datetime        
    /// <summary>
    /// DateTime 型属性
    /// </summary>
    public DateTime CreatedTime_datetime
    {
      get { return GetDateTime("CreatedTime_datetime" + ":DateTime:"+ 8); }
      set { SetExtendedAttribute("CreatedTime_datetime" + ":DateTime:" + 8, value.ToString()); }
    }
    #endregion
  }
}
