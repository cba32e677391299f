/*
 * Builds display strings for a channel's recording setup from its configuration: the video input
 * format, the capture file format, the stream type and the timecode source, appended in that fixed
 * order.
 */
using System;
using System.Collections.Generic;
using Third.Common.Application;

namespace Cytaria.UI.Graphics.Workstation
{
	public sealed partial class AfxGetApp
	{
        /// <summary>
        /// Database
        /// </summary>
        public partial class Database
        {
            /// <summary>
            /// レコードフォーマット文字列取得
            /// </summary>
            /// <param name="bShort">デバイス名をフォーマットから分けて返す場合、true</param>
            /// <returns></returns>
            public static List<string> GetRecordFormatString(ChannelType channel, bool bShort = false)
			{
                List<string> list = new List<string>();

                // リスト更新
                dynamic config = channel.GetConfigAccessor();
                // The global UHD-capture flag decides whether the UHD or the standard input format
                // value is read.
                dynamic InputFormat = Third.Config.General.IOMode.IOTerminal.IsUhdCapture ? (config.Video.InputFormatUHD).Value : (config.Video.InputFormat).Value;
                dynamic strDeviceName = InputFormat;
                if (bShort)
                {
                    // スペースが無かったらそのまま追加
                    int nIndex = strDeviceName.IndexOf(" ");
                    // Splits only at a space after the first character. "Dev 1080i" gives "Dev"
                    // and "1080i". A leading space (index 0) or no space (-1) keeps the whole
                    // string as one entry.
                    if (nIndex > 0)
                    {
                        // デバイス名と入力フォーマットを分けて追加する
                        list.Add(strDeviceName.Remove(nIndex));
                        list.Add(strDeviceName.Substring(nIndex + 1));
                    }
                    else
                    {
                        list.Add(strDeviceName);
                    }
                }
                else
                {
                    list.Add(strDeviceName);
                }

                // フォーマット文字列作成
                list.Add(AfxGetApp.Config.ConvertConfigToGui_CaptureFileFormat(config.Compression.Format.TypeValue, bShort));

                // 記録ストリーム
                list.Add(config.Video.InputType.TypeValue == Third.Config.RecordStream.Ndi ? "NDI" : "SDI");

                // SelTC,RecTC情報
                if (config.Timecode.RecTC.Value != "External")
                    list.Add("TC(INT)");
                else
                {
                    // A RecTC of "External" adds the SelTC text; any other RecTC adds the fixed
                    // "TC(INT)" label.
                    list.Add(config.Timecode.SelTC.Value);
                }

                // Holds four entries, or five when the input format was split.
                return list;
			}
            
        }
    }
}
