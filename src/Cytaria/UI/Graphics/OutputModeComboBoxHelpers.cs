/*
 * Provides combo box helpers for output settings. SDIQuadLink_ComboBoxHelper builds item maps and
 * display labels for SDI quad-link formats. AudioLTCOutputMode_ComboBoxHelper folds three config
 * items, the audio output mode and two LTC channels, into one combo list. Initialize reads the
 * candidates and current values and binds the list; GetAudioLTCOutputMode then turns the selection
 * back into the three config strings, and IsModified compares them with the values captured in
 * Initialize. Initialize must run first, since it records the baseline the other methods fall back
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Third.Common;
using Third.Common.Application;
using Cytaria.UI.Graphics;

namespace Cytaria.UI.Graphics
{
    public class SDIQuadLink_ComboBoxHelper
    {
        /// <summary>
        /// Maps every non-null format except 15G SDI ones to the same item. A format listed twice
        /// just overwrites its own entry.
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, Cytaria.Config.Item> MakeItemData(
            IEnumerable<string> video_formats,
            Cytaria.Config.Item item)
        {
            var res = new Dictionary<string, Cytaria.Config.Item>();
            foreach (var format in video_formats)
            {
                if (format == null) continue;
                //15GはSQD。その場合は不要
                if (ProductSpecification.Is15GSdiVideoFormat(format))
                    continue;

                res[format] = item;
            }
            return res;
        }
        public static string Convert_SDIQuadLinkString(string src)
        {
            // Compares against the config aliases of the two link types and returns their
            // localized names. Any other string, including null, comes back unchanged.
            if (src == Third.Config.SdiQuadLinkType.SQD.ToAlias())
                return Cytaria.Resource.Common.Resources.Str_SquareDivision;
            if (src == Third.Config.SdiQuadLinkType._2SI.ToAlias())
                return Cytaria.Resource.Common.Resources.Str_2SampleInterleave;
            return src;
        }
    }

    public class AudioLTCOutputMode_ComboBoxHelper
    {
        private ComboBox _comboBox;

        /// <summary>
        /// These values are bound as the combo's SelectedValue. None marks a config that matches no
        /// row, and it is never added to the list.
        /// </summary>
        private enum AudioLTCOutputMode
        {
            None,

            Audio_R1,
            Audio_R2,
            Audio_R3,
            Audio_P1,
            Audio_P2,
            Audio_P3,

            LTC_P1P2,
            LTC_P1P3,
            LTC_P2P3,
        };

        /// <summary>
        /// Each row links a config candidate string, the combo value and the label shown.
        /// </summary>
        private static Tuple<string, AudioLTCOutputMode, string>[] Table_AudioOutput = new Tuple<string,AudioLTCOutputMode,string>[]{
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_R1), AudioLTCOutputMode.Audio_R1, "R1 : Audio Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_R2), AudioLTCOutputMode.Audio_R2, "R2 : Audio Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_R3), AudioLTCOutputMode.Audio_R3, "R3 : Audio Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_P1), AudioLTCOutputMode.Audio_P1, "P1 : Audio Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_P2), AudioLTCOutputMode.Audio_P2, "P2 : Audio Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_P3), AudioLTCOutputMode.Audio_P3, "P3 : Audio Output"),
			};
        /// <summary>
        /// All three rows share the LTC candidate string and differ only in the channel pair, which
        /// the label also carries and Initialize parses back out.
        /// </summary>
        private static Tuple<string, AudioLTCOutputMode, string>[] Table_LTCOutput = new Tuple<string, AudioLTCOutputMode, string>[]{
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_LTC), AudioLTCOutputMode.LTC_P1P2, "P1/P2 : LTC Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_LTC), AudioLTCOutputMode.LTC_P1P3, "P1/P3 : LTC Output"),
				new Tuple<string,AudioLTCOutputMode,string>(EnumToCandidate( Third.Config.AudioOutputMode.AudioOutputMode_LTC), AudioLTCOutputMode.LTC_P2P3, "P2/P3 : LTC Output"),
			};

        private static string EnumToCandidate(Third.Config.AudioOutputMode val)
        {
            return val.ToAlias();
        }

        /// <summary>
        /// Config values captured at the end of Initialize. GetAudioLTCOutputMode returns them as
        /// defaults, and IsModified uses them as the baseline.
        /// </summary>
        private string _iniAudioOutputMode = string.Empty;
        private string _iniLTC1 = string.Empty;
        private string _iniLTC2 = string.Empty;
        public AudioLTCOutputMode_ComboBoxHelper(ComboBox combo)
        {
            _comboBox = combo;
        }
        public void Initialize(Cytaria.Config.Item mode, Cytaria.Config.Item LTC1, Cytaria.Config.Item LTC2)
        {
            // Keeps only mode candidates that match an audio row, keyed by combo value.
            // ToDictionary throws if the candidates repeat a string.
            var audioout_sel = mode.Candidates
                .Where(p => Table_AudioOutput.FirstOrDefault(q => q.Item1 == p) != null)
                .ToDictionary(
                    p => Table_AudioOutput.First(q => q.Item1 == p).Item2,
                    p => Table_AudioOutput.First(q => q.Item1 == p).Item3);

            //Third.Config.AudioOutputMode.LTCだったら、P1=LTC1かP2=LTC2か共通に含まれているのを加える
            if (mode.Candidates.Contains(EnumToCandidate(Third.Config.AudioOutputMode.AudioOutputMode_LTC)))
            {
                foreach (var it in Table_LTCOutput)
                {
                    // Pulls the two channel digits out of the label, so "P1/P2 : LTC Output" gives
                    // "1" and "2".
                    var reg = new System.Text.RegularExpressions.Regex(@"^P([0-9]*)/P([0-9]*)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    var match = reg.Match(it.Item3);
                    if (match.Success)
                    {
                        // Counts the LTC1 candidates that contain either digit, and the row is
                        // offered only when exactly two match. Candidates P1 and P2 give 2 for
                        // P1/P2 but only 1 for P1/P3. LTC2's candidates are not consulted.
                        var dc = LTC1.Candidates.Where(p => p.Contains(match.Groups[1].Value) || p.Contains(match.Groups[2].Value)).Count();
                        if (dc == 2)
                        {
                            audioout_sel.Add(it.Item2, it.Item3);
                        }
                    }
                }
            }


            var selectedAud = mode.Value;
            var selectedLTC1 = LTC1.Value;
            var selectedLTC2 = LTC2.Value;
            var selectedMode = AudioLTCOutputMode.None;
            //Audio or LTC?
            #region ***** Audio or LTC ? *****
            if (selectedAud == EnumToCandidate(Third.Config.AudioOutputMode.AudioOutputMode_LTC))
            {
                // A null channel counts as the default: P1 for LTC1 and P2 for LTC2.
                var p1 = selectedLTC1 == null || selectedLTC1 == Third.Config.LtcOutputChannel.P1.ToAlias();
                var p2 = selectedLTC2 == null || selectedLTC2 == Third.Config.LtcOutputChannel.P2.ToAlias();

                // Only P1 with P2 gives P1P2, and P1 with anything else gives P1P3. Every other
                // pair, such as P2 with P3 or P3 with P2, falls to P2P3.
                if (p1 && p2) selectedMode = AudioLTCOutputMode.LTC_P1P2;
                else if (p1) selectedMode = AudioLTCOutputMode.LTC_P1P3;
                else selectedMode = AudioLTCOutputMode.LTC_P2P3;
            }
            else
            {
                var iniMode = selectedAud;
                var sel = Table_AudioOutput.FirstOrDefault(p => p.Item1 == iniMode);
                // A mode string with no audio row leaves None, which matches no list item.
                if (sel != null)
                    selectedMode = sel.Item2;
            }
            #endregion END ***** Audio or LTC ? *****

            _comboBox.DataSource = audioout_sel.ToList();
            _comboBox.ValueMember = "Key";
            _comboBox.DisplayMember = "Value";
            // SelectedValue is matched against the Key of each bound pair, so the enum value is
            // assigned here.
            _comboBox.SelectedValue = selectedMode;

            // The raw config strings are kept, not values rebuilt from the selection.
            _iniAudioOutputMode = mode.Value;
            _iniLTC1 = LTC1.Value;
            _iniLTC2 = LTC2.Value;
        }

        public void GetAudioLTCOutputMode(out string mode, out string LTC1, out string LTC2)
        {
            // Starts from the captured values, so with no enum selection, or no combo, the outputs
            // equal the baseline.
            mode = _iniAudioOutputMode;
            LTC1 = _iniLTC1;
            LTC2 = _iniLTC2;
            var _selected = _comboBox?.SelectedValue;
            if (_selected is AudioLTCOutputMode)
            {
                var sel_mode = (AudioLTCOutputMode)_selected;
                switch (sel_mode)
                {
                    case AudioLTCOutputMode.Audio_P1:
                    case AudioLTCOutputMode.Audio_P2:
                    case AudioLTCOutputMode.Audio_P3:
                    case AudioLTCOutputMode.Audio_R1:
                    case AudioLTCOutputMode.Audio_R2:
                    case AudioLTCOutputMode.Audio_R3:
                        {
                            // An audio choice changes only the mode; LTC1 and LTC2 keep their
                            // captured values.
                            var sel = Table_AudioOutput.FirstOrDefault(p => p.Item2 == sel_mode);
                            if (sel != null)
                                mode = sel.Item1;
                        }
                        break;
                    case AudioLTCOutputMode.LTC_P1P2:
                    case AudioLTCOutputMode.LTC_P1P3:
                    case AudioLTCOutputMode.LTC_P2P3:
                        {
                            mode = Third.Config.AudioOutputMode.AudioOutputMode_LTC.ToAlias();
                            // LTC1 is P2 only for P2P3, and LTC2 is P2 only for P1P2, so P1P3
                            // gives P1 and P3.
                            LTC1 = sel_mode == AudioLTCOutputMode.LTC_P2P3 ? Third.Config.LtcOutputChannel.P2.ToAlias() : Third.Config.LtcOutputChannel.P1.ToAlias();
                            LTC2 = sel_mode == AudioLTCOutputMode.LTC_P1P2 ? Third.Config.LtcOutputChannel.P2.ToAlias() : Third.Config.LtcOutputChannel.P3.ToAlias();
                        }    
                        break;
                }
            }
        }

        public bool IsModified()
        {
            string mode, l1, l2;
            GetAudioLTCOutputMode(out mode, out l1, out l2);
            // String.Equals is ordinal and null-safe, so a change in case, or null against an
            // empty string, counts as modified.
            return !String.Equals(_iniAudioOutputMode, mode)
                 || !String.Equals(_iniLTC1, l1)
                 || !String.Equals(_iniLTC2, l2);
        }

        public bool IsAudioSelected()
        {
            // LTC choices, None, and an empty or missing selection all return false.
            var _selected = _comboBox?.SelectedValue;
            if (_selected is AudioLTCOutputMode)
            {
                var sel_mode = (AudioLTCOutputMode)_selected;
                switch (sel_mode)
                {
                    case AudioLTCOutputMode.Audio_P1:
                    case AudioLTCOutputMode.Audio_P2:
                    case AudioLTCOutputMode.Audio_P3:
                    case AudioLTCOutputMode.Audio_R1:
                    case AudioLTCOutputMode.Audio_R2:
                    case AudioLTCOutputMode.Audio_R3:
                        return true;
                }
            }
            return false;
        }
    }
}
