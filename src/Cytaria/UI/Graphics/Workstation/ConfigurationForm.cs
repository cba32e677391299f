/*
 * Fills the configuration dialog's pages from the shared config controller, once it has confirmed
 * that the controller initialized. LoadConfig reads typed config accessors, a few groups looked up
 * by string name (GPI), and live state such as network adapters, the UI manager's R1 timecode
 * mode, and the record and playout channels. It pushes these values into the page sub-forms,
 * usually filling the candidate list first and then setting the current value. The AVI export
 * section builds tables that pair each conversion format with its config Item, and it also keeps
 * those tables in fields. The steps run in a fixed order because some read the result of earlier
 * ones, such as the second NIC leaving out the adapter chosen for the first. An exception in the
 * main block is traced and logged and stops the later pages from loading, yet the method still
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;
using Cytaria.Config;
using Cytaria.UI.Graphics.Customize.KeyboardShortcut;
using Third.Common;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics.Workstation
{
    public partial class ConfigurationForm : ObmeZo.CynodorDialogWindow
    {
        #region "心操作"
        #region "初期化処理(コントロールのアイテムリスト登録など)"

        /// <summary>
        /// Returns false only when the config controller reports it is not initialized. In that
        /// case no sub-form is touched. Otherwise it returns true, even if filling the forms threw
        /// part way through.
        /// </summary>
        private bool LoadConfig()
        {
            // 設定管理クラス初期化
            _config = Cytaria.Config.Controller.Instance;
            // Checked before any form is filled, because every later step reads config through
            // this controller or the static Third.Config accessors.
            if (!_config.IsInitialized)
            {
                //初期化失敗したら、相当ヤバすぎるので直ちに離脱；
                Trace.WriteLine("Config Controller init failed.");
                // _config has already been assigned at this point, so later code that uses the
                // field still sees the uninitialized controller.
                return false;
            }

            // One try block covers every page. An exception anywhere below skips all of the
            // remaining pages, while the pages already filled keep their values.
            try
            {
                //リスト登録
                _genHwForm.InitSyncSourceList(Third.Config.General.SyncSource.Candidates, Third.Config.General.SyncSource.Value);
                // The horizontal and vertical shift values go to the form together in a single
                // call.
                _genHwForm.InitVideoShift(Third.Config.General.VideoHShift.Value, Third.Config.General.VideoVShift.Value);
                _genHwForm.InitAudioRefLevelList(Third.Config.General.AudioReference.Candidates, Third.Config.General.AudioReference.Value);
                // These setters receive whole Item objects rather than .Value, so the form gets
                // the config entries themselves for the audio output mode and both LTC output
                // channels.
                _genHwForm.InitAudioLTCOutputModeList(
                    Third.Config.General.AudioOutputMode.Item,
                    Third.Config.General.LtcOutput.Ch1.Item,
                    Third.Config.General.LtcOutput.Ch2.Item);

                // The adapter list is read once and shared by both NIC pages, so the two pages
                // choose from the same snapshot.
                var networkInterface = ConfigNetworkPageForm.GetNetworkInterfaces();
                // The first NIC chooses from all adapters by its stored description. The empty
                // array means no adapter is excluded.
                var nic1 = _genNic1Form.SelectAdapter(
                    Third.Config.General.Network._1.AdapterDescription.Item,
                    networkInterface,
                    new NetworkInterface[0]);
                // The adapter that was selected is passed along with the stored interface name, so
                // the name setter can take the actual adapter into account.
                _genNic1Form.SetInterfaceName(Third.Config.General.Network._1.InterfaceName.Value, nic1);
                _genNic1Form.SetIpSource(Third.Config.General.Network._1.AddressSource.Value);
                _genNic1Form.SetIpAddress(Third.Config.General.Network._1.IPAddress.Value);
                _genNic1Form.SetSubnetMask(Third.Config.General.Network._1.SubnetMask.Value);
                _genNic1Form.SetDefaultGateway(Third.Config.General.Network._1.DefaultGateway.Value);
                _genNic1Form.SetDnsSource(Third.Config.General.Network._1.DnsSource.Value);
                _genNic1Form.SetPrefDns(Third.Config.General.Network._1.PreferredDns.Value);
                _genNic1Form.SetAltDns(Third.Config.General.Network._1.AlternateDns.Value);

                // The second NIC excludes whatever the first NIC page now holds, so the two pages
                // cannot pick the same adapter. This is why the whole NIC 1 block must run before
                // this call.
                var nic2 = _genNic2Form.SelectAdapter(
                    Third.Config.General.Network._2.AdapterDescription.Item,
                    networkInterface,
                    new[] { _genNic1Form.GetInterface() });
                _genNic2Form.SetInterfaceName(Third.Config.General.Network._2.InterfaceName.Value, nic2);
                _genNic2Form.SetIpSource(Third.Config.General.Network._2.AddressSource.Value);
                _genNic2Form.SetIpAddress(Third.Config.General.Network._2.IPAddress.Value);
                _genNic2Form.SetSubnetMask(Third.Config.General.Network._2.SubnetMask.Value);
                _genNic2Form.SetDefaultGateway(Third.Config.General.Network._2.DefaultGateway.Value);
                _genNic2Form.SetDnsSource(Third.Config.General.Network._2.DnsSource.Value);
                _genNic2Form.SetPrefDns(Third.Config.General.Network._2.PreferredDns.Value);
                _genNic2Form.SetAltDns(Third.Config.General.Network._2.AlternateDns.Value);

                // The FTP limit applied during recording or playback is set as a mode and a rate
                // in kbps, read from the Bin section rather than General.
                _genFtpForm.SetCheckFTPTransferLimit(Third.Config.Bin.FtpServer.LimitOnRecPlay.Mode.Value);
                _genFtpForm.SetNumFtpRateLimitKbps(Third.Config.Bin.FtpServer.LimitOnRecPlay.RateKbps.Value);

                // Share folder
                _genShareFolderForm.UpdateGUIByCurrentInfo();

                // The language candidates are loaded before the current language is selected, the
                // list-then-value order used for most combo settings here.
                _genGuiForm.SetLangLists(Third.Config.General.Language.Candidates);
                _genGuiForm.SetLanguage(Third.Config.General.Language.Value);
                // The timecode display mode comes from the UI manager's current state for
                // R1 (where it is saved), not from a stored config item.
                _genGuiForm.SetTimecodeDisplayMode(Cytaria.UI.Manager.Instance.GetHighRateMode(ChannelType.R1));
                // The GUI page's settings come from General, Bin.Browse and General.MountStatus.
                _genGuiForm.SetDfMode(Third.Config.General.DFMode.Value);
                _genGuiForm.SetAutoScroll(Third.Config.General.AutoScroll.Value);
                _genGuiForm.SetBrowseTabKeepConnectMode(Third.Config.Bin.Browse.KeepConnectMode.Value);
                _genGuiForm.SetKeepMountMode(Third.Config.General.MountStatus.KeepMountMode.Value);
                _genGuiForm.SetKeepPlayPosition(Third.Config.General.MountStatus.KeepPlayPosition.Value);
                _genGuiForm.SetAutoPlay(Third.Config.General.MountStatus.AutoPlay.Value);
                _genGuiForm.SetAllowMountPairedOnlyOnSyncMode(Third.Config.General.SyncPairedOnly.Value);

                // Each record channel is loaded by LoadRecorderConfiguration. Unlike the playout
                // loop, no per-channel try is used here, so a failure on one recorder skips every
                // page after this point.
                Cytaria.UI.Manager.Instance.EvalRecords(p =>
                {
                    LoadRecorderConfiguration(p.Channel);
                });

                // Each playout channel fills up to two forms, which are looked up by channel in
                // _dicFormPlayerVideo and _dicFormPlayerMonitor. A channel missing from a
                // dictionary simply leaves that form out.
                Cytaria.UI.Manager.Instance.EvalPlayouts(p =>
                {
                    var ch = p.Channel;
                    // The channel's string form is used below both as a key in R1 list settings
                    // and as the argument for timecode chase info.
                    var chString = ch.ToString();
                    // This inner try keeps a failure on one playout channel inside that channel.
                    // Its remaining setters are skipped, while the other channels and the later
                    // pages still load.
                    try
                    {
                        // Declared dynamic, so each member path below, such as Video.Format, is
                        // resolved at run time against whatever accessor type the channel returns.
                        // A missing member throws here and is caught by the inner catch.
                        dynamic configAccessor = ch.GetConfigAccessor();
                        PlayVideoForm playForm;

                        // リスト登録
                        if (_dicFormPlayerVideo.TryGetValue(ch, out playForm))
                        {
                            // The IO terminal mode picks between the UHD format item and the
                            // normal format item for this channel's format list.
                            playForm.InitVideoFormatList(Third.Config.General.IOMode.IOTerminal.IsUhdPlayout
                                ? configAccessor.Video.FormatUHD.Item
                                : configAccessor.Video.Format.Item);
                            playForm.InitSDIQuadLink(configAccessor.Video.SDIQuadLink.Item);
                            playForm.InitSDILevelList(configAccessor.Video._3GSDILevel.Item);
                            playForm.InitAspectList(configAccessor.Video.Aspect.Item);
                            playForm.InitStillImageList(configAccessor.Video.StillImage.Item);
                            playForm.InitScalingMethodList(configAccessor.Video.ScalingMethod.Item);
                            playForm.SetAutoPlay(configAccessor.Video.AutoPlay.Value);

                            // Auto load and auto playlist event are not stored per channel. Each
                            // is an R1-level value that is tested for this channel's name.
                            playForm.SetAutoLoad(Third.Config.R1.AutoLoad.Value.Contains(chString));
                            playForm.SetAutoPlaylistEvent(Third.Config.R1.AutoPlaylistEvent.Value.Contains(chString));
                        }

                        PlayRemoteForm playRemoteForm;
                        if (_dicFormPlayerMonitor.TryGetValue(ch, out playRemoteForm))
                        {
                            // The playlist remaining-timecode setting is passed as TypeValue,
                            // while most other settings in this block pass .Value.
                            playRemoteForm.SetPlaylistRemainTc(configAccessor.MonitorOut.PlaylistRemainTC.TypeValue);
                            playRemoteForm.SetRemoteLists(configAccessor.RemoteControl.Candidates);
                            playRemoteForm.SetRemoteProtocol(configAccessor.RemoteControl.Value);
                            playRemoteForm.SetLocalOperation(configAccessor.Remote.LocalOperation.Value);
                            playRemoteForm.SetPreroll(configAccessor.Preroll.Mode.Value);
                            playRemoteForm.SetPostroll(configAccessor.Postroll.Mode.Value);
                            playRemoteForm.SetPostrollSec(configAccessor.Postroll.Time.Value);
                            // Timecode chase info is set from the channel name alone, not from a
                            // config item.
                            playRemoteForm.SetTimecodeChaseInfo(chString);
                        }
                    }
                    catch (Exception e)
                    {
                    }
                });


                // All of the import candidate lists are filled first, and the selected values
                // follow from the next group of setters.
                _transferImportForm.SetImportFieldOrderIfUnknownLists(Third.Config.Transfer.Import.DefaultFieldOrderIfUnknown.Candidates);
                _transferImportForm.SetStillImageFormatLists(Third.Config.Transfer.Import.StillImage.Format.Candidates);
                _transferImportForm.SetStillImageAspectLists(Third.Config.Transfer.Import.StillImage.DisplayAspect.Candidates);
                _transferImportForm.SetStillImageScalingLists(Third.Config.Transfer.Import.StillImage.ScalingMethod.Candidates);
                _transferImportForm.SetOutsideProfileVideoFormatLists(Third.Config.Transfer.Import.OutsideProfileVideo.Format.Candidates);
                _transferImportForm.SetOutsideProfileVideoScalingLists(Third.Config.Transfer.Import.OutsideProfileVideo.ScalingMethod.Candidates);

                // The transfer limit during recording or playback comes from Transfer.Common, a
                // setting shared by import and export, even though it goes to the import form.
                _transferImportForm.SetCheckImportExportTransferLimit(Third.Config.Transfer.Common.LimitOnRecPlay.Mode.Value);
                _transferImportForm.SetImportFieldOrderIfUnknown(Third.Config.Transfer.Import.DefaultFieldOrderIfUnknown.Value);
                _transferImportForm.SetStillImage_Format(Third.Config.Transfer.Import.StillImage.Format.Value);
                _transferImportForm.SetStillImage_Aspect(Third.Config.Transfer.Import.StillImage.DisplayAspect.Value);
                _transferImportForm.SetStillImage_ScalingMethod(Third.Config.Transfer.Import.StillImage.ScalingMethod.Value);
                _transferImportForm.SetStillImage_DurationSecond(Third.Config.Transfer.Import.StillImage.DurationSecond.Value);
                _transferImportForm.SetOutsideProfileVideo_Format(Third.Config.Transfer.Import.OutsideProfileVideo.Format.Value);
                _transferImportForm.SetOutsideProfileVideo_ScalingMethod(Third.Config.Transfer.Import.OutsideProfileVideo.ScalingMethod.Value);
                // The hardware decoder item is converted to bool with ToBool before it reaches the
                // form.
                _transferImportForm.SetUseHardwareDecoder(Third.Config.Transfer.Import.HardwareDecoder.Item.ToBool());

                // Each codec list setter from here on receives the candidates and the current
                // value in one call.
                _transferAvchdForm.InitImportAvchdCodecList(Third.Config.Transfer.Import.AVCHD.Transcode.Candidates, Third.Config.Transfer.Import.AVCHD.Transcode.Value);

                // AVIポイント
                _transferAviForm.SetCheckDoAviTranscode(Third.Config.Transfer.Export.Avi.Transcode.Value);
                // The assignment inside the argument keeps the category/codec table in
                // _aviCodecItems, so the same pairs remain available to the class after loading.
                // The same pattern repeats for the format, scaling, audio, quality, bitrate and
                // closed GOP tables.
                _transferAviForm.InitTranscodeTypeCodecList(_aviCodecItems = new[]
                {
                    Tuple.Create(ConvertFormatCategory.MxfXavc, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MxfXdcam, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_XDCAM_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MxfProRes, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MovProRes, Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MxfDnxhd, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MxfDnxhr, Third.Config.Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MovDnxhd, Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec.Item),
                    Tuple.Create(ConvertFormatCategory.MovDnxhr, Third.Config.Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec.Item)
                });

                // The category list is selected using the alias of the category that the current
                // transcode type maps to. The codec setter on the next line then uses the codec
                // string of that same type.
                _transferAviForm.InitTranscodeTypeCategoryList(
                    GuiCommonRes.GetInstance().TransferAviTranscodeTypeCategory,
                    Third.Config.Transfer.Export.Avi.TranscodeType.TypeValue.ToConvertFormatCategory().ToAlias());
                _transferAviForm.SetTranscodeTypeCodec(Third.Config.Transfer.Export.Avi.TranscodeType.TypeValue.ToConvertFormatCodecString());

                _transferAviForm.InitTranscodeTypeList(
                    GuiCommonRes.GetInstance().GetTransferAviTranscodeTypes,
                    Third.Config.Transfer.Export.Avi.TranscodeType.Value);

                // Materialized once with ToArray because the XAVC format list is enumerated again
                // for each of the format, scaling, audio, quality and closed GOP tables.
                var allVideoFormat = ConvertFormatCategory.MxfXavc.GetConvertVideoFormats().ToArray();

                // Formats with a fixed config path are listed by hand here. XAVC formats are
                // appended afterwards through each format's own config accessor.
                var videoFormatTuple = new List<Tuple<ConvertVideoFormat, Item>>
                {
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd422, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamImx, Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamDv, Third.Config.Transfer.Export.Avi.MXF_XDCAM_DV_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd220x, Third.Config.Transfer.Export.Avi.MXF_DNxHD_220x_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd220, Third.Config.Transfer.Export.Avi.MXF_DNxHD_220_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd145, Third.Config.Transfer.Export.Avi.MXF_DNxHD_145_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd100, Third.Config.Transfer.Export.Avi.MXF_DNxHD_100_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd36, Third.Config.Transfer.Export.Avi.MXF_DNxHD_36_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrHq, Third.Config.Transfer.Export.Avi.MXF_DNxHR_HQ_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrSq, Third.Config.Transfer.Export.Avi.MXF_DNxHR_SQ_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrLb, Third.Config.Transfer.Export.Avi.MXF_DNxHR_LB_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd220x, Third.Config.Transfer.Export.Avi.MOV_DNxHD_220x_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd220, Third.Config.Transfer.Export.Avi.MOV_DNxHD_220_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd145, Third.Config.Transfer.Export.Avi.MOV_DNxHD_145_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd100, Third.Config.Transfer.Export.Avi.MOV_DNxHD_100_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd36, Third.Config.Transfer.Export.Avi.MOV_DNxHD_36_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrHq, Third.Config.Transfer.Export.Avi.MOV_DNxHR_HQ_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrSq, Third.Config.Transfer.Export.Avi.MOV_DNxHR_SQ_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrLb, Third.Config.Transfer.Export.Avi.MOV_DNxHR_LB_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Hq, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Lt, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Proxy, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Hq, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Lt, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Video.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Proxy, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_.Video.Format.Item)
                };
                // For every XAVC format, the format Item is read through GetConfigAccessor, so the
                // table holds the 28 fixed entries followed by one entry per XAVC format.
                videoFormatTuple.AddRange(allVideoFormat.Select(t => new Tuple<ConvertVideoFormat, Item>(t, t.GetConfigAccessor().Video.Format.Item)));
                // ToArray takes a snapshot, so reusing videoFormatTuple for the next table does
                // not change the array stored in _aviFormatItems.
                _transferAviForm.InitTranscodeFormatList(_aviFormatItems = videoFormatTuple.ToArray());

                // The scaling table lists the same fixed formats as the video format table, but
                // pairs each one with its ScalingMethod item.
                videoFormatTuple = new List<Tuple<ConvertVideoFormat, Item>>
                {
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd422, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamImx, Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamDv, Third.Config.Transfer.Export.Avi.MXF_XDCAM_DV_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd220x, Third.Config.Transfer.Export.Avi.MXF_DNxHD_220x_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd220, Third.Config.Transfer.Export.Avi.MXF_DNxHD_220_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd145, Third.Config.Transfer.Export.Avi.MXF_DNxHD_145_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd100, Third.Config.Transfer.Export.Avi.MXF_DNxHD_100_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd36, Third.Config.Transfer.Export.Avi.MXF_DNxHD_36_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrHq, Third.Config.Transfer.Export.Avi.MXF_DNxHR_HQ_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrSq, Third.Config.Transfer.Export.Avi.MXF_DNxHR_SQ_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrLb, Third.Config.Transfer.Export.Avi.MXF_DNxHR_LB_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd220x, Third.Config.Transfer.Export.Avi.MOV_DNxHD_220x_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd220, Third.Config.Transfer.Export.Avi.MOV_DNxHD_220_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd145, Third.Config.Transfer.Export.Avi.MOV_DNxHD_145_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd100, Third.Config.Transfer.Export.Avi.MOV_DNxHD_100_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd36, Third.Config.Transfer.Export.Avi.MOV_DNxHD_36_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrHq, Third.Config.Transfer.Export.Avi.MOV_DNxHR_HQ_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrSq, Third.Config.Transfer.Export.Avi.MOV_DNxHR_SQ_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrLb, Third.Config.Transfer.Export.Avi.MOV_DNxHR_LB_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Hq, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Lt, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Proxy, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Hq, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Lt, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Video.ScalingMethod.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Proxy, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_.Video.ScalingMethod.Item)
                };
                videoFormatTuple.AddRange(allVideoFormat.Select(t => new Tuple<ConvertVideoFormat, Item>(t, t.GetConfigAccessor().Video.ScalingMethod.Item)));
                // Stored in _aviScalingItems and given to the form in the same order as the format
                // table.
                _transferAviForm.InitTranscodeScalingList(_aviScalingItems = videoFormatTuple.ToArray());

                // The audio table is the only one that also includes the MXF HQX format, so it has
                // one more fixed entry than the video format and scaling tables.
                videoFormatTuple = new List<Tuple<ConvertVideoFormat, Item>>
                {
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd422, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamImx, Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamDv, Third.Config.Transfer.Export.Avi.MXF_XDCAM_DV_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd220x, Third.Config.Transfer.Export.Avi.MXF_DNxHD_220x_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd220, Third.Config.Transfer.Export.Avi.MXF_DNxHD_220_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd145, Third.Config.Transfer.Export.Avi.MXF_DNxHD_145_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd100, Third.Config.Transfer.Export.Avi.MXF_DNxHD_100_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhd36, Third.Config.Transfer.Export.Avi.MXF_DNxHD_36_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrHq, Third.Config.Transfer.Export.Avi.MXF_DNxHR_HQ_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrSq, Third.Config.Transfer.Export.Avi.MXF_DNxHR_SQ_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfDnxhrLb, Third.Config.Transfer.Export.Avi.MXF_DNxHR_LB_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd220x, Third.Config.Transfer.Export.Avi.MOV_DNxHD_220x_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd220, Third.Config.Transfer.Export.Avi.MOV_DNxHD_220_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd145, Third.Config.Transfer.Export.Avi.MOV_DNxHD_145_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd100, Third.Config.Transfer.Export.Avi.MOV_DNxHD_100_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhd36, Third.Config.Transfer.Export.Avi.MOV_DNxHD_36_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrHq, Third.Config.Transfer.Export.Avi.MOV_DNxHR_HQ_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrSq, Third.Config.Transfer.Export.Avi.MOV_DNxHR_SQ_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovDnxhrLb, Third.Config.Transfer.Export.Avi.MOV_DNxHR_LB_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfHqx, Third.Config.Transfer.Export.Avi.MXF_HQX_.Audio.Format.Item),

                    Tuple.Create(ConvertVideoFormat.MxfProRes422Hq, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_HQ_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Lt, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_LT_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MxfProRes422Proxy, Third.Config.Transfer.Export.Avi.MXF_Apple_ProRes_422_Proxy_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Hq, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_HQ_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Lt, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_LT_.Audio.Format.Item),
                    Tuple.Create(ConvertVideoFormat.MovProRes422Proxy, Third.Config.Transfer.Export.Avi.MOV_Apple_ProRes_422_Proxy_.Audio.Format.Item)
                };
                // XAVC audio format items come from each format's accessor under Audio rather than
                // Video.
                videoFormatTuple.AddRange(allVideoFormat.Select(t => new Tuple<ConvertVideoFormat, Item>(t, t.GetConfigAccessor().Audio.Format.Item)));
                _transferAviForm.InitTranscodeAudioFormatList(_aviAudioFormatItems = videoFormatTuple.ToArray());

                // Quality is set only for the two XDCAM HD variants and the XAVC formats. Formats
                // that are not in this table get no quality entry.
                videoFormatTuple = new List<Tuple<ConvertVideoFormat, Item>>
                {
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd422, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.Quality.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.Quality.Item)
                };
                videoFormatTuple.AddRange(allVideoFormat.Select(t => new Tuple<ConvertVideoFormat, Item>(t, t.GetConfigAccessor().Video.Quality.Item)));
                _transferAviForm.InitTranscodeQualityList(_aviQualityItems = videoFormatTuple.ToArray());

                // Bitrate has a single entry, for XDCAM IMX, and no XAVC formats are added.
                _transferAviForm.InitTranscodeBitrateList(_aviBitrateItems = new[]
                {
                    Tuple.Create(ConvertVideoFormat.MxfXdcamImx, Third.Config.Transfer.Export.Avi.MXF_XDCAM_IMX_.Video.Bitrate.Item)
                });

                videoFormatTuple = new List<Tuple<ConvertVideoFormat, Item>>
                {
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd422, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD422_.Video.ClosedGOP.Item),
                    Tuple.Create(ConvertVideoFormat.MxfXdcamHd, Third.Config.Transfer.Export.Avi.MXF_XDCAM_HD_.Video.ClosedGOP.Item)
                };
                // Only XAVC formats for which IsLongGop is true get a closed GOP entry. For
                // example, an intra XAVC format would be left out while a long-GOP one is added.
                videoFormatTuple.AddRange(
                    allVideoFormat.Where(x => x.IsLongGop())
                        .Select(t => new Tuple<ConvertVideoFormat, Item>(t, t.GetConfigAccessor().Video.ClosedGOP.Item)));
                _transferAviForm.InitTranscodeClosedGOPList(_aviClosedGopItems = videoFormatTuple.ToArray());

                // The remaining import and export codec lists each take their candidates and
                // current value from their own Transcode item.
                _transferMxfForm.InitImportMxfCodecList(Third.Config.Transfer.Import.MXF.Transcode.Candidates, Third.Config.Transfer.Import.MXF.Transcode.Value);
                _transferXdcamForm.InitImportXdcamCodecList(Third.Config.Transfer.Import.Xdcam.Transcode.Candidates, Third.Config.Transfer.Import.Xdcam.Transcode.Value);
                _transferXdcamForm.InitImportXdcamExCodecList(Third.Config.Transfer.Import.XdcamEx.Transcode.Candidates, Third.Config.Transfer.Import.XdcamEx.Transcode.Value);
                _transferXdcamForm.InitImportXavcCodecList(Third.Config.Transfer.Import.Xavc.Transcode.Candidates, Third.Config.Transfer.Import.Xavc.Transcode.Value);
                _transferP2Form.InitImportP2CodecList(Third.Config.Transfer.Import.P2.Transcode.Candidates, Third.Config.Transfer.Import.P2.Transcode.Value);
                _transferPlaylistForm.InitExportPlaylistCodecList(Third.Config.Transfer.Export.Playlist.Transcode.Candidates, Third.Config.Transfer.Export.Playlist.Transcode.Value);
                _transferQuickTimeForm.InitImportQuickTimeCodecList(Third.Config.Transfer.Import.QuickTime.Transcode.Candidates, Third.Config.Transfer.Import.QuickTime.Transcode.Value);

                // GPI
                foreach (Group g in _config.FindGroup("GPI").FindGroup("Input").Groups)
                {
                    // GPI input groups are named by number and the form rows are zero-based. Group
                    // "3", for example, fills row 2. A name that is not numeric throws and ends
                    // loading at this point.
                    int no = Convert.ToInt32(g.Name);
                    // Called once for every input group with that group's candidates, whereas the
                    // output loop below loads its tally list only once.
                    _gpiInputForm.SetTriggerActionLists(g.FindItem("TriggerAction").Candidates);
                    _gpiInputForm.SetTriggerChannel(no - 1, g.FindItem("TriggerChannel").Value);
                    _gpiInputForm.SetTriggerAction(no - 1, g.FindItem("TriggerAction").Value);
                    _gpiInputForm.SetTriggerActive(no - 1, g.FindItem("Active").Value);
                    // The key code is stored as a number and each modifier is a flag. Only the
                    // exact value "1" counts as pressed, and any other value counts as not
                    // pressed.
                    var keys = KeysInfo.GetKeys(
                        Convert.ToInt32(g.FindGroup("Keyboard").FindItem("code").Value),
                        g.FindGroup("Keyboard").FindItem("shift").Value == "1",
                        g.FindGroup("Keyboard").FindItem("control").Value == "1",
                        g.FindGroup("Keyboard").FindItem("alt").Value == "1");
                    _gpiInputForm.SetTriggerInputKey(no - 1, keys);
                }
                // Called once after every input row is set, so the form shows all rows together.
                _gpiInputForm.DispContents();

                // Output groups are found by string path, while the trigger window settings just
                // below use typed accessors.
                Group gOut = _config.FindGroup("GPI").FindGroup("Output");
                _gpiSettingForm.SetTriggerWindowModeLists(Third.Config.GPI.Output.TriggerWindowMode.Candidates);
                _gpiSettingForm.SetComboTriggerWindowMode(Third.Config.GPI.Output.TriggerWindowMode.Value);
                _gpiSettingForm.SetNumTriggerWindow(Third.Config.GPI.Output.TriggerWindowMillisecond.Value);
                var initOut = false;
                foreach (Group g in gOut.Groups)
                {
                    int no = Convert.ToInt32(g.Name);
                    // The tally candidates are taken only from the first output group and loaded
                    // into the list once. Later groups' candidates are not read.
                    if (!initOut)
                    {
                        _gpiOutputForm.SetTallyLists(g.FindItem("Tally").Candidates);
                        initOut = true;
                    }
                    // The same name-to-row rule as the inputs applies, so group "1" fills row 0.
                    _gpiOutputForm.SetTriggerName(no - 1, g.FindItem("TriggerName").Value);
                    _gpiOutputForm.SetTriggerActive(no - 1, g.FindItem("Active").Value);
                    _gpiOutputForm.SetTally(no - 1, g.FindItem("Tally").Value);
                }

                // Both candidate lists are set before their current values.
                _jogShuttleForm.SetShuttleSpeedLists(Third.Config.JogShuttle.ShuttleSpeed.Candidates);
                _jogShuttleForm.SetVarSettingLists(Third.Config.JogShuttle.VARSetting.Candidates);
                _jogShuttleForm.SetShuttleSpeed(Third.Config.JogShuttle.ShuttleSpeed.Value);
                _jogShuttleForm.SetVarSetting(Third.Config.JogShuttle.VARSetting.Value);

                // The generic parameter picks which enum setting the AMP/VDCP form updates, and
                // each call passes that setting's TypeValue.
                _miscAmpVdcpForm.SetInitialValue<AmpRemoteTransport>(Third.Config.AMP.RemoteTransport.TypeValue);
                _miscAmpVdcpForm.SetInitialValue<AmpEraseIdMode>(Third.Config.AMP.Command.EraseID.EraseMode.TypeValue);
                _miscAmpVdcpForm.SetInitialValue<VdcpRemoteTransport>(Third.Config.VDCP.RemoteTransport.TypeValue);
                _miscAmpVdcpForm.SetInitialValue<VdcpDeleteIdMode>(Third.Config.VDCP.Command.DeleteId.EraseMode.TypeValue);
                // The VDCP IP port is set separately from the transport and delete-mode values.
                _miscAmpVdcpForm.SetInitialVdcpPortNumber(Third.Config.VDCP.IpPort.Value);
                // The RS-422 delay mode list is filled before the selected mode and the custom
                // start delay are set.
                _remoteControlForm.SetRemoteDelayModeLists(Third.Config.RS422.DelayMode.Candidates);
                _remoteControlForm.SetComboRemoteDelayMode(Third.Config.RS422.DelayMode.Value);
                _remoteControlForm.SetNumStartDelay(Third.Config.RS422.CustomStartDelay.Value);
            }
            catch (Exception ex)
            {
                // The message goes to Trace, and the message plus stack trace goes to _pslog.
                // Execution then falls through to return true.
                Trace.WriteLine("LoadConfig:" + ex.Message);
                _pslog.Error("LoadConfig:" + ex.Message + "\r\n" + ex.StackTrace);
            }

            return true;
        }
        #endregion
        #endregion
    }
}
