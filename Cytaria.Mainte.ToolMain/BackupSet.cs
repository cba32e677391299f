using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Cytaria.Mainte.ToolMain
{
    /// <summary>
    /// A backup in a folder: BackupInfo.xml (when it was made, by which version, what it holds)
    /// beside the folders Config (the current settings), Customize (keyboard and mouse
    /// customization), Database (the database backup) and Media (the media files).
    /// </summary>
    public class BackupSet
    {
        public const string InfoFileName = "BackupInfo.xml";
        private const string ConfigFolder = "Config";
        private const string CustomizeFolder = "Customize";
        private const string DatabaseFolder = "Database";
        private const string MediaFolder = "Media";

        public DateTime Timestamp { get; set; }
        public string Version { get; set; }
        public bool Config { get; set; }
        public bool Customize { get; set; }
        public bool Database { get; set; }
        public bool Media { get; set; }

        /// <summary>The backup in the folder, or null when the folder holds none.</summary>
        public static BackupSet Load(string folder)
        {
            string file = Path.Combine(folder, InfoFileName);
            if (!File.Exists(file))
            {
                return null;
            }
            using (FileStream fs = File.OpenRead(file))
            {
                return (BackupSet)new XmlSerializer(typeof(BackupSet)).Deserialize(fs);
            }
        }

        /// <summary>Whether this backup was made by a newer version of the tool than this one.</summary>
        public bool IsForwardVersion
        {
            get { return new System.Version(Version) > new System.Version(Application.ProductVersion); }
        }

        /// <summary>Removes an earlier backup from the folder.</summary>
        public static void Delete(string folder)
        {
            foreach (string name in new[] { ConfigFolder, CustomizeFolder, DatabaseFolder, MediaFolder })
            {
                if (Directory.Exists(Path.Combine(folder, name)))
                {
                    Directory.Delete(Path.Combine(folder, name), true);
                }
            }
            File.Delete(Path.Combine(folder, InfoFileName));
        }

        /// <summary>Backs the chosen parts up into the folder; log gets the step messages.</summary>
        public void Backup(string folder, Action<string> log)
        {
            Directory.CreateDirectory(folder);
            if (Config)
            {
                log(Properties.Resources.INF_BACKUP_CONFIG);
                ConfigCls.appConfig.Save();
                CopyFile(ConfigCls.appConfig.CurrentFile, Path.Combine(folder, ConfigFolder, Path.GetFileName(ConfigCls.appConfig.CurrentFile)));
            }
            if (Customize)
            {
                log(Properties.Resources.INF_BACKUP_CUSTOMIZE);
                CopyDirectory(Third.Config.Static.Folder.KeyboardCustomize.Value, Path.Combine(folder, CustomizeFolder, "Keyboard"), log);
                CopyDirectory(Third.Config.Static.Folder.MouseCustomize.Value, Path.Combine(folder, CustomizeFolder, "Mouse"), log);
            }
            if (Database)
            {
                log(Properties.Resources.INF_BACKUP_DATABASE);
                Directory.CreateDirectory(Path.Combine(folder, DatabaseFolder));
                DatabaseCls.Backup(Path.Combine(folder, DatabaseFolder, DatabaseCls.Catalog + ".bak"));
            }
            if (Media)
            {
                log(Properties.Resources.INF_BACKUP_FILE);
                CopyDirectory(Third.Config.Static.Folder.Media.Value, Path.Combine(folder, MediaFolder), log);
            }
            log(Properties.Resources.INF_BACKUP_INF);
            Timestamp = DateTime.Now;
            Version = Application.ProductVersion;
            using (FileStream fs = File.Create(Path.Combine(folder, InfoFileName)))
            {
                new XmlSerializer(typeof(BackupSet)).Serialize(fs, this);
            }
            log(Properties.Resources.INF_BACKUP_FINISHED);
        }

        /// <summary>
        /// Restores the chosen parts from the backup in the folder. A restored settings file is taken
        /// in by TopForm (IsConfigChanged) before it next saves the settings.
        /// </summary>
        public void Restore(string folder, bool config, bool customize, bool database, bool media, Action<string> log)
        {
            if (config)
            {
                log(Properties.Resources.INF_RESTORE_CONFIG);
                CopyFile(Path.Combine(folder, ConfigFolder, Path.GetFileName(ConfigCls.appConfig.CurrentFile)), ConfigCls.appConfig.CurrentFile);
                TopForm.IsConfigChanged = true;
            }
            if (customize)
            {
                log(Properties.Resources.INF_RESTORE_CUSTOMIZE);
                CopyDirectory(Path.Combine(folder, CustomizeFolder, "Keyboard"), Third.Config.Static.Folder.KeyboardCustomize.Value, log);
                CopyDirectory(Path.Combine(folder, CustomizeFolder, "Mouse"), Third.Config.Static.Folder.MouseCustomize.Value, log);
            }
            if (database)
            {
                log(Properties.Resources.INF_RESTORE_DATABASE);
                string file = Path.Combine(folder, DatabaseFolder, DatabaseCls.Catalog + ".bak");
                if (!File.Exists(file))
                {
                    throw new FileNotFoundException(Properties.Resources.ERR_FILE_NOT_FOUND, file);
                }
                DatabaseCls.Restore(file);
            }
            if (media)
            {
                log(Properties.Resources.INF_RESTORE_FILE);
                CopyDirectory(Path.Combine(folder, MediaFolder), Third.Config.Static.Folder.Media.Value, log);
            }
            log(Properties.Resources.INF_RESTORE_FINISHED);
        }

        private static void CopyFile(string source, string destination)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            File.Copy(source, destination, true);
        }

        /// <summary>Copies a folder tree over another, file by file; a missing source copies nothing.</summary>
        private static void CopyDirectory(string source, string destination, Action<string> log)
        {
            if (!Directory.Exists(source))
            {
                return;
            }
            Directory.CreateDirectory(destination);
            foreach (string file in Directory.GetFiles(source))
            {
                log(Path.GetFileName(file));
                File.Copy(file, Path.Combine(destination, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(source))
            {
                CopyDirectory(dir, Path.Combine(destination, Path.GetFileName(dir)), log);
            }
        }
    }
}
