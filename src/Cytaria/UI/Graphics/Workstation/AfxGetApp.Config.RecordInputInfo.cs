/*
 * Decides which recording formats a channel may use and reads a channel's default output bin and
 * new-clip naming rule. The format check works per container codec: Raw and Nisho containers are
 * always allowed. Other containers need a license condition and then a match in the channel's
 * configured video format candidates. The bin and naming helpers each build a fresh
 * RecordSaveSettingInfo, whose constructor sets defaults and then calls LoadConfig. The two format
 * lists are static, so every RecordInputInfo shares them.
 */
using System;
using System.Collections.Generic;
using Cytaria.Contents.Database;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        public partial class Config
        {
            public partial class RecordInputInfo
            {
                private static bool CanRecordFormat(ChannelType channel, RecordContainerCodec type, string targetFormat)
                {
                    // Raw and Nisho skip both the license check and the candidate lookup.
                    if (type == RecordContainerCodec.Raw || type == RecordContainerCodec.Nisho) return true;

                    //Check license
                    if (!Third.Config.DefaultConfigExtensions.CanCaptureExceptHqxCodec(Third.Config.General.IOMode.IOTerminal.TypeValue) &&
                        !ProductSpecification.GetAccessor().Features.HasFlag(ProductFeatureIdentifier.RecordingVideoHqx))
                        return false;

                    // The config is read through dynamic binding, so a missing member throws at
                    // run time. The catch logs any such exception and reports the format as not
                    // recordable.
                    try
                    {
                        dynamic config = channel.GetConfigAccessor(type);
                        var c = config.Video.Format.Candidates;
                        if (c != null)
                        {
                            foreach (var candidate in c)
                            {
                                // A format is accepted only if it equals targetFormat exactly. A
                                // null candidate list, or no match, falls through to false.
                                if (candidate == targetFormat)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Process.Warn(e.Message);
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// A new settings object is built on each call, so the bin reflects what LoadConfig
                /// reads now; nothing is cached here.
                /// </summary>
                public static Bin GetDefaultOutputBin(ChannelType channel)
                {
                    var sett = new RecordSaveSettingInfo(channel);
                    return sett.GetCurrentOutputBin();
                }

                public static string GetNewClipName(ChannelType channel)
                {
                    var sett = new RecordSaveSettingInfo(channel);
                    return sett.NewClipNamingRule;
                }

                public RecordInputInfo Clone() => new RecordInputInfo(this);

                /// <summary>
                /// These lists are static and start empty, so all instances share the same
                /// contents.
                /// </summary>
                public static List<string> VideoInputFormatList = new List<string>();
                public static List<string> VideoAspectList = new List<string>();
                public enum emVideoInputType
                {
                    HD, HDSDI, HDOther, SD, PC, ALL,
                }
            }

            public partial class RecordSaveSettingInfo
            {
                private readonly ChannelType _channel;
                private static bool _isValidated;

                /// <summary>
                /// Defaults are assigned before LoadConfig runs last. Any value LoadConfig does not
                /// set keeps its default: internal destination, linked to the workstation's current
                /// bin, no bins, and an empty naming rule.
                /// </summary>
                public RecordSaveSettingInfo(ChannelType channel)
                {
                    _channel = channel;
                    DestinationMode = RecordDestinationMode.Internal;
                    IsWorkstationCurrentBinSelectLink = true;
                    InternalBin = null;
                    ExternalBin = null;
                    NewClipNamingRule = "";
                    LoadConfig();
                }

                public RecordDestinationMode DestinationMode { get; set; }
                public Bin InternalBin { get; set; }
                public bool IsWorkstationCurrentBinSelectLink { get; set; }
                public Bin ExternalBin { get; set; }
                public string NewClipNamingRule { get; set; }
            }
         }
    }
}
