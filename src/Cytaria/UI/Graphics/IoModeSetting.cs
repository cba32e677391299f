using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using JetBrains.Annotations;
using Third.Common;
using Third.Config;

namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// The I/O mode of the board as the I/O mode dialogs edit it: the I/O terminal (how many
    /// inputs and outputs, 4K or HD/SD) and the common frame rate, with the choices offered for
    /// each. Load reads the settings, Save writes them back.
    /// </summary>
    public class IoModeSetting : INotifyPropertyChanged
    {
        /// <summary>One choice of a list: the stored value (Key) and the text shown (Value).</summary>
        public class Candidates
        {
            public Candidates(string key, string value)
            {
                Key = key;
                Value = value;
            }

            public string Key { get; }

            public string Value { get; }
        }

        private readonly IoTerminal[] _ioTerminals;
        private string _ioTerminal;
        private string _commonFrameRate;
        private string _loadedIoTerminal;
        private string _loadedCommonFrameRate;

        /// <summary>
        /// ioTerminals limits the terminals offered (null offers every candidate of the setting).
        /// </summary>
        public IoModeSetting(IoTerminal[] ioTerminals)
        {
            _ioTerminals = ioTerminals;
        }

        public string IoTerminal
        {
            get { return _ioTerminal; }
            set
            {
                if (_ioTerminal == value) return;
                _ioTerminal = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(LocalizeInfo));
                OnPropertyChanged(nameof(IsDirty));
            }
        }

        public string CommonFrameRate
        {
            get { return _commonFrameRate; }
            set
            {
                if (_commonFrameRate == value) return;
                _commonFrameRate = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(LocalizeInfo));
                OnPropertyChanged(nameof(IsDirty));
            }
        }

        public List<Candidates> IoTerminalCandidates { get; } = new List<Candidates>();

        public List<Candidates> CommonFrameRateCandidates { get; } = new List<Candidates>();

        /// <summary>The terminal or the frame rate differs from the settings loaded.</summary>
        public bool IsDirty => _ioTerminal != _loadedIoTerminal || _commonFrameRate != _loadedCommonFrameRate;

        /// <summary>The I/O mode as shown in the status bar and the settings pages.</summary>
        public string LocalizeInfo => MakeLocalizeInfoText(_ioTerminal) + " " + MakeFrameRateText(_commonFrameRate);

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Reads the I/O mode and the choices from the settings.</summary>
        public Task Load()
        {
            var terminals = General.IOMode.IOTerminal.Item.Candidates
                .Where(x => _ioTerminals == null || _ioTerminals.Any(t => t.ToAlias() == x))
                .Select(x => new Candidates(x, MakeLocalizeInfoText(x))).ToList();
            var rates = General.IOMode.CommonFrameRate.Item.Candidates
                .Select(x => new Candidates(x, MakeFrameRateText(x))).ToList();

            IoTerminalCandidates.Clear();
            IoTerminalCandidates.AddRange(terminals);
            CommonFrameRateCandidates.Clear();
            CommonFrameRateCandidates.AddRange(rates);

            _loadedIoTerminal = General.IOMode.IOTerminal.Value;
            _loadedCommonFrameRate = General.IOMode.CommonFrameRate.Value;
            IoTerminal = _loadedIoTerminal;
            CommonFrameRate = _loadedCommonFrameRate;
            OnPropertyChanged(nameof(IsDirty));
            return Task.FromResult(true);
        }

        /// <summary>Writes the I/O mode into the settings and saves them.</summary>
        public Task Save()
        {
            using (new ConfigTransaction())
            {
                General.IOMode.IOTerminal.Item.Value = _ioTerminal;
                General.IOMode.CommonFrameRate.Item.Value = _commonFrameRate;
            }
            Cytaria.Config.Controller.Instance.Save();
            _loadedIoTerminal = _ioTerminal;
            _loadedCommonFrameRate = _commonFrameRate;
            OnPropertyChanged(nameof(IsDirty));
            return Task.FromResult(true);
        }

        /// <summary>
        /// The video formats of candidates that run at the common frame rate (the one given, else
        /// the one set). The I/O terminal decides nothing here: the callers pass the 4K or the HD
        /// list for it.
        /// </summary>
        public static IEnumerable<string> GetFilteredVideoFormats(IEnumerable<string> candidates, string commonFrameRate = null, string ioTerminal = null)
        {
            Third.Config.CommonFrameRate rate;
            if (!General.IOMode.CommonFrameRate.TryParse(commonFrameRate ?? General.IOMode.CommonFrameRate.Value, out rate))
            {
                return candidates;
            }
            return Third.Common.Application.CommonFrameRate.GetClassifyFormats(candidates, rate);
        }

        /// <summary>The I/O mode set now, as text.</summary>
        public static string GetLocalizedIoTerminal()
        {
            return MakeLocalizeInfoText(General.IOMode.IOTerminal.Value) + " " + MakeFrameRateText(General.IOMode.CommonFrameRate.Value);
        }

        public static string MakeLocalizeInfoText(IoTerminal ioTerminal)
        {
            return MakeLocalizeInfoText(ioTerminal.ToAlias());
        }

        /// <summary>"IoTerminal_2in1outQL" gives "2 In / 1 Out (4K)".</summary>
        public static string MakeLocalizeInfoText(string ioTerminal)
        {
            var parsed = ParsedIoTerminal.Parse(ioTerminal);
            if (parsed.Resolution == ParsedIoTerminal.IoModeResolution.Unknown)
            {
                return ioTerminal ?? "";
            }
            return string.Format("{0} In / {1} Out ({2})", parsed.In, parsed.Out,
                parsed.Resolution == ParsedIoTerminal.IoModeResolution._4K ? "4K" : "HD/SD");
        }

        /// <summary>"CommonFrameRate_5994_2997" gives "59.94/29.97".</summary>
        private static string MakeFrameRateText(string commonFrameRate)
        {
            Third.Config.CommonFrameRate rate;
            if (!General.IOMode.CommonFrameRate.TryParse(commonFrameRate, out rate))
            {
                return commonFrameRate ?? "";
            }
            switch (rate)
            {
                case Third.Config.CommonFrameRate.CommonFrameRate_60_30: return "60/30";
                case Third.Config.CommonFrameRate.CommonFrameRate_5994_2997: return "59.94/29.97";
                case Third.Config.CommonFrameRate.CommonFrameRate_50_25: return "50/25";
                case Third.Config.CommonFrameRate.CommonFrameRate_24: return "24";
                case Third.Config.CommonFrameRate.CommonFrameRate_2398: return "23.98";
                default: return commonFrameRate;
            }
        }

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
