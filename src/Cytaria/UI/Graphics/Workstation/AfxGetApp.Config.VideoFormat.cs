/*
 * Reads two per-channel video settings through a dynamic configuration accessor: the display
 * aspect ratio and the video format item. For player channels, the aspect lookup first switches to
 * another channel. In alpha mode it uses the sync channel unless the channel is the alpha fill,
 * and in sync-play mode it uses the master channel. That switch is written back to the caller
 * through the ref parameter. The format lookup picks UHD or standard entries, using output formats
 * for player channels and input formats for recorder channels. Both methods swallow any exception
 * and fall back to Zero or null.
 */
using System;
using System.Drawing;
using Cytaria.Log;
using Cytaria.Log.Util;
using Cytaria.UI.Graphics;
using System.Windows.Forms;
using Third.Common.Application;
using Cytaria.Config;
using Cytaria.UI;
using static Third.Config.General.IOMode;

namespace Cytaria.UI.Graphics.Workstation
{
    public sealed partial class AfxGetApp
    {
        /// <summary>
        /// Application configuration
        /// </summary>
        public partial class Config
        {
            /// <summary>
            /// Aspect Ratio 설정 가져오기
            /// </summary>
            public static Cytaria.UI.Fraction GetVideoAspect(ref ChannelType ch)
            {
                // Zero stays as the result when the accessor is null, the aspect value is not a
                // DisplayAspect, the value is neither 4:3 nor 16:9, or any exception occurs.
                Cytaria.UI.Fraction aspectRatio = Cytaria.UI.Fraction.Zero;

                // Because ch is passed by ref, the reassignments below change the caller's
                // variable, so the caller learns which channel's settings were actually read.
                if (ch.IsPlayerChannel())
                {
                    if(Channel.IsAlphaMode(ch))
                    {
                        if(!Channel.IsAlphaFill(ch))
                        {
                            ch = ch.GetSyncChannel();
                        }
                    }
                    else if (IsSyncPlayMode(ch))
                    {
                        ch = Channel.GetMasterChannle(ch);
                    }
                }

                try
                {
                    // With dynamic binding, a member missing from the configuration, such as
                    // Video.Aspect, only fails at runtime, and the catch below absorbs that
                    // failure.
                    dynamic config = ch.GetConfigAccessor();
                    if (config != null)
                    {
                        object aspect = config.Video.Aspect.TypeValue;
                        // The type check guards the cast; any other value type leaves the result
                        // at Zero.
                        if (aspect is Third.Config.DisplayAspect)
                        {
                            switch ((Third.Config.DisplayAspect)aspect)
                            {
                                case Third.Config.DisplayAspect._4_3:
                                    // 4:3 maps to a 3:4 fraction and 16:9 to 9:16, so the
                                    // numerator is the height and the denominator is the width.
                                    aspectRatio = new Cytaria.UI.Fraction(3, 4);
                                    break;

                                case Third.Config.DisplayAspect._16_9:
                                    aspectRatio = new Cytaria.UI.Fraction(9, 16);
                                    break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                return aspectRatio;
            }


            /// <summary>
            /// 지정된 Channel의 영상 포맷 설정
            /// </summary>
            public static Cytaria.Config.Item GetVideoFormatItems(ChannelType ch, string ioTerminate = null)
            {
                try
                {
                    dynamic config = ch.GetConfigAccessor();
                    if (config != null)
                    {
                        // With no terminal string, the shared IOTerminal.Is4K flag decides UHD;
                        // otherwise the given terminal is checked.
                        var is4K = string.IsNullOrEmpty(ioTerminate) ? IOTerminal.Is4K : IOTerminal.Check4K(ioTerminate);

                        // Unlike GetVideoAspect, ch is not redirected here, so the format comes
                        // from this channel's own configuration.
                        if (ch.IsPlayerChannel())
                        {
                            // UHD
                            if (is4K)
                            {
                                return config.Video.FormatUHD.Item;
                            }
                            else
                            {
                                return config.Video.Format.Item;
                            }
                        }
                        else if (ch.IsRecorderChannel())
                        {
                            // UHD
                            if (is4K)
                            {
                                return config.Video.InputFormatUHD.Item;
                            }
                            else
                            {
                                return config.Video.InputFormat.Item;
                            }
                        }
                    }
                }
                catch (Exception) // 설정 파일 미존재 시
                {
                }

                // Null is returned when the accessor is null, the channel is neither a player nor
                // a recorder, or an exception was caught.
                return null;
            }
        } // Config end
    }
}
