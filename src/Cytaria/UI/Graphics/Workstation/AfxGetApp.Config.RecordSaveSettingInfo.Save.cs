/*
 * Saves the record-save destination settings (mode, workstation bin link toggle, internal and
 * external bin IDs, new clip naming rule) through the channel's config accessor inside a
 * ConfigTransaction. The transaction gets a condition testing whether the destination mode is
 * external and an action that checks the stored external bin's folder path. Any exception escaping
 * the save is turned into a false return.
 */
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// Config関連
        /// </summary>
        public partial class Config
        {
            public partial class RecordSaveSettingInfo
            {
                /// <summary>
                /// INIファイルに情報を保存する。
                /// </summary>
                public bool SaveConfig()
                {
                    try
                    {
                        // Every write happens inside this using block, so it runs after the
                        // transaction is created and before it is disposed.
                        using (new Third.Config.ConfigTransaction(
                            () => { return DestinationMode.IsExternal(); },
                            () =>
                            {
                                try
                                {
                                    // Failures in this delegate are logged at debug level and do
                                    // not affect SaveConfig's return value.
                                    dynamic df = this._channel.GetConfigAccessor();

                                    // The ID is read back from the config rather than from
                                    // ExternalBin.
                                    int id = df.Destination.ExternalBinID.Item.ToInt32();

                                    //外付けのBinのフォルダパスを確認する。
                                    Cytaria.UI.Graphics.Workstation.Forms.Tool.Logic.CheckBinFolderPath(Cytaria.Contents.Query.GetBin(id));
                                }
                                catch (System.Exception ex)
                                {
                                    Third.Common.Logger.Process.Debug(ex);
                                }
                            },
                            null))
                        {
                            dynamic config = this._channel.GetConfigAccessor();

                            //モードを登録する。
                            config.Destination.Mode.SetValue(this.DestinationMode);

                            //Workstationでの選択されているBinを使用するか設定する。
                            config.Destination.WSBinSelectLink.SetValue(this.IsWorkstationCurrentBinSelectLink.ToToggleState());

                            //内蔵HDDで使っていたBinがWorkstationの選択Binを使用する場合はIDを上書き
                            Cytaria.Contents.Database.Bin internalBin = this.InternalBin;
                            // The internal bin is replaced by the workstation's current bin only
                            // when the link flag is set and the app is in workstation mode;
                            // otherwise InternalBin is stored unchanged.
                            if (this.IsWorkstationCurrentBinSelectLink && AfxGetApp.General.IsWorkstationMode())
                            {
                                internalBin = AfxGetApp.Database.GetBin(AfxGetApp.BinContents.CurrentBinID);
                            }
                            //内蔵・外付けで使っていたBinのIDを登録する。
                            config.Destination.InternalBinID.SetValue(internalBin == null ? "" : internalBin.BinID.ToString());

                            // As for the internal bin, a null bin is stored as an empty string.
                            config.Destination.ExternalBinID.SetValue(this.ExternalBin == null ? "" : this.ExternalBin.BinID.ToString());

                            //新規クリップを作成したときのネーミング規則
                            config.Destination.NewClipNamingRule.SetValue(this.NewClipNamingRule);
                        }
                    }
                    catch
                    {
                        // Exceptions from construction, the writes or disposal all end here
                        // without logging.
                        return false;
                    }

                    // Reached only when the writes and the transaction's disposal finished without
                    // throwing.
                    return true;
                }
            }
        }
    }
}
