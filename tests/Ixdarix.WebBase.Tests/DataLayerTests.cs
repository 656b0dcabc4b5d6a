/*
 * Runs the data layers against the database named by the "ConnectionString" connection string. The
 * tests cover one entity's insert, read, update and delete; a reflective sweep over every type
 * whose name ends in CommDataLayer; the SqlCommand overloads inside a caller's transaction; a long
 * text value; and columns left null. Each test deletes the rows it inserted on the path where its
 * checks pass. The xUnit collection keeps these tests from running in parallel with other tests in
 * the "SqlServer" collection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Ixdarix.WebBase.Components;
using Ixdarix.WebBase.Data.CommonDataLayer;
using Xunit;

namespace Ixdarix.WebBase.Tests
{
    [Collection("SqlServer")]
    public class DataLayerTests
    {
        /// <summary>
        /// Whole seconds and no milliseconds, so this value is an exact multiple of DATETIME's
        /// 1/300 second. It comes back equal, with no rounding.
        /// </summary>
        private static readonly DateTime When = new DateTime(2024, 5, 6, 7, 8, 9);

        [Fact]
        public void ARowGoesInIsReadUpdatedAndDeleted()
        {
            var layer = new A_face_collectionCommDataLayer();
            var face = new A_face_collection { UserID_bigint = 42, UserName_nvarchar = "张三", Address_nvarchar = "A", PictureList_nvarchar = "a.jpg", CreatedTime_datetime = When };

            long id;
            // The long overload both returns the new id and sets the out argument, and the test
            // expects the two to agree.
            Assert.Equal(layer.Insert(face, out id), id);
            A_face_collection read = layer.GetById(id);
            // The non-ASCII name checks that nvarchar text survives the round trip as UTF-16.
            Assert.Equal(new object[] { id, 42L, "张三", "A", "a.jpg", When },
                new object[] { read.ID_bigint, read.UserID_bigint, read.UserName_nvarchar, read.Address_nvarchar, read.PictureList_nvarchar, read.CreatedTime_datetime });

            // Only some properties are set here. The next read expects Address_nvarchar to still
            // be "A", so Update must leave unset properties as they are stored.
            Assert.True(layer.Update(new A_face_collection { ID_bigint = id, UserName_nvarchar = "李四", UserID_bigint = 43 }));
            read = layer.GetById(id);
            Assert.Equal(new object[] { 43L, "李四", "A" }, new object[] { read.UserID_bigint, read.UserName_nvarchar, read.Address_nvarchar });

            Assert.True(layer.DeleteByID(id));
            Assert.Null(layer.GetById(id));
        }

        private static object ValueFor(PropertyInfo property, int round = 0)
        {
            Type type = property.PropertyType;
            if (type == typeof(long)) return 1000L + round + property.Name.Length;
            if (type == typeof(int)) return 100 + round + property.Name.Length;
            if (type == typeof(double)) return 2.5 + round + property.Name.Length;
            if (type == typeof(bool)) return round == 0;
            if (type == typeof(DateTime)) return When.AddMinutes(round + property.Name.Length);
            if (type == typeof(string)) return "值 " + round + property.Name;
            return null;
        }

        /// <summary>
        /// Every layer, with every property of its entity set, then updated: a table or column
        /// that the schema misses or mistypes, or a layer that reads or writes the wrong one,
        /// shows here.
        /// </summary>
        [Fact]
        public void EveryLayerWritesAndReadsBackEveryColumn()
        {
            var faults = new List<string>();
            var layers = typeof(A_face_collectionCommDataLayer).Assembly.GetTypes().Where(t => t.Name.EndsWith("CommDataLayer")).OrderBy(t => t.Name).ToList();
            // Guards against the name filter quietly matching few or no layers.
            Assert.True(layers.Count > 180);
            foreach (Type layerType in layers)
            {
                try
                {
                    object layer = Activator.CreateInstance(layerType);
                    MethodInfo getById = layerType.GetMethod("GetById", new[] { typeof(long) });
                    Type entityType = getById.ReturnType;
                    // An entity with nothing set is not inserted, and no id comes back for it.
                    object empty = Activator.CreateInstance(entityType);
                    // The out slot starts at -1, so the check below also proves that the overload
                    // writes 0 into it.
                    object[] noArgs = { empty, -1L };
                    if ((bool)layerType.GetMethod("Insert", new[] { entityType }).Invoke(layer, new[] { empty })
                        || (long)layerType.GetMethod("Insert", new[] { entityType, typeof(long).MakeByRefType() }).Invoke(layer, noArgs) != 0 || (long)noArgs[1] != 0)
                    {
                        faults.Add(layerType.Name + ": an entity with nothing set was inserted");
                    }
                    // ID_bigint is left out because the database assigns it and the test then uses
                    // it as the key.
                    var properties = entityType.GetProperties().Where(p => p.CanRead && p.CanWrite && p.Name != "ID_bigint" && ValueFor(p) != null).ToList();
                    if (properties.Count == 0)
                    {
                        // An entity with no column beside its id has nothing to insert.
                        continue;
                    }
                    // The cast requires each entity to derive from ExtendedAttribute. An exception
                    // raised outside Invoke, such as from this cast, is not caught below and ends
                    // the whole test.
                    Func<int, ExtendedAttribute> filled = round =>
                    {
                        var entity = (ExtendedAttribute)Activator.CreateInstance(entityType);
                        foreach (PropertyInfo property in properties)
                        {
                            property.SetValue(entity, ValueFor(property, round));
                        }
                        return entity;
                    };

                    object[] args = { filled(0), 0L };
                    layerType.GetMethod("Insert", new[] { entityType, typeof(long).MakeByRefType() }).Invoke(layer, args);
                    long id = (long)args[1];
                    // Round 0 checks the values as inserted. Round 1 overwrites every property
                    // through Update and checks again, so a column that Update skips shows up as a
                    // fault.
                    for (int round = 0; round < 2; round++)
                    {
                        if (round == 1)
                        {
                            ExtendedAttribute entity = filled(round);
                            entityType.GetProperty("ID_bigint").SetValue(entity, id);
                            layerType.GetMethod("Update", new[] { entityType }).Invoke(layer, new object[] { entity });
                        }
                        object read = getById.Invoke(layer, new object[] { id });
                        if (read == null)
                        {
                            faults.Add(layerType.Name + ": row " + id + " not read back");
                            // Stops the rounds for this layer, but the delete below still runs.
                            break;
                        }
                        foreach (PropertyInfo property in properties)
                        {
                            // Equals compares boxed values by type and value. A column read back
                            // as another .NET type, such as int for long, counts as a fault.
                            if (!Equals(ValueFor(property, round), property.GetValue(read)))
                            {
                                faults.Add(layerType.Name + "." + property.Name + ": " + property.GetValue(read));
                            }
                        }
                    }
                    layerType.GetMethod("DeleteByID", new[] { typeof(long) }).Invoke(layer, new object[] { id });
                    if (getById.Invoke(layer, new object[] { id }) != null)
                    {
                        faults.Add(layerType.Name + ": row " + id + " not deleted");
                    }
                }
                catch (TargetInvocationException e)
                {
                    // Reflection wraps whatever a layer method throws in
                    // TargetInvocationException. Collecting the inner exception lets one run list
                    // every failing layer instead of stopping at the first.
                    faults.Add(layerType.Name + ": " + e.InnerException.GetType().Name + " " + e.InnerException.Message);
                }
            }
            // The message lists every fault, one per line.
            Assert.True(faults.Count == 0, string.Join(Environment.NewLine, faults));
        }

        [Fact]
        public void TheCommandOverloadsJoinTheCallersTransaction()
        {
            var layer = new A_face_collectionCommDataLayer();
            using (var conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
            {
                conn.Open();
                long kept, dropped, id;

                SqlCommand cmd = conn.CreateCommand();
                // The cmd overloads must use this command's connection and transaction, since the
                // rollback and commit below are checked through them.
                cmd.Transaction = conn.BeginTransaction();
                kept = layer.Insert(new A_face_collection { UserName_nvarchar = "kept" }, out id, cmd);
                // Reads the uncommitted row through the same transaction.
                Assert.Equal("kept", layer.GetById(kept, cmd).UserName_nvarchar);
                Assert.True(layer.Update(new A_face_collection { ID_bigint = kept, UserName_nvarchar = "kept too" }, cmd));
                cmd.Transaction.Commit();

                cmd.Transaction = conn.BeginTransaction();
                dropped = layer.Insert(new A_face_collection { UserName_nvarchar = "dropped" }, out id, cmd);
                // This delete and the insert of "dropped" are both undone by the rollback. "kept"
                // therefore survives with its committed name.
                Assert.True(layer.DeleteByID(kept, cmd));
                cmd.Transaction.Rollback();

                // The overloads without a command read only committed data.
                Assert.Equal("kept too", layer.GetById(kept).UserName_nvarchar);
                Assert.Null(layer.GetById(dropped));
                layer.DeleteByID(kept);
            }
        }

        [Fact]
        public void TheLanguagePackGoesInAndOut()
        {
            // 5000 characters are 10000 bytes as UTF-16, more than one packet of 4096 bytes holds,
            // so the value crosses packets both ways.
            var pack = new LanguagePack { KeyCode_bigint = 7, KeyName_nvarchar = "title", KeyContent_nvarchar = new string('长', 5000), LanguageType_int = 1, IsNeedEditor_bit = true, Createdtime_datetime = When };

            long id;
            CommonDataLayer.Language.Insert(pack, out id);
            LanguagePack read = CommonDataLayer.Language.GetById(id);

            // IsNeedUpdate_bit was never set and is expected to read as false.
            Assert.Equal(new object[] { 7L, "title", pack.KeyContent_nvarchar, 1, true, false, When },
                new object[] { read.KeyCode_bigint, read.KeyName_nvarchar, read.KeyContent_nvarchar, read.LanguageType_int, read.IsNeedEditor_bit, read.IsNeedUpdate_bit, read.Createdtime_datetime });
            CommonDataLayer.Language.DeleteByID(id);
        }

        [Fact]
        public void AColumnLeftNullReadsAsItsSentinel()
        {
            var layer = new A_face_collectionCommDataLayer();
            long id;
            layer.Insert(new A_face_collection { UserName_nvarchar = "only" }, out id);

            A_face_collection read = layer.GetById(id);

            // The test expects an unset bigint, nvarchar and datetime to read back as
            // long.MinValue, an empty string and DateTime.MinValue.
            Assert.Equal(new object[] { long.MinValue, "", DateTime.MinValue }, new object[] { read.UserID_bigint, read.Address_nvarchar, read.CreatedTime_datetime });
            layer.DeleteByID(id);
        }
    }
}
