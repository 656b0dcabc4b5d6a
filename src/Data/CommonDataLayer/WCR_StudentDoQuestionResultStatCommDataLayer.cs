/*
 * Reads and writes rows of the WCR_StudentDoQuestionResultStat table through DbClass; each row
 * carries ids, counts of total, right and wrong questions, a use time, two scores, a topic
 * configuration text and a creation time. As in the detail data layer, get, update, insert and
 * delete each come in a self-contained form and in a form that runs on a caller's SqlCommand.
 * Insert and update statements are assembled at run time from the object's GetKeyValuePair
 * entries, keyed "column:SqlDbType". ID_bigint is kept out of every INSERT and used only as the
 * WHERE key of an UPDATE. Rows read back pass through a private populate method that replaces NULL
 * columns with type-specific minimum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using Ixdarix.WebBase.Components;

namespace Ixdarix.WebBase.Data.CommonDataLayer
{
  /// <summary>
  /// Has no fields; every method builds its own DbClass.
  /// </summary>
  public class WCR_StudentDoQuestionResultStatCommDataLayer
  {
    public WCR_StudentDoQuestionResultStatCommDataLayer()
    {
    }

	/// <summary>
	/// 由一条数据库记录填充WCR_StudentDoQuestionResultStat数据对象
	/// </summary>
	/// <param name="reader">数据库连接Reader</param>
	private WCR_StudentDoQuestionResultStat  PopulateWCR_StudentDoQuestionResultStatContentFromDataReader(System.Data.Common.DbDataReader reader)
	{
		// Each NULL column maps to a sentinel of its own type: long.MinValue for ids, int.MinValue
		// for the counts and TotalUseTime_int, Double.MinValue for the two score columns,
		// string.Empty for text and DateTime.MinValue for CreateTime_datetime.
		WCR_StudentDoQuestionResultStat tempDataSet = new WCR_StudentDoQuestionResultStat();
		tempDataSet.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
		tempDataSet.AccountUserID_bigint = (reader["AccountUserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["AccountUserID_bigint"]);
		tempDataSet.CoursePlanID_bigint = (reader["CoursePlanID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["CoursePlanID_bigint"]);
		tempDataSet.ExercisesID_bigint = (reader["ExercisesID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExercisesID_bigint"]);
		tempDataSet.RuleType_nvarchar = (reader["RuleType_nvarchar"] == DBNull.Value) ? string.Empty : reader["RuleType_nvarchar"].ToString();
		tempDataSet.ExercisesType_nvarchar = (reader["ExercisesType_nvarchar"] == DBNull.Value) ? string.Empty : reader["ExercisesType_nvarchar"].ToString();
		tempDataSet.ClassID_bigint = (reader["ClassID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ClassID_bigint"]);
		tempDataSet.TotalQuestionCount_int = (reader["TotalQuestionCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalQuestionCount_int"]);
		tempDataSet.RightQuestionCount_int = (reader["RightQuestionCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["RightQuestionCount_int"]);
		tempDataSet.WrongQuestionCount_int = (reader["WrongQuestionCount_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["WrongQuestionCount_int"]);
		tempDataSet.TotalUseTime_int = (reader["TotalUseTime_int"] == DBNull.Value) ? int.MinValue : Convert.ToInt32(reader["TotalUseTime_int"]);
		// The score columns are converted to double, so a stored 12.5 arrives as 12.5 while a NULL
		// arrives as Double.MinValue. Code that sums scores has to leave that sentinel out.
		tempDataSet.TotalScore_money = (reader["TotalScore_money"] == DBNull.Value) ? Double.MinValue : Convert.ToDouble(reader["TotalScore_money"]);
		tempDataSet.MyScore_money = (reader["MyScore_money"] == DBNull.Value) ? Double.MinValue : Convert.ToDouble(reader["MyScore_money"]);
		tempDataSet.TotalQuestionTopicConfig_nvarchar = (reader["TotalQuestionTopicConfig_nvarchar"] == DBNull.Value) ? string.Empty : reader["TotalQuestionTopicConfig_nvarchar"].ToString();
		tempDataSet.CreateTime_datetime = (reader["CreateTime_datetime"] == DBNull.Value) ? DateTime.MinValue : Convert.ToDateTime(reader["CreateTime_datetime"]);
		return tempDataSet;
	}

	/// <summary>
	/// 用一个ID获取对应的WCR_StudentDoQuestionResultStat数据对象
	/// </summary>
	/// <param name="ID_bigint">编号</param>
	public WCR_StudentDoQuestionResultStat GetById(long ID_bigint)
	{
		// Negative ids throw; zero is still queried and yields null if no such row exists.
		if (ID_bigint < 0)
            throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

		WCR_StudentDoQuestionResultStat tempData = null;

		SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

		string strSQL = "SELECT * FROM WCR_StudentDoQuestionResultStat WHERE ID_bigint=@ID_bigint";

		System.Data.Common.DbDataReader dr = new DbClass().ExecuteReader(strSQL, param);
		try
		{
			// Only the first row is used, and tempData remains null when the id is not found.
			if (dr.Read())
			{
				tempData = PopulateWCR_StudentDoQuestionResultStatContentFromDataReader(dr);
			}
		}
		finally
		{
			// Closing the reader in finally releases it even if a conversion inside the populate
			// method throws.
			if (dr != null)
			{
				dr.Close();
			}
		}

		return tempData;
	}

    /// <summary>
    /// 用一个ID获取对应的WCR_StudentDoQuestionResultStat数据对象
    /// </summary>
    /// <param name="ID_bigint">编号</param>
    public WCR_StudentDoQuestionResultStat GetById(long ID_bigint, SqlCommand sqlCmd)
    {
        if (ID_bigint < 0)
            throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

        WCR_StudentDoQuestionResultStat tempData = null;

        // Clearing the caller's command keeps parameters left on it by an earlier statement from
        // being carried into this query.
        sqlCmd.Parameters.Clear();

        SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

        string strSQL = "SELECT * FROM WCR_StudentDoQuestionResultStat WHERE ID_bigint=@ID_bigint";

        // Passes the command as the last argument, the reverse of the ExecuteNoQuery overloads,
        // which take it second.
        System.Data.Common.DbDataReader dr = new DbClass().ExecuteReader(strSQL, param, sqlCmd);
        try
        {
            if (dr.Read())
            {
                tempData = PopulateWCR_StudentDoQuestionResultStatContentFromDataReader(dr);
            }
        }
        finally
        {
            if (dr != null)
            {
                dr.Close();
            }
        }

        return tempData;
    }

	/// <summary>
	/// 更新一个WCR_StudentDoQuestionResultStat对象
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultStat">WCR_StudentDoQuestionResultStat对象</param>
    public bool Update(WCR_StudentDoQuestionResultStat myWCR_StudentDoQuestionResultStat)
    {
        // The object must exist and have a positive id, or an IxdarixException is thrown before
        // any SQL is built.
        if (myWCR_StudentDoQuestionResultStat == null || !(myWCR_StudentDoQuestionResultStat.ID_bigint > 0))
            throw new IxdarixException("正在更新一个无效的Id！");

        string strSQL = null;
        SqlParameter[] param = null;

        // Returns false without touching the database when GetUpdatePart finds at most one entry
        // to work with.
        if (!GetUpdatePart(myWCR_StudentDoQuestionResultStat, out param, out strSQL))
            return false;

        new DbClass().ExecuteNoQuery(strSQL, param);
        return true;
    }

    /// <summary>
    /// 更新一个WCR_StudentDoQuestionResultStat对象
    /// </summary>
    /// <param name="myWCR_StudentDoQuestionResultStat">WCR_StudentDoQuestionResultStat对象</param>
    public bool Update(WCR_StudentDoQuestionResultStat myWCR_StudentDoQuestionResultStat, SqlCommand sqlCmd)
    {
        if (myWCR_StudentDoQuestionResultStat == null || !(myWCR_StudentDoQuestionResultStat.ID_bigint > 0))
            throw new IxdarixException("正在更新一个无效的Id！");

        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetUpdatePart(myWCR_StudentDoQuestionResultStat, out param, out strSQL))
            return false;

        // Runs the UPDATE on the caller's command. True means only that the statement executed
        // without throwing, not that a row matched.
        new DbClass().ExecuteNoQuery(strSQL, sqlCmd, param);
        return true;
    }

	/// <summary>
	/// 插入一个WCR_StudentDoQuestionResultStat对象
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultStat">WCR_StudentDoQuestionResultStat对象</param>
	public bool Insert(WCR_StudentDoQuestionResultStat myWCR_StudentDoQuestionResultStat)
	{
		string strSQL = null;
		SqlParameter[] param = null;

		// No id validation is needed here because the INSERT never includes ID_bigint.
		if (!GetInsertPart(myWCR_StudentDoQuestionResultStat, out param, out strSQL))
			return false;
		new DbClass().ExecuteNoQuery(strSQL, param);
		return true;
	}

    /// <summary>
    /// Inserts the row and returns its new identity, which is also written to indent. A result of 0
    /// means GetInsertPart found no columns and nothing was sent.
    /// </summary>
    public long Insert(WCR_StudentDoQuestionResultStat myWCR_StudentDoQuestionResultStat, out long indent)
    {
        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetInsertPart(myWCR_StudentDoQuestionResultStat, out param, out strSQL))
        {
            indent = 0;
            return indent;
        }

        // SCOPE_IDENTITY() in the same batch returns the identity produced by this INSERT, and its
        // numeric result is converted to long. If the new row gets id 1024, both the return value
        // and indent are 1024.
        strSQL += " SELECT SCOPE_IDENTITY()";
        indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, param));
        return indent;
    }

    /// <summary>
    /// 插入一个WCR_StudentDoQuestionResultStat对象
    /// </summary>
    /// <param name="myWCR_StudentDoQuestionResultStat">WCR_StudentDoQuestionResultStat对象</param>
    public bool Insert(WCR_StudentDoQuestionResultStat myWCR_StudentDoQuestionResultStat, SqlCommand sqlCmd)
    {
        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetInsertPart(myWCR_StudentDoQuestionResultStat, out param, out strSQL))
            return false;
        new DbClass().ExecuteNoQuery(strSQL, sqlCmd, param);
        return true;
    }

    /// <summary>
    /// Identity-returning insert that executes through the caller's SqlCommand instead of a
    /// standalone call.
    /// </summary>
    public long Insert(WCR_StudentDoQuestionResultStat myWCR_StudentDoQuestionResultStat, out long indent, SqlCommand sqlCmd)
    {
        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetInsertPart(myWCR_StudentDoQuestionResultStat, out param, out strSQL))
        {
            indent = 0;
            return indent;
        }

        strSQL += " SELECT SCOPE_IDENTITY()";
        indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, param, sqlCmd));
        return indent;
    }

	/// <summary>
	/// 获取插入语句的SQL参数化部分
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultStat">自定义数据对象</param>
	/// <param name="dp">SqlParameter[]参数数组</param>
	/// <param name="sql">参数化SQL</param>
    public bool GetInsertPart(ExtendedAttribute myWCR_StudentDoQuestionResultStat, out SqlParameter[] dp, out string sql)
    {
        dp = null;
        sql = string.Empty;

        string fields = string.Empty;
        string vals = string.Empty;

        // Which columns get inserted depends entirely on the entries GetKeyValuePair returns.
        // Enumerating the collection yields its keys, and the indexer then supplies each key's
        // value.
        NameValueCollection srcColl = myWCR_StudentDoQuestionResultStat.GetKeyValuePair();

        List<SqlParameter> paraList = new List<SqlParameter>();
        IEnumerator ie = srcColl.GetEnumerator();
        while (ie.MoveNext())
        {
            // A key like "TotalScore_money:Money" splits into column "TotalScore_money" and type
            // "Money". Enum.Parse must find that type among the SqlDbType names, or it throws.
            string[] ss = ie.Current.ToString().Split(new char[] { ':' });
            // The comparison ignores case, so "id_bigint" is skipped too; the identity column is
            // never part of an insert.
            if (0 != string.Compare(ss[0], "ID_bigint", true))
            {
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ss[1]);
                paraList.Add(DbClass.AddSqlParameter("@" + ss[0], srcColl[ie.Current.ToString()], type));

                fields += ss[0] + ",";
                vals += "@" + ss[0] + ",";
            }
        }

        // Removes the trailing commas. Keys "AccountUserID_bigint:BigInt" and
        // "TotalScore_money:Money" produce "INSERT INTO
        // WCR_StudentDoQuestionResultStat(AccountUserID_bigint,TotalScore_money)
        // VALUES(@AccountUserID_bigint,@TotalScore_money)".
        fields = fields.TrimEnd(',');
        vals = vals.TrimEnd(',');
        // If the collection was empty or held only ID_bigint, the method returns false and leaves
        // dp null.
        if (paraList.Count > 0)
        {
            dp = new SqlParameter[paraList.Count];
            paraList.CopyTo(dp);
            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            sql = string.Format("INSERT INTO WCR_StudentDoQuestionResultStat({0}) VALUES({1})", fields, vals);
            return true;
        }
        else
            return false;
    }

	/// <summary>
	/// 获取更新语句的SQL参数列部分
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultStat">自定义数据对象</param>
	/// <param name="dp">SqlParameter[] 参数数组对象</param>
	/// <param name="sql">参数化SQL语句</param>
    public bool GetUpdatePart(ExtendedAttribute myWCR_StudentDoQuestionResultStat, out SqlParameter[] dp, out string sql)
    {
        dp = null;
        sql = string.Empty;

        NameValueCollection targetCollection = myWCR_StudentDoQuestionResultStat.GetKeyValuePair();

        // With one entry or none there is no column left to set once the id is set aside, so no
        // UPDATE is produced.
        if (targetCollection.Count <= 1)
            return false;

        List<SqlParameter> paraList = new List<SqlParameter>();
        IEnumerator ie = targetCollection.GetEnumerator();
        while (ie.MoveNext())
        {
            string[] ss = ie.Current.ToString().Split(new char[] { ':' });
            SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ss[1]);
            // The ID_bigint entry still becomes a parameter because the WHERE clause needs
            // @ID_bigint, so an update relies on the collection carrying that entry.
            paraList.Add(DbClass.AddSqlParameter("@" + ss[0], targetCollection[ie.Current.ToString()], type));
            // Only non-id columns go into the SET list, each written as " column= @column, ".
            if (0 != string.Compare(ss[0], "ID_bigint", true))
            {
                sql += string.Format(" {0}={1}, ", ss[0], " @" + ss[0]);
            }
        }

        // Cutting at the last comma drops the final separator. Keys "ID_bigint:BigInt",
        // "RightQuestionCount_int:Int" and "WrongQuestionCount_int:Int" give "
        // RightQuestionCount_int= @RightQuestionCount_int,  WrongQuestionCount_int=
        // @WrongQuestionCount_int".
        sql = sql.Substring(0, sql.LastIndexOf(","));
        if (paraList.Count > 0)
        {
            dp = new SqlParameter[paraList.Count];
            paraList.CopyTo(dp);
            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            sql = string.Format("UPDATE WCR_StudentDoQuestionResultStat SET {0} WHERE ID_bigint=@ID_bigint", sql);
            return true;
        }
        else
            return false;
    }

	/// <summary>
	/// 根据一个ID删除数据
	/// </summary>
	/// <param name="ID_bigint">WCR_StudentDoQuestionResultStat数据对象ID</param>
	public bool DeleteByID(long ID_bigint){
		// Unlike GetById, this method rejects zero as well as negative ids.
		if(ID_bigint <= 0)
            throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
		SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

		string strSQL = "DELETE WCR_StudentDoQuestionResultStat WHERE ID_bigint=@ID_bigint";

		// Returns true after the DELETE runs, whether or not a row was removed.
		new DbClass().ExecuteNoQuery(strSQL, param);
        return true;
	}

    /// <summary>
    /// 根据一个ID删除数据
    /// </summary>
    /// <param name="ID_bigint">WCR_StudentDoQuestionResultStat数据对象ID</param>
    public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
    {
        if (ID_bigint <= 0)
            throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
        SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

        string strSQL = "DELETE WCR_StudentDoQuestionResultStat WHERE ID_bigint=@ID_bigint";

        // Runs the same DELETE through the caller's command, with the command passed before the
        // parameters.
        new DbClass().ExecuteNoQuery(strSQL, sqlCmd, param);
        return true;
    }
  }
}
