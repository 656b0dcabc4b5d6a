/*
 * Maps rows of the WCR_StudentDoQuestionResultDetail table to and from
 * WCR_StudentDoQuestionResultDetail objects through DbClass, with a read, update, insert and
 * delete for single rows. Every public operation comes in two forms: one lets DbClass run the
 * statement on its own, and the other runs it on a caller-supplied SqlCommand so several
 * statements can share that command. Inserts and updates are built at run time by GetInsertPart
 * and GetUpdatePart from the object's GetKeyValuePair collection, whose keys have the form
 * "column:SqlDbType". The SQL therefore names only the columns that collection lists. Reads go
 * through one private populate method that turns database NULLs into sentinel values.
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
  /// Has no fields; each method creates its own DbClass for the statement it runs.
  /// </summary>
  public class WCR_StudentDoQuestionResultDetailCommDataLayer
  {
    public WCR_StudentDoQuestionResultDetailCommDataLayer()
    {
    }

	/// <summary>
	/// 由一条数据库记录填充WCR_StudentDoQuestionResultDetail数据对象
	/// </summary>
	/// <param name="reader">数据库连接Reader</param>
	private WCR_StudentDoQuestionResultDetail  PopulateWCR_StudentDoQuestionResultDetailContentFromDataReader(System.Data.Common.DbDataReader reader)
	{
		// NULL columns become sentinels rather than nulls: long.MinValue for the ids and
		// string.Empty for the answer, so callers detect missing data by testing for those values.
		WCR_StudentDoQuestionResultDetail tempDataSet = new WCR_StudentDoQuestionResultDetail();
		tempDataSet.ID_bigint = (reader["ID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ID_bigint"]);
		tempDataSet.ResultStatID_bigint = (reader["ResultStatID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ResultStatID_bigint"]);
		tempDataSet.AccountUserID_bigint = (reader["AccountUserID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["AccountUserID_bigint"]);
		tempDataSet.ExercisesID_bigint = (reader["ExercisesID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["ExercisesID_bigint"]);
		tempDataSet.BankID_bigint = (reader["BankID_bigint"] == DBNull.Value) ? long.MinValue : Convert.ToInt64(reader["BankID_bigint"]);
		tempDataSet.Answer_nvarchar = (reader["Answer_nvarchar"] == DBNull.Value) ? string.Empty : reader["Answer_nvarchar"].ToString();
		tempDataSet.IsRight_bit = Convert.ToBoolean(reader["IsRight_bit"]);
		return tempDataSet;
	}

	/// <summary>
	/// 用一个ID获取对应的WCR_StudentDoQuestionResultDetail数据对象
	/// </summary>
	/// <param name="ID_bigint">编号</param>
	public WCR_StudentDoQuestionResultDetail GetById(long ID_bigint)
	{
		// Only negative ids are rejected here; zero is queried like any other id, unlike
		// DeleteByID, which also rejects zero.
		if (ID_bigint < 0)
            throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

		WCR_StudentDoQuestionResultDetail tempData = null;

		SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

		string strSQL = "SELECT * FROM WCR_StudentDoQuestionResultDetail WHERE ID_bigint=@ID_bigint";

		System.Data.Common.DbDataReader dr = new DbClass().ExecuteReader(strSQL, param);
		try
		{
			// Reads at most the first row; when nothing matches, tempData stays null, so callers
			// must check the result for null.
			if (dr.Read())
			{
				tempData = PopulateWCR_StudentDoQuestionResultDetailContentFromDataReader(dr);
			}
		}
		finally
		{
			// The finally block closes the reader even when populating throws, for example on a
			// failed conversion.
			if (dr != null)
			{
				dr.Close();
			}
		}

		return tempData;
	}

    /// <summary>
    /// 用一个ID获取对应的WCR_StudentDoQuestionResultDetail数据对象
    /// </summary>
    /// <param name="ID_bigint">编号</param>
    public WCR_StudentDoQuestionResultDetail GetById(long ID_bigint, SqlCommand sqlCmd)
    {
        if (ID_bigint < 0)
            throw new IxdarixException("编号无效!{0}", ID_bigint.ToString());

        WCR_StudentDoQuestionResultDetail tempData = null;

        // The shared command may still hold parameters from an earlier statement; clearing them
        // first keeps those from being carried into this query.
        sqlCmd.Parameters.Clear();

        SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

        string strSQL = "SELECT * FROM WCR_StudentDoQuestionResultDetail WHERE ID_bigint=@ID_bigint";

        // This ExecuteReader overload takes the command as the last argument, while the
        // ExecuteNoQuery overloads below take it second.
        System.Data.Common.DbDataReader dr = new DbClass().ExecuteReader(strSQL, param, sqlCmd);
        try
        {
            if (dr.Read())
            {
                tempData = PopulateWCR_StudentDoQuestionResultDetailContentFromDataReader(dr);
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
	/// 更新一个WCR_StudentDoQuestionResultDetail对象
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultDetail">WCR_StudentDoQuestionResultDetail对象</param>
    public bool Update(WCR_StudentDoQuestionResultDetail myWCR_StudentDoQuestionResultDetail)
    {
        // Ids of zero or below are rejected before any SQL is built. The WHERE clause later binds
        // @ID_bigint from the collection's ID_bigint entry, not from this property directly.
        if (myWCR_StudentDoQuestionResultDetail == null || !(myWCR_StudentDoQuestionResultDetail.ID_bigint > 0))
            throw new IxdarixException("正在更新一个无效的Id！");

        string strSQL = null;
        SqlParameter[] param = null;

        // False means the object's key/value collection had nothing to set, and no statement is
        // sent to the database.
        if (!GetUpdatePart(myWCR_StudentDoQuestionResultDetail, out param, out strSQL))
            return false;

        // Returns true once the statement runs, whether or not a row with that id existed.
        new DbClass().ExecuteNoQuery(strSQL, param);
        return true;
    }

    /// <summary>
    /// 更新一个WCR_StudentDoQuestionResultDetail对象
    /// </summary>
    /// <param name="myWCR_StudentDoQuestionResultDetail">WCR_StudentDoQuestionResultDetail对象</param>
    public bool Update(WCR_StudentDoQuestionResultDetail myWCR_StudentDoQuestionResultDetail, SqlCommand sqlCmd)
    {
        if (myWCR_StudentDoQuestionResultDetail == null || !(myWCR_StudentDoQuestionResultDetail.ID_bigint > 0))
            throw new IxdarixException("正在更新一个无效的Id！");

        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetUpdatePart(myWCR_StudentDoQuestionResultDetail, out param, out strSQL))
            return false;

        new DbClass().ExecuteNoQuery(strSQL, sqlCmd, param);
        return true;
    }

	/// <summary>
	/// 插入一个WCR_StudentDoQuestionResultDetail对象
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultDetail">WCR_StudentDoQuestionResultDetail对象</param>
	public bool Insert(WCR_StudentDoQuestionResultDetail myWCR_StudentDoQuestionResultDetail)
	{
		string strSQL = null;
		SqlParameter[] param = null;

		// No id check is made because GetInsertPart leaves ID_bigint out of the INSERT; the
		// identity comes from the database, as the SCOPE_IDENTITY overloads show.
		if (!GetInsertPart(myWCR_StudentDoQuestionResultDetail, out param, out strSQL))
			return false;
		new DbClass().ExecuteNoQuery(strSQL, param);
		return true;
	}

    /// <summary>
    /// Returns the new row's identity both as the result and through indent; both are 0 when there
    /// was nothing to insert.
    /// </summary>
    public long Insert(WCR_StudentDoQuestionResultDetail myWCR_StudentDoQuestionResultDetail, out long indent)
    {
        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetInsertPart(myWCR_StudentDoQuestionResultDetail, out param, out strSQL))
        {
            indent = 0;
            return indent;
        }

        // Appending SCOPE_IDENTITY() to the same batch returns the identity this INSERT generated
        // in this scope. Convert.ToInt64 turns its numeric result into a long.
        strSQL += " SELECT SCOPE_IDENTITY()";
        indent = Convert.ToInt64(new DbClass().ExecuteScalar(strSQL, param));
        return indent;
    }

    /// <summary>
    /// 插入一个WCR_StudentDoQuestionResultDetail对象
    /// </summary>
    /// <param name="myWCR_StudentDoQuestionResultDetail">WCR_StudentDoQuestionResultDetail对象</param>
    public bool Insert(WCR_StudentDoQuestionResultDetail myWCR_StudentDoQuestionResultDetail, SqlCommand sqlCmd)
    {
        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetInsertPart(myWCR_StudentDoQuestionResultDetail, out param, out strSQL))
            return false;
        new DbClass().ExecuteNoQuery(strSQL, sqlCmd, param);
        return true;
    }

    /// <summary>
    /// Same as the overload above, but the INSERT and the SCOPE_IDENTITY query run through the
    /// caller's SqlCommand.
    /// </summary>
    public long Insert(WCR_StudentDoQuestionResultDetail myWCR_StudentDoQuestionResultDetail, out long indent, SqlCommand sqlCmd)
    {
        string strSQL = null;
        SqlParameter[] param = null;

        if (!GetInsertPart(myWCR_StudentDoQuestionResultDetail, out param, out strSQL))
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
	/// <param name="myWCR_StudentDoQuestionResultDetail">自定义数据对象</param>
	/// <param name="dp">SqlParameter[]参数数组</param>
	/// <param name="sql">参数化SQL</param>
    public bool GetInsertPart(ExtendedAttribute myWCR_StudentDoQuestionResultDetail, out SqlParameter[] dp, out string sql)
    {
        dp = null;
        sql = string.Empty;

        string fields = string.Empty;
        string vals = string.Empty;

        // GetKeyValuePair decides which columns appear. Enumerating a NameValueCollection yields
        // its keys, and the indexer then fetches each key's value.
        NameValueCollection srcColl = myWCR_StudentDoQuestionResultDetail.GetKeyValuePair();

        List<SqlParameter> paraList = new List<SqlParameter>();
        IEnumerator ie = srcColl.GetEnumerator();
        while (ie.MoveNext())
        {
            // Example: the key "Answer_nvarchar:NVarChar" splits into column "Answer_nvarchar" and
            // type "NVarChar". Enum.Parse must find the type part among the SqlDbType member
            // names, or it throws.
            string[] ss = ie.Current.ToString().Split(new char[] { ':' });
            // ID_bigint is skipped with a case-insensitive comparison, so the identity column is
            // never written by an insert.
            if (0 != string.Compare(ss[0], "ID_bigint", true))
            {
                SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ss[1]);
                paraList.Add(DbClass.AddSqlParameter("@" + ss[0], srcColl[ie.Current.ToString()], type));

                fields += ss[0] + ",";
                vals += "@" + ss[0] + ",";
            }
        }

        // Strips the trailing comma left by the loop. For keys "AccountUserID_bigint:BigInt" and
        // "Answer_nvarchar:NVarChar" the result is "INSERT INTO
        // WCR_StudentDoQuestionResultDetail(AccountUserID_bigint,Answer_nvarchar)
        // VALUES(@AccountUserID_bigint,@Answer_nvarchar)".
        fields = fields.TrimEnd(',');
        vals = vals.TrimEnd(',');
        // With no columns other than ID_bigint, the method returns false and dp stays null.
        if (paraList.Count > 0)
        {
            dp = new SqlParameter[paraList.Count];
            paraList.CopyTo(dp);
            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            sql = string.Format("INSERT INTO WCR_StudentDoQuestionResultDetail({0}) VALUES({1})", fields, vals);
            return true;
        }
        else
            return false;
    }

	/// <summary>
	/// 获取更新语句的SQL参数列部分
	/// </summary>
	/// <param name="myWCR_StudentDoQuestionResultDetail">自定义数据对象</param>
	/// <param name="dp">SqlParameter[] 参数数组对象</param>
	/// <param name="sql">参数化SQL语句</param>
    public bool GetUpdatePart(ExtendedAttribute myWCR_StudentDoQuestionResultDetail, out SqlParameter[] dp, out string sql)
    {
        dp = null;
        sql = string.Empty;

        NameValueCollection targetCollection = myWCR_StudentDoQuestionResultDetail.GetKeyValuePair();

        // A collection with one entry or none has nothing to SET besides the id, so no statement
        // is built.
        if (targetCollection.Count <= 1)
            return false;

        List<SqlParameter> paraList = new List<SqlParameter>();
        IEnumerator ie = targetCollection.GetEnumerator();
        while (ie.MoveNext())
        {
            string[] ss = ie.Current.ToString().Split(new char[] { ':' });
            SqlDbType type = (SqlDbType)Enum.Parse(typeof(SqlDbType), ss[1]);
            // Unlike the insert path, the ID_bigint entry is added as a parameter here because the
            // WHERE clause binds @ID_bigint; it is kept only out of the SET list.
            paraList.Add(DbClass.AddSqlParameter("@" + ss[0], targetCollection[ie.Current.ToString()], type));
            if (0 != string.Compare(ss[0], "ID_bigint", true))
            {
                sql += string.Format(" {0}={1}, ", ss[0], " @" + ss[0]);
            }
        }

        // Each fragment ends in ", ", so cutting at the last comma removes the final separator and
        // trailing space. Keys "ID_bigint:BigInt" and "IsRight_bit:Bit" yield " IsRight_bit=
        // @IsRight_bit", giving "UPDATE ... SET  IsRight_bit= @IsRight_bit WHERE
        // ID_bigint=@ID_bigint".
        sql = sql.Substring(0, sql.LastIndexOf(","));
        if (paraList.Count > 0)
        {
            dp = new SqlParameter[paraList.Count];
            paraList.CopyTo(dp);
            if (sql.EndsWith(","))
                sql = sql.Substring(0, sql.Length - 1);
            sql = string.Format("UPDATE WCR_StudentDoQuestionResultDetail SET {0} WHERE ID_bigint=@ID_bigint", sql);
            return true;
        }
        else
            return false;
    }

	/// <summary>
	/// 根据一个ID删除数据
	/// </summary>
	/// <param name="ID_bigint">WCR_StudentDoQuestionResultDetail数据对象ID</param>
	public bool DeleteByID(long ID_bigint){
		// Delete rejects zero as well as negative ids, a stricter rule than the one GetById
		// applies.
		if(ID_bigint <= 0)
            throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
		SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

		string strSQL = "DELETE WCR_StudentDoQuestionResultDetail WHERE ID_bigint=@ID_bigint";

		// Always returns true after execution; it does not report whether a row was actually
		// removed.
		new DbClass().ExecuteNoQuery(strSQL, param);
        return true;
	}

    /// <summary>
    /// 根据一个ID删除数据
    /// </summary>
    /// <param name="ID_bigint">WCR_StudentDoQuestionResultDetail数据对象ID</param>
    public bool DeleteByID(long ID_bigint, SqlCommand sqlCmd)
    {
        if (ID_bigint <= 0)
            throw new IxdarixException("无效编号{0}", ID_bigint.ToString());
        SqlParameter[] param = new SqlParameter[]
		{
			DbClass.AddSqlParameter("@ID_bigint", ID_bigint, System.Data.SqlDbType.BigInt),
		};

        string strSQL = "DELETE WCR_StudentDoQuestionResultDetail WHERE ID_bigint=@ID_bigint";

        new DbClass().ExecuteNoQuery(strSQL, sqlCmd, param);
        return true;
    }
  }
}
