/*
 * Each test gets its own database in a new temporary folder: the constructor creates it and seeds
 * it with one version row and one "Default" bin, and Dispose deletes the folder. The tests open
 * fresh KTDataContext instances on the same connection string, so their assertions read what was
 * stored rather than what a context still holds in memory. They cover reading the seed through
 * plain SqlCommand, stored associations loaded through navigation properties, deleting a bin,
 * rolled-back inserts and their identities, and restoring a backup after the database's sessions
 * are killed.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Transactions;
using Cytaria.Contents;
using Stubs.SqlServer;
using Xunit;

namespace Cytaria.Tests.Database
{
    /// <summary>
    /// The LINQ to SQL model on a fresh database of the SQL Server stand-in (a SQLite file).
    /// </summary>
    public class KTDataContextTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for every test, so the new GUID gives every test an
        /// empty folder of its own.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "kt-" + Guid.NewGuid().ToString("N"));
        private readonly string _connection;

        public KTDataContextTests()
        {
            // Data Source is the folder and Initial Catalog names the database inside it; the
            // restore test copies KTDB.db from this folder, so catalog KTDB is stored in that
            // file.
            _connection = "Data Source=" + _folder + ";Initial Catalog=KTDB;Integrated Security=True";
            using (var context = new KTDataContext(_connection))
            {
                // as KtDataContext does on the first start
                Assert.False(context.DatabaseExists());
                context.CreateDatabase();
                // Seeding in this order gives the Default bin identity 1, which the rollback test
                // builds on when it expects the next bin to get 2.
                context.KT_Version.InsertOnSubmit(new KT_Version { Timestamp = DateTime.Now, VersionStr = "1.2.3" });
                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "Default" });
                context.SubmitChanges();
            }
        }

        public void Dispose()
        {
            // Recursive delete also removes the backup file that the restore test copies into the
            // folder.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void CreatedDatabaseHoldsTheSeedRowsAndTheUpdaterReadsTheVersion()
        {
            using (var context = new KTDataContext(_connection))
            {
                // A second context reads the database, so the seed rows come from storage and not
                // from the first context's cache.
                Assert.True(context.DatabaseExists());
                Assert.Equal("Default", context.KT_Bin.Single().FolderName);
            }

            // the updater's own query
            using (var connection = new SqlConnection(_connection))
            {
                connection.Open();
                // The column is read by name, so the check depends on the column being called
                // VersionStr, not on its position.
                var reader = new SqlCommand("select * from KT_Version", connection).ExecuteReader();
                Assert.True(reader.HasRows && reader.Read());
                Assert.Equal("1.2.3", (string)reader["VersionStr"]);
                reader.Close();
            }
        }

        [Fact]
        public void AssociationsAreStoredParentsFirstAndLoadedOnDemand()
        {
            using (var context = new KTDataContext(_connection))
            {
                // The only bin so far is the seeded Default.
                var bin = context.KT_Bin.Single();
                var clipMaterial = NewMaterial("clip", bin);
                // One InsertOnSubmit adds the clip together with its new material and new media;
                // SubmitChanges has to store material and media before the clip that refers to
                // them.
                context.KT_Clip.InsertOnSubmit(new KT_Clip { Material = clipMaterial, Media = new KT_Media { MediaPath = @"001\a.avi", FileCreateDate = DateTime.Now, FileUpdateDate = DateTime.Now } });
                var playlist = new KT_Playlist { Material = NewMaterial("list", bin) };
                // The event reuses clipMaterial, which is already queued, so it is stored once and
                // both clip and event point at the same row.
                context.KT_Event.InsertOnSubmit(new KT_Event { EventName = "e1", Playlist = playlist, Material = clipMaterial, Enable = 1 });
                context.SubmitChanges();
            }

            using (var context = new KTDataContext(_connection))
            {
                // A new context has nothing loaded; each navigation below is read from the
                // database when it is first touched.
                var eventObject = context.KT_Event.Single();
                Assert.Equal(@"001\a.avi", eventObject.Material.Clip.Media.MediaPath);
                Assert.Equal("list", eventObject.Playlist.Material.MaterialName);
                // Reaching the event again through playlist, material and back must return the
                // very same object, which shows the context maps one row to one instance.
                Assert.Same(eventObject, eventObject.Playlist.Material.Playlist.Event.Single());
                Assert.Single(eventObject.Material.Clip.Media.Clip);
                // Default now holds two materials: "clip" and "list".
                Assert.Equal(2, context.KT_Bin.Single().Material.Count);
            }
        }

        [Fact]
        public void DeletingABinTakesItsMaterialsAndClipsButNotTheMedia()
        {
            using (var context = new KTDataContext(_connection))
            {
                // Bin B is never inserted directly; it is stored through the clip's material
                // graph.
                var bin = new KT_Bin { FolderName = "B" };
                context.KT_Clip.InsertOnSubmit(new KT_Clip { Material = NewMaterial("clip", bin), Media = new KT_Media { FileCreateDate = DateTime.Now, FileUpdateDate = DateTime.Now } });
                context.SubmitChanges();

                // Only the bin is deleted; the assertions below expect the store to remove its
                // material and clip as well, while the media row stays.
                context.KT_Bin.DeleteOnSubmit(bin);
                context.SubmitChanges();
            }

            using (var context = new KTDataContext(_connection))
            {
                Assert.Empty(context.KT_Material);
                Assert.Empty(context.KT_Clip);
                // The seed has no media, so the single row is this test's media, left without a
                // clip.
                Assert.Single(context.KT_Media);
            }
        }

        [Fact]
        public void RolledBackInsertsLeaveNoRowAndTheirIdentityIsNotHandedOutAgain()
        {
            using (var context = new KTDataContext(_connection))
            {
                // as KtDataContext.SubmitChanges: own connection, explicit transaction
                var bin = new KT_Bin { FolderName = "gone" };
                context.KT_Bin.InsertOnSubmit(bin);
                // Opening the connection and setting Transaction before SubmitChanges makes the
                // submit run inside that transaction instead of committing on its own.
                context.Connection.Open();
                using (context.Transaction = context.Connection.BeginTransaction())
                {
                    context.SubmitChanges();
                    // The rollback removes the row, but the entity keeps the identity it got
                    // during submit.
                    context.Transaction.Rollback();
                }
                // 2 because the seeded Default bin holds 1.
                Assert.Equal(2, bin.BinID);

                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "next" });
                // This bin is expected to get 3: the identity 2 taken by the rolled-back row is
                // not handed out again.
                context.SubmitChanges();
            }

            // KTTransactionGroup: a TransactionScope left without Complete
            using (new TransactionScope())
            using (var context = new KTDataContext(_connection))
            {
                // The scope is disposed without Complete, so this insert is rolled back and
                // "scoped" must not appear below.
                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "scoped" });
                context.SubmitChanges();
            }

            using (var context = new KTDataContext(_connection))
            {
                // Expected rows: 1 for the seed, nothing for "gone" (rolled back after taking 2),
                // 3 for "next", and nothing for "scoped".
                Assert.Equal(new[] { "1 Default", "3 next" }, context.KT_Bin.OrderBy(obj => obj.BinID).Select(obj => obj.BinID + " " + obj.FolderName).ToArray());
            }
        }

        [Fact]
        public void RestoreReplacesTheDatabaseWithTheBackupAfterTheSessionsAreKilled()
        {
            var backup = Path.Combine(_folder, "backup.bak");
            // The copy is taken before "after backup" is inserted, so a working restore brings
            // back only the Default bin.
            File.Copy(Path.Combine(_folder, "KTDB.db"), backup);
            // The context is left undisposed so its connection stays open on KTDB until the
            // session is killed.
            var context = new KTDataContext(_connection);
            context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "after backup" });
            context.SubmitChanges();
            // Reopening the connection after SubmitChanges gives KTDB one live session for the
            // kill to find.
            context.Connection.Open();

            // the statements of Synchronize.Client.RestoreDatabase
            using (var master = new SqlConnection("Data Source=" + _folder + ";Initial Catalog=master;Integrated Security=True"))
            {
                master.Open();
                // The query lists the sessions on catalog KTDB; the master connection is on
                // another catalog, so only the context's session should match.
                var spid = new SqlCommand("select spid from master.dbo.sysprocesses where ecid = 0 and DB_NAME(dbid)=@catalog", master);
                spid.Parameters.AddWithValue("@catalog", "KTDB");
                var reader = spid.ExecuteReader();
                Assert.True(reader.Read());
                // The kill statement is built as text from the spid value that was read.
                var kill = "kill " + reader["spid"];
                // Exactly one session is expected.
                Assert.False(reader.Read());
                reader.Close();
                new SqlCommand(kill, master).ExecuteNonQuery();
                // The killed session shows up on the client side as a Broken connection.
                Assert.Equal(ConnectionState.Broken, context.Connection.State);

                // WITH REPLACE lets the restore overwrite the existing KTDB.
                var restore = new SqlCommand("RESTORE DATABASE [KTDB] FROM DISK=@path WITH REPLACE", master);
                restore.Parameters.AddWithValue("@path", backup);
                restore.ExecuteNonQuery();
            }

            using (var restored = new KTDataContext(_connection))
            {
                // Only the seed row is left, so the row inserted after the backup was discarded by
                // the restore.
                Assert.Equal("Default", restored.KT_Bin.Single().FolderName);
            }
        }

        private static KT_Material NewMaterial(string name, KT_Bin bin)
        {
            // CreateDate is a fixed value so queries on its parts return a known result;
            // UpdateDate only has to be filled.
            return new KT_Material { MaterialName = name, Bin = bin, CreateDate = new DateTime(2024, 2, 29, 13, 45, 0), UpdateDate = DateTime.Now };
        }
    }
}
