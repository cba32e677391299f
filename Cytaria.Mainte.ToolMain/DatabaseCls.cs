using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Cytaria.Contents;
using Stubs.SqlServer;
using SqlConnectionStringBuilder = System.Data.SqlClient.SqlConnectionStringBuilder;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// The contents database the tool initializes, backs up and restores: the catalog
    /// Static/Database/Catalog on the server Static/Database/Source.
    /// </summary>
    internal static class DatabaseCls
    {
        public static string Catalog
        {
            get { return Third.Config.Static.Database.Catalog.Value; }
        }

        public static string GetConnectionString(string catalog)
        {
            return new SqlConnectionStringBuilder
            {
                DataSource = Third.Config.Static.Database.Source.Value,
                InitialCatalog = catalog,
                IntegratedSecurity = true,
            }.ConnectionString;
        }

        /// <summary>Writes a full backup of the catalog to the file (replacing it).</summary>
        public static void Backup(string path)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString("master")))
            {
                conn.Open();
                SqlCommand command = new SqlCommand("BACKUP DATABASE [" + Catalog.Replace("]", "]]") + "] TO DISK=@path WITH INIT", conn);
                command.Parameters.AddWithValue("@path", path);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Replaces the catalog with the backup in the file; other sessions on it are ended first.</summary>
        public static void Restore(string path)
        {
            using (SqlConnection conn = new SqlConnection(GetConnectionString("master")))
            {
                conn.Open();
                KillSessions(conn);
                SqlCommand command = new SqlCommand("RESTORE DATABASE [" + Catalog.Replace("]", "]]") + "] FROM DISK=@path WITH REPLACE", conn);
                command.Parameters.AddWithValue("@path", path);
                command.ExecuteNonQuery();
            }
            SqlConnection.ClearAllPools();
        }

        /// <summary>
        /// Brings the catalog back to the state the contents database starts in: the schema of the
        /// model with its version row (the version of the database it replaces) and the "Default"
        /// bin, nothing else. A catalog that does not exist yet is left to the contents manager,
        /// which creates it in that state when it starts.
        /// </summary>
        public static void Initialize()
        {
            string version;
            using (KTDataContext context = new KTDataContext(GetConnectionString(Catalog)))
            {
                if (!context.DatabaseExists())
                {
                    return;
                }
                version = context.KT_Version.Select(v => v.VersionStr).First();
                using (SqlConnection conn = new SqlConnection(GetConnectionString("master")))
                {
                    conn.Open();
                    KillSessions(conn);
                }
                SqlConnection.ClearAllPools();
                context.DeleteDatabase();
            }
            using (KTDataContext context = new KTDataContext(GetConnectionString(Catalog)))
            {
                context.CreateDatabase();
                context.KT_Version.InsertOnSubmit(new KT_Version { Timestamp = DateTime.Now, VersionStr = version });
                context.KT_Bin.InsertOnSubmit(new KT_Bin { FolderName = "Default" });
                context.SubmitChanges();
            }
        }

        /// <summary>The media files the database refers to.</summary>
        public static List<string> GetMediaPaths()
        {
            using (KTDataContext context = new KTDataContext(GetConnectionString(Catalog)))
            {
                return context.KT_Media.Select(m => m.MediaPath).ToList();
            }
        }

        /// <summary>Ends every session on the catalog, as the contents synchronizer does before a restore.</summary>
        private static void KillSessions(SqlConnection conn)
        {
            SqlCommand spid = new SqlCommand("select spid from master.dbo.sysprocesses where ecid = 0 and DB_NAME(dbid)=@catalog", conn);
            spid.Parameters.AddWithValue("@catalog", Catalog);
            List<string> cmds = new List<string>();
            using (SqlDataReader reader = spid.ExecuteReader())
            {
                while (reader.Read())
                {
                    cmds.Add("kill " + reader["spid"]);
                }
            }
            foreach (string kill in cmds)
            {
                new SqlCommand(kill, conn).ExecuteNonQuery();
            }
        }
    }
}
