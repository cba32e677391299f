using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Briteto;
using Briteto.Engine;
using Ionic.Zip;

namespace Cytaria.Contents
{
    /// <summary>
    /// Opens a pack file (a T2 wrapped file, .twf: the zip PackFile.Pack writes, with the database
    /// rows of the material as XML and its media beside them) as media, so that the import can tell
    /// it from the files a plug-in reads and unpack it.
    /// </summary>
    internal static class PackWrapper
    {
        internal const string Extension = ".twf";

        internal static bool CanOpen(string path)
        {
            return !string.IsNullOrWhiteSpace(path)
                   && string.Equals(Path.GetExtension(path), Extension, StringComparison.OrdinalIgnoreCase)
                   && File.Exists(path)
                   && ZipFile.IsZipFile(path);
        }

        internal static IMedia Open(string path)
        {
            return new PackMedia(path);
        }

        /// <summary>
        /// A pack file: valid when it holds the packed rows.
        /// </summary>
        internal sealed class PackMedia : IMedia
        {
            internal PackMedia(string path)
            {
                FilePath = path;
                try
                {
                    using (var zipFile = ZipFile.Read(path))
                    {
                        var entry = zipFile.FirstOrDefault(obj => string.Equals(Path.GetExtension(obj.FileName), ".xml", StringComparison.OrdinalIgnoreCase));
                        if (entry != null)
                        {
                            using (var stream = entry.OpenReader())
                            {
                                Packer = (PackFile.Packer)new XmlSerializer(typeof(PackFile.Packer)).Deserialize(stream);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Third.Common.Logger.Trace.Process.Debug(e);
                }
            }

            internal PackFile.Packer Packer { get; }

            public bool IsValid => Packer != null;

            public TrsTransferAvailability TransferAvailability => IsValid ? TrsTransferAvailability.Online : TrsTransferAvailability.NotSupported;

            public TrsPlugInName PlugInName => TrsPlugInName.Pack;

            public string ContainerFormat => "T2 Wrapped File";

            public string FilePath { get; }

            public bool UpdateFileInfo()
            {
                return File.Exists(FilePath);
            }

            public void Dispose()
            {
            }
        }
    }
}
