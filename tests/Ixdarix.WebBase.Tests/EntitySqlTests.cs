using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Ixdarix.WebBase.Components;
using Ixdarix.WebBase.Data.CommonDataLayer;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    /// <summary>
    /// Checks the SQL text and parameters that A_face_collectionCommDataLayer builds from an
    /// entity, and that its id checks throw IxdarixException. GetInsertPart and GetUpdatePart
    /// return false when there is nothing to write, and otherwise return the statement and a
    /// parameter array through out arguments.
    /// </summary>
    public class EntitySqlTests
    {
        [Fact]
        public void InsertPartSkipsTheIdAndKeepsTheOrderOfAssignment()
        {
            // Three properties are assigned, but ID_bigint must stay out of the INSERT column
            // list.
            var face = new A_face_collection { ID_bigint = 7, UserName_nvarchar = "li", UserID_bigint = 42 };
            SqlParameter[] dp;
            string sql;

            Assert.True(new A_face_collectionCommDataLayer().GetInsertPart(face, out dp, out sql));

            Assert.Equal("INSERT INTO A_face_collection(UserName_nvarchar,UserID_bigint) VALUES(@UserName_nvarchar,@UserID_bigint)", sql);
            Assert.Equal(new[] { "@UserName_nvarchar", "@UserID_bigint" }, dp.Select(p => p.ParameterName));
            Assert.Equal(new[] { SqlDbType.NVarChar, SqlDbType.BigInt }, dp.Select(p => p.SqlDbType).ToArray());
            // The bigint value is passed as its string form, so the parameter holds "42" and not a
            // long.
            Assert.Equal("42", dp[1].Value);
        }

        [Fact]
        public void UpdatePartSetsAllButTheIdAndNeedsAColumnBesideIt()
        {
            var layer = new A_face_collectionCommDataLayer();
            var face = new A_face_collection { ID_bigint = 7, UserName_nvarchar = "li", Address_nvarchar = "x" };
            SqlParameter[] dp;
            string sql;

            Assert.True(layer.GetUpdatePart(face, out dp, out sql));
            Assert.Equal("UPDATE A_face_collection SET  UserName_nvarchar= @UserName_nvarchar,  Address_nvarchar= @Address_nvarchar WHERE ID_bigint=@ID_bigint", sql);
            // The id parameter comes first in the array even though its placeholder ends the
            // statement.
            Assert.Equal(new[] { "@ID_bigint", "@UserName_nvarchar", "@Address_nvarchar" }, dp.Select(p => p.ParameterName));

            // With only the id assigned, no SET column is left, so no statement is built and the
            // call returns false.
            Assert.False(layer.GetUpdatePart(new A_face_collection { ID_bigint = 7 }, out dp, out sql));
        }

        [Fact]
        public void InvalidIdsAreRefusedBeforeAnySql()
        {
            var layer = new A_face_collectionCommDataLayer();

            // The message ends with the rejected id, here -1.
            Assert.Equal("编号无效!-1", Assert.Throws<IxdarixException>(() => layer.GetById(-1)).Message);
            Assert.Throws<IxdarixException>(() => layer.Update(new A_face_collection { ID_bigint = 0, UserName_nvarchar = "li" }));
            // A null entity is refused with the same exception type as a bad id.
            Assert.Throws<IxdarixException>(() => layer.Update(null));
            Assert.Equal("无效编号0", Assert.Throws<IxdarixException>(() => layer.DeleteByID(0)).Message);
        }
    }
}
