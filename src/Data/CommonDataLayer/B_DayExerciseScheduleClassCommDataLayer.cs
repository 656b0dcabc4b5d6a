/*
 * Reads and writes single rows of the B_DayExerciseScheduleClass table for the
 * B_DayExerciseScheduleClass component. GetById runs a parameterised SELECT and copies the row
 * into a new object, turning SQL NULLs into marker values. Insert and Update ask the object for
 * its GetKeyValuePair collection, and GetInsertPart or GetUpdatePart turn that into SQL text plus
 * a SqlParameter array, which is then run through DbClass. Every public operation has a second
 * form that takes a SqlCommand and passes it on to DbClass for callers that manage the command
 * themselves.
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
    /// Stateless; every method builds its own DbClass, so calls need no set-up and may come in any
    /// order.
    /// </summary>
    public class B_DayExerciseScheduleClassCommDataLayer {
        public B_DayExerciseScheduleClassCommDataLayer() {
        }

        /// <summary>
        /// Get B_DayExerciseScheduleClass Content From DataReader
        /// </summary>
        /// <param name="reader">Data reader</param>
        /// <returns>B_DayExerciseScheduleClass</returns>
        private Ixdarix.WebBase.Components.B_DayExerciseScheduleClass PopulateB_DayExerciseScheduleClassContentFromDataReader(DbDataReader reader) {
            Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass = new Ixdarix.WebBase.Components.B_DayExerciseScheduleClass();

            // All five columns must be in the result set, or the reader indexer throws. A NULL in
            // a bigint column becomes long.MinValue, ClassName_nvarchar falls back to string.Empty
            // and CreatedTime_datetime to DateTime.MinValue, so absent data shows up as these
            // values rather than as null.
            myB_DayExerciseScheduleClass.ID_bigint = (reader["ID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]));
            myB_DayExerciseScheduleClass.DayExerciseScheduleID_bigint = (reader["DayExerciseScheduleID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["DayExerciseScheduleID_bigint"]));
            myB_DayExerciseScheduleClass.ClassID_bigint = (reader["ClassID_bigint"] == DBNull.Value ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]));
            myB_DayExerciseScheduleClass.ClassName_nvarchar = reader["ClassName_nvarchar"] == DBNull.Value ? string.Empty : reader["ClassName_nvarchar"].ToString();
            myB_DayExerciseScheduleClass.CreatedTime_datetime = reader["CreatedTime_datetime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(reader["CreatedTime_datetime"]);
            return myB_DayExerciseScheduleClass;
        }

        /// <summary>
        /// 获取B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <returns>B_DayExerciseScheduleClass</returns>
        public Ixdarix.WebBase.Components.B_DayExerciseScheduleClass GetById(long ID_bigint) {
            // Only IDs below zero throw; zero is queried like any other value, whereas updates and
            // deletes insist on an ID above zero.
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }

            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            // Disposal is handled by the using block even when the method returns from inside it.
            // If no row is found, null is returned after the block.
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_DayExerciseScheduleClass WHERE ID_bigint=@ID_bigint", parameters)) {
                // A single Read takes only the first row, since the lookup is by ID_bigint.
                if (reader.Read()) {
                    return PopulateB_DayExerciseScheduleClassContentFromDataReader(reader);
                }
            }
            return null;
        }

        /// <summary>
        /// 获取B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="ID_bigint">编号</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>B_DayExerciseScheduleClass</returns>
        public Ixdarix.WebBase.Components.B_DayExerciseScheduleClass GetById(long ID_bigint, SqlCommand sqlCmd) {
            if (ID_bigint < 0) {
                throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());
            }
            // Clearing the caller's command first stops parameters left from its previous
            // statement from clashing with @ID_bigint.
            sqlCmd.Parameters.Clear();

            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            using (DbDataReader reader = (new DbClass()).ExecuteReader("SELECT * FROM B_DayExerciseScheduleClass WHERE ID_bigint=@ID_bigint", parameters, sqlCmd)) {
                if (reader.Read()) {
                    return PopulateB_DayExerciseScheduleClassContentFromDataReader(reader);
                }
            }
            return null;
        }


        /// <summary>
        /// 更新B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">myB_DayExerciseScheduleClass</param>
        /// <returns>是否更新成功</returns>
        public bool Update(Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass) {
            // Null objects and IDs of zero or below throw before SQL is built, because the UPDATE
            // locates its row through ID_bigint.
            if (myB_DayExerciseScheduleClass == null || !(myB_DayExerciseScheduleClass.ID_bigint > 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            String sql = null;
            SqlParameter[] parameters = null;

            // When GetUpdatePart cannot build a statement it returns false, and this method
            // returns false without touching the database.
            if (!GetUpdatePart(myB_DayExerciseScheduleClass, out parameters, out sql)) {
                return false;
            }
            (new DbClass()).ExecuteNoQuery(sql, parameters);

            // The affected-row count is never looked at, so an update aimed at an ID that does not
            // exist also returns true.
            return true;
        }

        /// <summary>
        /// 更新B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">myB_DayExerciseScheduleClass</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>是否更新成功</returns>
        public bool Update(Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass, SqlCommand sqlCmd) {
            if (myB_DayExerciseScheduleClass == null || !(myB_DayExerciseScheduleClass.ID_bigint > 0)) {
                throw new IxdarixException("正在更新一个无效的Id！");
            }

            String sql = null;
            SqlParameter[] parameters = null;

            if (!GetUpdatePart(myB_DayExerciseScheduleClass, out parameters, out sql)) {
                return false;
            }

            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, parameters);

            return true;
        }

        /// <summary>
        /// 插入B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">B_DayExerciseScheduleClass对象</param>
        /// <returns>是否插入成功</returns>
        public bool Insert(Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass) {
            String sql = null;
            SqlParameter[] parameters = null;

            // There is no null or ID check here; the ID column is left out of the INSERT by
            // GetInsertPart regardless of its value.
            if (!GetInsertPart(myB_DayExerciseScheduleClass, out parameters, out sql)) {
                return false;
            }

            (new DbClass()).ExecuteNoQuery(sql, parameters);
            return true;
        }

        /// <summary>
        /// 插入B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">myB_DayExerciseScheduleClass</param>
        /// <param name="indent">返回的ID编号</param>
        /// <returns>插入的ID编号</returns>
        public long Insert(Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass, out long indent) {
            String sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myB_DayExerciseScheduleClass, out parameters, out sql)) {
                // Zero is written to the out parameter and returned when no INSERT could be built,
                // and no SQL is executed.
                indent = 0;
                return indent;
            }
            // SCOPE_IDENTITY() in the same batch yields the identity created by this INSERT.
            // ExecuteScalar returns it as a decimal, which Convert.ToInt64 turns into the ID.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, parameters));
            return indent;
        }

        /// <summary>
        /// 插入B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">myB_DayExerciseScheduleClass</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>是否插入成功</returns>
        public bool Insert(Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass, SqlCommand sqlCmd) {
            String sql = null;
            SqlParameter[] parameters = null;

            // Same flow as the plain boolean Insert, with execution going through the caller's
            // command.
            if (!GetInsertPart(myB_DayExerciseScheduleClass, out parameters, out sql)) {
                return false;
            }
            (new DbClass()).ExecuteNoQuery(sql, sqlCmd, parameters);
            return true;
        }

        /// <summary>
        /// 插入B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">myB_DayExerciseScheduleClass</param>
        /// <param name="indent">返回的ID编号</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        /// <returns>插入的ID编号</returns>
        public long Insert(Ixdarix.WebBase.Components.B_DayExerciseScheduleClass myB_DayExerciseScheduleClass, out long indent, SqlCommand sqlCmd) {
            String sql = null;
            SqlParameter[] parameters = null;
            if (!GetInsertPart(myB_DayExerciseScheduleClass, out parameters, out sql)) {
                indent = 0;
                return indent;
            }
            // As in the overload without a command, SCOPE_IDENTITY() follows the INSERT in one
            // batch, here executed on the caller's command.
            sql += " SELECT SCOPE_IDENTITY()";
            indent = Convert.ToInt64((new DbClass()).ExecuteScalar(sql, parameters, sqlCmd));
            return indent;
        }

        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">B_DayExerciseScheduleClass对象</param>
        /// <param name="dp">输出参数</param>
        /// <param name="sql">语句</param>
        public bool GetInsertPart(Ixdarix.WebBase.Components.ExtendedAttribute myB_DayExerciseScheduleClass, out SqlParameter[] dp, out String sql) {
            dp = null;
            sql = String.Empty;

            String fields = string.Empty, values = string.Empty;

            // Keys look like ColumnName:SqlDbTypeName with the column value stored under them. Say
            // ClassName_nvarchar:NVarChar holds a name: it becomes column ClassName_nvarchar,
            // parameter @ClassName_nvarchar with SqlDbType.NVarChar.
            NameValueCollection col = myB_DayExerciseScheduleClass.GetKeyValuePair();
            List<System.Data.SqlClient.SqlParameter> objParams = new List<System.Data.SqlClient.SqlParameter>();
            // This enumerator walks the collection's keys, which is why the value is read back
            // through col[key] below.
            System.Collections.IEnumerator ie = col.GetEnumerator();

            while (ie.MoveNext()) {
                String key = ie.Current.ToString();
                String[] keys = key.Split(':');

                // ToLower makes the ID check case-insensitive, so ID_bigint is never inserted
                // explicitly.
                if (keys[0].ToLower() != "id_bigint") {
                    // The type name must match a SqlDbType member exactly, since Enum.Parse here
                    // is case-sensitive and throws on unknown names. Without a colon in the key,
                    // keys[1] throws IndexOutOfRangeException.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);
                    objParams.Add(DbClass.AddSqlParameter("@" + keys[0], col[key], type));
                    fields += keys[0] + ",";
                    values += "@" + keys[0] + ",";
                }
            }

            // Trimming removes the comma that each pass left at the end, so the two lists line up,
            // e.g. ClassID_bigint,ClassName_nvarchar and @ClassID_bigint,@ClassName_nvarchar.
            fields = fields.TrimEnd(',');
            values = values.TrimEnd(',');

            // An empty parameter list means no column besides the ID was supplied; the method then
            // returns false with dp null and sql empty.
            if (objParams.Count > 0) {
                dp = new SqlParameter[objParams.Count];
                objParams.CopyTo(dp);
                if (sql.EndsWith(",")) {
                    sql = sql.Substring(0, sql.Length - 1);
                }
                // For columns A and B the statement is INSERT INTO B_DayExerciseScheduleClass(A,B)
                // VALUES(@A,@B), with every value bound through dp.
                sql = String.Format("INSERT INTO B_DayExerciseScheduleClass({0}) VALUES({1})", fields, values);
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// 获取更新语句
        /// </summary>
        /// <param name="myB_DayExerciseScheduleClass">myB_DayExerciseScheduleClass</param>
        /// <param name="dp">输出参数</param>
        /// <param name="sql">语句</param>
        public bool GetUpdatePart(Ixdarix.WebBase.Components.ExtendedAttribute myB_DayExerciseScheduleClass, out SqlParameter[] dp, out String sql) {
            dp = null;
            sql = String.Empty;

            NameValueCollection col = myB_DayExerciseScheduleClass.GetKeyValuePair();
            // A collection of one entry or none gives false immediately. With one entry being the
            // ID, at least two are needed for anything to set.
            if (col.Count > 1) {
                List<System.Data.SqlClient.SqlParameter> objParams = new List<System.Data.SqlClient.SqlParameter>();
                System.Collections.IEnumerator ie = col.GetEnumerator();

                while (ie.MoveNext()) {
                    String key = ie.Current.ToString();
                    String[] keys = key.Split(':');
                    // The ID's type is parsed here too, since the ID is also bound as a parameter.
                    SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), keys[1]);

                    // The ID parameter is bound here even though the ID is not assigned, because
                    // the WHERE clause names @ID_bigint.
                    objParams.Add(DbClass.AddSqlParameter("@" + keys[0], col[key], type));
                    // The comparison ignores case, so any spelling of ID_bigint is kept out of the
                    // SET list.
                    if (String.Compare(keys[0], "ID_bigint", true) != 0) {
                        // Appends " Col= @Col, "; for columns A and B the text grows to " A= @A,
                        // B= @B, ".
                        sql += String.Format(" {0}={1}, ", keys[0], " @" + keys[0]);
                    }
                }

                // Taking everything before the last comma strips the trailing ", ", giving " A=
                // @A,  B= @B". With no SET item, LastIndexOf is -1 and Substring throws
                // ArgumentOutOfRangeException.
                sql = sql.Substring(0, sql.LastIndexOf(","));

                if (objParams.Count > 0) {
                    dp = new SqlParameter[objParams.Count];
                    objParams.CopyTo(dp);
                    if (sql.EndsWith(",")) {
                        sql = sql.Substring(0, sql.Length - 1);
                    }
                    // The finished statement is UPDATE B_DayExerciseScheduleClass SET A= @A,  B=
                    // @B WHERE ID_bigint=@ID_bigint, bound by the one dp array.
                    sql = String.Format("UPDATE B_DayExerciseScheduleClass SET {0} WHERE ID_bigint=@ID_bigint", sql);
                    return true;
                } else {
                    return false;
                }
            } else {
                return false;
            }
        }


        /// <summary>
        /// 删除B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="ID_bigint">ID编号</param>
        /// <returns>删除是否成功</returns>
        public bool DeleteByID(long ID_bigint) {
            // The ID must be above zero; zero and negatives throw before any SQL runs.
            if (!(ID_bigint > 0)) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            (new DbClass()).ExecuteNoQuery("DELETE B_DayExerciseScheduleClass WHERE ID_bigint=@ID_bigint", parameters);
            // True is returned as soon as the DELETE runs without throwing, even if no row had
            // that ID.
            return true;
        }

        /// <summary>
        /// 删除B_DayExerciseScheduleClass
        /// </summary>
        /// <param name="ID_bigint">ID编号</param>
        /// <param name="sqlCmd">SqlCommand对象</param>
        public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd) {
            // Applies the same above-zero rule, then runs the DELETE through the caller's
            // SqlCommand.
            if (!(ID_bigint > 0)) {
                throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
            }
            SqlParameter[] parameters = new SqlParameter[] {
				DbClass.AddSqlParameter("@ID_bigint", ID_bigint, SqlDbType.BigInt)
			};
            (new DbClass()).ExecuteNoQuery("DELETE B_DayExerciseScheduleClass WHERE ID_bigint=@ID_bigint", sqlCmd, parameters);
            // As in the overload above, true does not confirm that a row was deleted.
            return true;
        }
    }
}
