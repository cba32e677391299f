/*
 * Builds the localized text naming the container and codec of a transfer conversion, in the form
 * container (codec), and wraps it in the Convert-To resource format.
 */
using System;
using System.Collections.Generic;

namespace Cytaria.UI.Graphics
{
    public class GuiCommonConfig
    {
        public class Transfer
        {
            private static string format = "{0} ({1})";
            public static string AviHqxFormatString
            {
                get { return String.Format(format, "AVI", Cytaria.Resource.Common.Resources.Str_Codec_HQX); }
            }
            public static string GetAviTranscodeFormatString()
            {
                string cont = String.Empty;
                string codec = String.Empty;
                string res;
                string src = Third.Config.Transfer.Export.Avi.TranscodeType.Value;
                // Keeps everything before the first '(' of the configured value as the container.
                // A value with no '(' makes Remove throw.
                cont = src.Remove(src.IndexOf('('));
                if (Third.Config.Transfer.Export.Avi.TranscodeType.TypeValue == Third.Config.ConvertVideoFormat.MxfHqx)
                {
                    codec = Resource.Common.Resources.Str_Codec_HQX;
                }
                else
                {
                    // Otherwise the codec is the text inside the first pair of parentheses, so
                    // "(ab)" gives "ab".
                    var regex = new System.Text.RegularExpressions.Regex(@"\((.*?)\)"); 
                    var match = regex.Match(src);
                    if (match.Success)
                    {
                        codec = match.Groups[1].Value;
                    }
                }
                res =String.Format(format, cont, codec);
                // When no codec is found, the empty "()" is removed and only the container text
                // remains.
                if (string.IsNullOrEmpty(codec))
                    res = res.Replace("()", string.Empty);

                return res;
            }
            public static string GetConvertFormatString(bool convert_to_avi)
            {
                string s = convert_to_avi ? AviHqxFormatString : GetAviTranscodeFormatString();
                return string.Format(Cytaria.Resource.Common.Resources.Str_Convert_To,s);
            }
        }
    }
}
