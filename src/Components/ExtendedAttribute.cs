/*
 * Gives derived record classes a string store keyed by name, plus typed readers that parse the
 * stored text and return a default when parsing fails. Derived setters write through
 * SetExtendedAttribute and getters read through the Get* helpers. GetKeyValuePair hands the whole
 * store to the data layers, which turn its keys into columns and parameters.
 */
using System;
using System.Collections.Specialized;

namespace Ixdarix.WebBase.Components
{
  [Serializable]
  public class ExtendedAttribute
  {
    /// <summary>
    /// NameValueCollection keeps keys in the order they were first added and compares them
    /// case-insensitively by default, so column order in generated statements follows the order of
    /// first assignment.
    /// </summary>
    private NameValueCollection nameValues = new NameValueCollection();
    protected void SetExtendedAttribute(string name,string value)
    {
      // Add on an existing key would append a second value, which is then read back joined with a
      // comma, so existing keys are overwritten through the indexer instead.
      if(nameValues[name]==null)
        nameValues.Add(name,value);
      else
        nameValues[name] = value;
    }
    protected string GetExtendedAttribute(string name)
    {
      return nameValues[name];
    }
    protected byte GetByte(string name)
    {
      return GetByte(name,0);
    }
    protected byte GetByte(string name,byte defaultValue)
    {
      string v = this.GetExtendedAttribute(name);
      byte result;
      // TryParse returns false for null, so a missing entry yields the default instead of
      // throwing.
      if(!byte.TryParse(v,out result))
        return defaultValue;
      return result;
    }

    protected int GetInt32(string name)
    {
      return GetInt32(name,0);
    }
    protected int GetInt32(string name,int defaultValue)
    {
      string v = this.GetExtendedAttribute(name);
      int result;
      if(!int.TryParse(v,out result))
        return defaultValue;
      return result;
    }

    protected Int64 GetInt64(string name)
    {
      return GetInt64(name,0);
    }
    protected Int64 GetInt64(string name,Int64 defaultValue)
    {
      string v = this.GetExtendedAttribute(name);
      Int64 result;
      if(!Int64.TryParse(v,out result))
        return defaultValue;
      return result;
    }

    protected DateTime GetDateTime(string name)
    {
      return GetDateTime(name,DateTime.MinValue);
    }
    protected DateTime GetDateTime(string name,DateTime defaultValue)
    {
      string v = this.GetExtendedAttribute(name);
      DateTime result;
      if(!DateTime.TryParse(v,out result))
        return defaultValue;
      return result;
    }

    protected bool GetBoolean(string name)
    {
      return GetBoolean(name,false);
    }
    protected bool GetBoolean(string name,bool defaultValue)
    {
      string v = this.GetExtendedAttribute(name);
      bool result;
      if(!bool.TryParse(v,out result))
        return defaultValue;
      return result;
    }

    protected double GetDouble(string name)
    {
      return GetDouble(name,0);
    }
    protected double GetDouble(string name,double defaultValue)
    {
      string v = this.GetExtendedAttribute(name);
      double result;
      if(!double.TryParse(v,out result))
        return defaultValue;
      return result;
    }

    /// <summary>
    /// Returns the live collection rather than a copy, so any change the caller makes alters this
    /// object's state.
    /// </summary>
    public NameValueCollection GetKeyValuePair()
    {
      return nameValues;
    }
  }
}
