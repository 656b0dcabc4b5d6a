/*
 * Turns each row of a DataTable into a new T by copying each column value whose name matches a
 * writable public property of T, and returns the objects in row order. An empty table gives an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Ixdarix.WebBase.Utils
{
    public class ModelConvertHelper<T> where T : new()
    {
        public static List<T> ConvertToModel(DataTable dt)
        {
            // 定义集合
            List<T> ts = new List<T>();

            // 获得此模型的类型
            Type type = typeof(T);
            string tempName = "";

            foreach (DataRow dr in dt.Rows)
            {
                T t = new T();
                // 获得此模型的公共属性
                PropertyInfo[] propertys = t.GetType().GetProperties();
                foreach (PropertyInfo pi in propertys)
                {
                    tempName = pi.Name;  // 检查DataTable是否包含此列
                    if (dt.Columns.Contains(tempName))
                    {
                        // 判断此属性是否有Setter
                        if (!pi.CanWrite) continue;
                        object value = null;

                        // A decimal column value is converted to double unless the property is
                        // decimal or decimal?, so 12.5m goes into a double property as 12.5.
                        if (dr[tempName].GetType().ToString() == "System.Decimal" && pi.PropertyType != typeof(decimal) && pi.PropertyType != typeof(decimal?))
                            value = Convert.ToDouble(dr[tempName]);
                        else
                            value = dr[tempName];
                        // DBNull is skipped, so the property keeps whatever value new T() gave it.
                        if (value != DBNull.Value)
                            pi.SetValue(t, value, null);

                    }
                }
                ts.Add(t);
            }
            return ts;
        }
    }
}
