/*
 * Carries one record's columns as typed properties backed by the inherited key/value store, each
 * key joining the column name, a SqlDbType member name and a size with colons. Setting a property
 * creates or overwrites its entry. Reading parses the stored text and falls back to 0,
 * DateTime.MinValue or null when the entry is absent or does not parse.
 */
using System;

namespace Ixdarix.WebBase.Components
{
  [Serializable]
  public class A_face_userheadlist : ExtendedAttribute
  {
    #region ID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 ID_bigint
    {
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
    /// 最大长度:200
    /// </summary>
    public string UserName_nvarchar
    {
      // Returns the raw stored text, so a name never assigned comes back as null, while one
      // assigned null comes back as an empty string.
      get { return GetExtendedAttribute("UserName_nvarchar" + ":NVarChar:"+ 200); }
      set { SetExtendedAttribute("UserName_nvarchar" + ":NVarChar:" + 200, value==null?"":value); }
    }
    #endregion

    #region HeadPicture_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:2000
    /// </summary>
    public string HeadPicture_nvarchar
    {
      get { return GetExtendedAttribute("HeadPicture_nvarchar" + ":NVarChar:"+ 2000); }
      set { SetExtendedAttribute("HeadPicture_nvarchar" + ":NVarChar:" + 2000, value==null?"":value); }
    }
    #endregion

    #region SchoolName_nvarchar        
    /// <summary>
    /// String 型属性
    /// 最大长度:400
    /// </summary>
    public string SchoolName_nvarchar
    {
      get { return GetExtendedAttribute("SchoolName_nvarchar" + ":NVarChar:"+ 400); }
      set { SetExtendedAttribute("SchoolName_nvarchar" + ":NVarChar:" + 400, value==null?"":value); }
    }
    #endregion

    #region MajorID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 MajorID_bigint
    {
      // The middle key segment "BigInt" must match a SqlDbType member name exactly, because the
      // data layers' builders pass it to Enum.Parse, which matches case here.
      get { return GetInt64("MajorID_bigint" + ":BigInt:"+ 8); }
      set { SetExtendedAttribute("MajorID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion

    #region ClassID_bigint        
    /// <summary>
    /// Bigint 型属性
    /// </summary>
    public Int64 ClassID_bigint
    {
      get { return GetInt64("ClassID_bigint" + ":BigInt:"+ 8); }
      set { SetExtendedAttribute("ClassID_bigint" + ":BigInt:" + 8, value.ToString()); }
    }
    #endregion
    #region CreatedTime_datetime        
    /// <summary>
    /// DateTime 型属性
    /// </summary>
    public DateTime CreatedTime_datetime
    {
      get { return GetDateTime("CreatedTime_datetime" + ":DateTime:"+ 8); }
      // value.ToString() writes the date in the current culture's default format and GetDateTime
      // parses it under the current culture, so writer and reader must share one culture for the
      // value to survive the round trip.
      set { SetExtendedAttribute("CreatedTime_datetime" + ":DateTime:" + 8, value.ToString()); }
    }
    #endregion
  }
}
