// Part of the stand-in for the vendor FTP server engine (FtpSrvLib.FtpSrvCls, see FtpSrvCls.cs): a file
// a client has stored is handed to the contents import (an FTP item, which the import moves into the
// media folder) for the bin set with SetDefaultBin (its ID or the bin itself).
using Cytaria.Contents.Transfer;

namespace FtpSrvLib
{
    public partial class FtpSrvCls
    {
        partial void OnStored(string localPath)
        {
            // The workstation sets the bin's ID, the front panel the bin itself.
            if (Import.Engine == null)
            {
                return;
            }
            var bin = defaultBin as Cytaria.Contents.Database.Bin ?? (defaultBin is int binId ? Cytaria.Contents.Manager.Instance.Bin.Get(binId) : null);
            if (bin == null)
            {
                return;
            }
            var status = Import.Engine.Execute(new SingleImportItem { SrcFilePath = localPath, BinHelper = bin, SourceType = Item.Source.Ftp });
            Third.Common.Logger.Process.Debug("FtpSrvCls: {0} to bin {1}: {2}", localPath, bin.BinID, status);
        }
    }
}
