/*
 * Maps rows of the B_ClassScheduleKeyPoint table to and from the B_ClassScheduleKeyPoint component
 * object, with every database call going through a new DbClass instance. Reads fetch one row by
 * ID_bigint and fill an object from the reader. Inserts and updates build their SQL from the
 * object's GetKeyValuePair collection, so only the columns in that collection are written, and
 * values travel only as parameters. Each operation also has an overload that takes a caller's
 * SqlCommand and hands it to DbClass, so callers can run several operations on one command they
 * control.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web;

namespace Ixdarix.WebBase.Data.CommonDataLayer {
    /// <summary>
    /// Holds no fields and creates its DbClass inside each method, so one instance can serve any
    /// number of calls in any order.
    /// </summary>
    public class B_ClassScheduleKeyPointCommDataLayer {
        public B_ClassScheduleKeyPointCommDataLayer() {
        }

        /// <summary>
        /// Get B_ClassScheduleKeyPoint Content From DataReader
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <returns>B_ClassScheduleKeyPoint</returns>
        private Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint PopulateB_ClassScheduleKeyPointContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint = new Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint();

            // The reader must already be on a row that has all five columns; a missing column name
            // makes the indexer throw. A SQL NULL becomes a marker value, not null: long.MinValue
            // for the three bigint columns, string.Empty for the name and DateTime.MinValue for
            // the time. Callers test for these values to spot absent data.
            myB_ClassScheduleKeyPoint.ID_bigint = (reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            myB_ClassScheduleKeyPoint.ClassScheduleID_bigint = (reader["ClassScheduleID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassScheduleID_bigint"]));
            myB_ClassScheduleKeyPoint.KeyPointID_bigint = (reader["KeyPointID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["KeyPointID_bigint"]));
            myB_ClassScheduleKeyPoint.KeyPointName_nvarchar = reader["KeyPointName_nvarchar"] == DBNull.Value ? string.Empty : reader["KeyPointName_nvarchar"].ToString();
            myB_ClassScheduleKeyPoint.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return myB_ClassScheduleKeyPoint;
        }

        /// <summary>
        /// 获取B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>B_ClassScheduleKeyPoint</returns>
        public Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint GetById(long ID_bigint) {
            // Only negative IDs are rejected, so an ID of zero still runs the query. Update and
            // DeleteByID demand a value above zero instead.
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // The using block disposes the reader on both paths, including the early return from
            // inside it. When no row matches, control falls through to the null return.
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_ClassScheduleKeyPoint WHERE ID_bigint=@ID_bigint", parameters)) {
                // Only the first row is read; rows are looked up by ID_bigint, so at most one
                // match is expected.
                if (reader.Read()) {
                    return PopulateB_ClassScheduleKeyPointContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 获取B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>B_ClassScheduleKeyPoint</returns>
        public Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint GetById(long ID_bigint, SqlCommand sqlCmd) {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // The shared command may still hold parameters from an earlier statement. Clearing
            // them first keeps an old @ID_bigint from clashing with the one added below.
            sqlCmd.Parameters.Clear();

            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_ClassScheduleKeyPoint WHERE ID_bigint=@ID_bigint", parameters, sqlCmd)) {
                if (reader.Read()) {
                    return PopulateB_ClassScheduleKeyPointContentFromDataReader(reader);
                }
            }
            return null;
        }


        /// <summary>
        /// 更新B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">myB_ClassScheduleKeyPoint</param>
        /// <returns>是否更新成功</returns>
        public bool Update(Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint) {
            // A null object, or an ID of zero or less, is refused before any SQL is built, because
            // the generated UPDATE targets a row by ID_bigint.
            if (myB_ClassScheduleKeyPoint == null || !(myB_ClassScheduleKeyPoint.ID_bigint > 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            String sql = null;
            SqlParameter[] parameters = null;

            // GetUpdatePart returns false when it cannot build a statement, for example when the
            // collection has fewer than two entries. In that case nothing is sent to the database.
            if (!GetUpdatePart(myB_ClassScheduleKeyPoint, out parameters, out sql)) {
                return false;
            }
            (new DbClass()).ExecuteNoQuery(sql, parameters);

            // True only means the statement ran without throwing; the affected-row count is not
            // checked, so an ID with no matching row still gives true.
            return true;
        }

        /// <summary>
        /// 更新B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">myB_ClassScheduleKeyPoint</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>是否更新成功</returns>
        public bool Update(Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint, SqlCommand sqlCmd) {
            if (myB_ClassScheduleKeyPoint == null || !(myB_ClassScheduleKeyPoint.ID_bigint > 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            String sql = null;
            SqlParameter[] parameters = null;

            if (!GetUpdatePart(myB_ClassScheduleKeyPoint, out parameters, out sql)) {
                return false;
            }

            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, parameters);

            return true;
        }

        /// <summary>
        /// 插入B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">B_ClassScheduleKeyPoint对象</param>
        /// <returns>是否插入成功</returns>
        public bool Insert(Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint) {
            String sql = null;
            SqlParameter[] parameters = null;

            // No null or ID check is made here, unlike Update; GetInsertPart leaves the ID column
            // out of the statement in any case.
            if (!GetInsertPart(myB_ClassScheduleKeyPoint, out parameters, out sql)) {
                return false;
            }

            (new DbClass()).ExecuteNoQuery(sql, parameters);
            return true;
        }

        /// <summary>
        /// 插入B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">myB_ClassScheduleKeyPoint</param>
        /// <param name="indent">返回的ID编号</param>
        /// <returns>插入的ID编号</returns>
        public long Insert(Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint, out long indent) {
            String sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myB_ClassScheduleKeyPoint, out parameters, out sql)) {
                // When no statement could be built, the out value and the return value are both 0,
                // and nothing is executed.
                indent = 0;
                return indent;
            }
            // Appending SELECT SCOPE_IDENTITY() to the same batch makes ExecuteScalar return the
            // identity value this INSERT produced. SQL Server returns that value as a decimal,
            // hence Convert.ToInt64.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, parameters));
            return indent;
        }

        /// <summary>
        /// 插入B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">myB_ClassScheduleKeyPoint</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>是否插入成功</returns>
        public bool Insert(Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint, SqlCommand sqlCmd) {
            String sql = null;
            SqlParameter[] parameters = null;

            if (!GetInsertPart(myB_ClassScheduleKeyPoint, out parameters, out sql)) {
                return false;
            }
            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, parameters);
            return true;
        }

        /// <summary>
        /// 插入B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">myB_ClassScheduleKeyPoint</param>
        /// <param name="indent">返回的ID编号</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>插入的ID编号</returns>
        public long Insert(Ixdarix.WebBase.Components.B_ClassScheduleKeyPoint myB_ClassScheduleKeyPoint, out long indent, SqlCommand sqlCmd) {
            String sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myB_ClassScheduleKeyPoint, out parameters, out sql)) {
                indent = 0;
                return indent;
            }
            // Same identity lookup as the overload without a command, but the batch runs through
            // the caller's SqlCommand.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, parameters, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">B_ClassScheduleKeyPoint对象</param>
        /// <param name="dp">输出参数</param>
        /// <param name="sql">语句</param>
        public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myB_ClassScheduleKeyPoint, out SqlParameter[] dp, out String sql) {
            dp = null;
            sql = String.Empty;

            String fields = string.Empty, values = string.Empty;

            // Each key has the form ColumnName:SqlDbTypeName, and its value is the column value.
            // For example, KeyPointName_nvarchar:NVarChar yields column KeyPointName_nvarchar,
            // parameter @KeyPointName_nvarchar and type SqlDbType.NVarChar.
            NameValueCollection col = myB_ClassScheduleKeyPoint.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> objParams = new List<System.Data.SqlClient.SqlParameter>();
            // Enumerating a NameValueCollection yields its keys, so each value is fetched again
            // with col[key].
            System.Collections.IEnumerator ie = col.GetEnumerator();

            while (ie.MoveNext()) {
                String key = ie.Current.ToString();
                String[] keys = key.Split(':');

                // Lower-casing the column name leaves the ID column out of the INSERT whatever its
                // letter case.
                if (keys[0].ToLower() != "id_bigint") {
                    // Enum.Parse is called without ignore-case, so the text after the colon must
                    // spell a SqlDbType member exactly or it throws. A key with no colon makes
                    // keys[1] throw IndexOutOfRangeException.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
                    objParams.Add(DbClass.AddSqlParameter("@" + keys[0], col[key], type));
                    fields += keys[0] + ",";
                    values += "@" + keys[0] + ",";
                }
            }

            // Each pass added a trailing comma, and trimming it leaves two lists in matching
            // order, such as A,B and @A,@B.
            fields = fields.TrimEnd(',');
            values = values.TrimEnd(',');

            // If every key was the ID, or the collection was empty, the method returns false with
            // dp null and sql empty. The Insert overloads turn this into false or 0.
            if (objParams.Count > 0) {
                dp = new SqlParameter[objParams.Count];
                objParams.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // With columns A and B this gives INSERT INTO B_ClassScheduleKeyPoint(A,B)
                // VALUES(@A,@B). Column names come from the keys, and values come only from
                // parameters.
                sql = String.Format("INSERT INTO B_ClassScheduleKeyPoint({0}) VALUES({1})", fields, values);
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 获取更新语句
        /// </summary>
        /// <param name="myB_ClassScheduleKeyPoint">myB_ClassScheduleKeyPoint</param>
        /// <param name="dp">输出参数</param>
        /// <param name="sql">语句</param>
        public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myB_ClassScheduleKeyPoint, out SqlParameter[] dp, out String sql) {
            dp = null;
            sql = String.Empty;

            NameValueCollection col = myB_ClassScheduleKeyPoint.GetKeyValuePair();
            // Fewer than two entries returns false at once. With the ID among the keys, two is the
            // least that leaves a column for the SET list.
            if (col.Count > 1) {
                List<System.Data.SqlClient.SqlParameter> objParams = new List<System.Data.SqlClient.SqlParameter>();
                System.Collections.IEnumerator ie = col.GetEnumerator();

                while (ie.MoveNext()) {
                    String key = ie.Current.ToString();
                    String[] keys = key.Split(':');
                    // Unlike GetInsertPart, every key's type is parsed here, the ID's included,
                    // because the ID is also bound as a parameter.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);

                    // The ID parameter is added even though the ID is kept out of SET, because the
                    // WHERE clause below refers to @ID_bigint.
                    objParams.Add(DbClass.AddSqlParameter("@" + keys[0], col[key], type));
                    // String.Compare with ignoreCase true matches ID_bigint in any letter case.
                    if (String.Compare(keys[0], "ID_bigint", true) != 0) {
                        // Each item is written as " Col= @Col, ", so columns A and B build " A=
                        // @A,  B= @B, ".
                        sql += String.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                    }
                }

                // Cutting at the last comma drops the final ", ", so " A= @A,  B= @B, " becomes "
                // A= @A,  B= @B". If no SET item was added, LastIndexOf returns -1 and Substring
                // throws.
                sql = sql.Substring(0, sql.LastIndexOf(","));

                if (objParams.Count > 0) {
                    dp = new SqlParameter[objParams.Count];
                    objParams.CopyTo(dp);
                    if (sql.EndsWith(",")) {
                        sql = sql.Substring(0, sql.Length - 1);
                    }
                    // The result reads UPDATE B_ClassScheduleKeyPoint SET A= @A,  B= @B WHERE
                    // ID_bigint=@ID_bigint, and one parameter array binds every name, ID included.
                    sql = String.Format("UPDATE B_ClassScheduleKeyPoint SET {0} WHERE ID_bigint=@ID_bigint", sql);
                    return true;
                } else {
                    return false;
                }
            } else {
                return false;
            }
        }


        /// <summary>
        /// 删除B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="ID_bigint">ID编号</param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByID(long ID_bigint) {
            // Zero and negative IDs are both rejected, the same rule Update applies.
            if (!(ID_bigint > 0)) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            (new DbClass()).ExecuteNoQuery("DELETE B_ClassScheduleKeyPoint WHERE ID_bigint=@ID_bigint", parameters);
            // Returns true once the DELETE runs without throwing, whether or not a row with that
            // ID existed.
            return true;
        }

        /// <summary>
        /// 删除B_ClassScheduleKeyPoint
        /// </summary>
        /// <param name="ID_bigint">ID编号</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd) {
            // Same ID rule and DELETE statement as the overload above, run through the caller's
            // command.
            if (!(ID_bigint > 0)) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            (new DbClass()).ExecuteNoQuery("DELETE B_ClassScheduleKeyPoint WHERE ID_bigint=@ID_bigint", sqlCmd, parameters);
            // As with the other delete, true does not mean a row was removed.
            return true;
        }
    }
}
