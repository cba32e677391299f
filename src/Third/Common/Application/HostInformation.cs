/*
 * Holds one process-wide table of host and product details, built from ProductSpecification the
 * first time the class is used and handed out through GetAccessor and GetProperties. Most rows
 * hold one fixed string. The I/O card and hardware codec rows start empty and are filled in later
 * by AddIoBoard and AddHardwareCodec, which change the same lists that GetProperties returns.
 * AddIoBoard also sets ProductSpecification's SubModel and rewrites the Model row to match the
 * card it is given, so the order in which boards are added shapes the final model text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Third.Common.Application
{
    /// <summary>
    /// 製品情報を保持するデータテーブル.
    /// </summary>
    public class HostInformation
    {
        /// <summary>
        /// Keys are the display labels from _keyTable, except Product, Model and Version, which use
        /// the property names directly; AddIoBoard relies on that when it replaces the row under
        /// "Model".
        /// </summary>
        private readonly Dictionary<string, IReadOnlyCollection<string>> _table;
        /// <summary>
        /// Maps ProductSpecification member names, plus HardwareCodecKey, to display labels, so the
        /// constructor and the Add methods look up the same row.
        /// </summary>
        private readonly Dictionary<string, string> _keyTable;
        private const string NoIoCardAlias = "No I/O card";
        private const string HardwareCodecKey = "HardwareCodec";

        /// <summary>
        /// Built once, on first use of the class, so ProductSpecification must already be able to
        /// answer every property read in the constructor.
        /// </summary>
        private static readonly HostInformation Accessor = new HostInformation();

        private HostInformation()
        {
            var specification = ProductSpecification.GetAccessor();

            _keyTable = new Dictionary<string, string>
            {
                { nameof(ProductSpecification.HostName), "Hostname" },
                { nameof(ProductSpecification.BiosVersion), "BIOS version" },
                { nameof(ProductSpecification.ProcessorInfo), "Processor info" },
                { nameof(ProductSpecification.IoBoard), "I/O card" },
                { nameof(ProductSpecification.DisplayAdapterDriverInfo), "Display adapter" },
                { HardwareCodecKey, "Hardware codec" },
                { nameof(ProductSpecification.RecoveryMediaInfo), "Recovery UFD" },
            };

            // The I/O card and hardware codec rows must stay plain List<string> rather than
            // read-only wrappers, because AddIoBoard and AddHardwareCodec cast them back to
            // List<string> to append; a ReadOnlyCollection there would make that cast throw.
            _table = new Dictionary<string, IReadOnlyCollection<string>>
            {
                { _keyTable[nameof(ProductSpecification.HostName)], new List<string> { specification.HostName }.AsReadOnly() },
                { nameof(ProductSpecification.Product), new List<string> { specification.Product }.AsReadOnly() },
                { nameof(ProductSpecification.Model), new List<string> { specification.Model.ToAlias() }.AsReadOnly() },
                { nameof(ProductSpecification.Version), new List<string> { specification.Version }.AsReadOnly() },
                { _keyTable[nameof(ProductSpecification.BiosVersion)], new List<string> { specification.BiosVersion }.AsReadOnly() },
                { _keyTable[nameof(ProductSpecification.ProcessorInfo)], new List<string> { specification.ProcessorInfo }.AsReadOnly() },
                { _keyTable[nameof(ProductSpecification.IoBoard)], new List<string>() },
                // Empty when WMI lists no display adapter (as on a machine without one).
                { _keyTable[nameof(ProductSpecification.DisplayAdapterDriverInfo)], new List<string> { specification.DisplayAdapterDriverInfo?.ToString() ?? string.Empty } },
                { _keyTable[HardwareCodecKey], new List<string>() },
                { _keyTable[nameof(ProductSpecification.RecoveryMediaInfo)], new List<string> { specification.RecoveryMediaInfo }.AsReadOnly() },
            };
        }

        /// <summary>
        /// <see cref="HostInformation"/> のインスタンスを取得します.
        /// </summary>
        /// <returns> <see cref="HostInformation"/> のインスタンス. </returns>
        public static HostInformation GetAccessor()
        {
            return Accessor;
        }

        /// <summary>
        /// <see cref="HostInformation"/> に I/O ボードの情報を追加します.
        /// </summary>
        /// <param name="ioBoardAlias">I/O ボードのエイリアス.</param>
        internal void AddIoBoard(string ioBoardAlias)
        {
            // This is the shared ProductSpecification instance, so the SubModel set below is seen
            // by every other reader of it.
            var specification = ProductSpecification.GetAccessor();

            // 1. I/O カードの種別の判定
            // 2. モデル名の変更
            if (ioBoardAlias.Contains(ProductSpecification.IoBoard.Corvid88.ToAlias()))
            {
                // Corvid88 is tested first, so an alias that also contains a Lite card name still
                // yields Full; the Model row becomes the model alias, a space, then the sub-model
                // alias.
                specification.SubModel = ProductSubModelIdentifier.Full;
                _table["Model"] = new List<string> { $"{specification.Model.ToAlias()} {specification.SubModel.ToAlias()}" }.AsReadOnly();
            }
            else if (ioBoardAlias.Contains(ProductSpecification.IoBoard.Corvid44_12G.ToAlias())
                || ioBoardAlias.Contains(ProductSpecification.IoBoard.KONA5.ToAlias()))
            {
                specification.SubModel = ProductSubModelIdentifier.Lite;
                var alias = specification.SubModel.ToAlias();
                // SubModel still records Lite; only the text shown in the Model row changes to
                // "6G".
                if (specification.Model == ProductModelIdentifier.TipsterCapStationII)
                {
                    // TipsterCapStationII の場合、エイリアスは "6G" にしたい.
                    alias = "6G";
                }

                _table["Model"] = new List<string> { $"{specification.Model.ToAlias()} {alias}" }.AsReadOnly();
            }

            // 以下、I/O カードの設定.
            var key = _keyTable[nameof(ProductSpecification.IoBoard)];

            // The prefix is added after the model checks above, which therefore see the alias as
            // passed; the duplicate check below compares the prefixed form, so "KONA 5" and "AJA
            // KONA 5" count as the same card.
            if (ioBoardAlias.IsAnyContains("KONA", "Corvid") && !ioBoardAlias.StartsWith("AJA"))
            {
                // 頭に AJA がつかない I/O カード (Test I/O 以外) は先頭に AJA をつける
                ioBoardAlias = "AJA " + ioBoardAlias;
            }
            else if (ioBoardAlias.IsAnyContains("Test I/O", "Generic OHCI"))
            {
                // Test I/O および Generic OHCI は I/O カードとして表示しない
                if (_table[key].Any())
                {
                    // もうすでに設定されているなら何もしない.
                    return;
                }
                else
                {
                    // エイリアスを変更
                    ioBoardAlias = NoIoCardAlias;

                    // Reached only while no card is listed yet; the row then shows NoIoCardAlias
                    // and the model gets the NotSupported alias in parentheses.
                    specification.SubModel = ProductSubModelIdentifier.NotSupported;
                    _table["Model"] = new List<string> { $"{specification.Model.ToAlias()} ({specification.SubModel.ToAlias()})" }.AsReadOnly();
                }
            }

            // Works only because the constructor built this row as a plain List<string>.
            var list = (List<string>)_table[key];
            // Duplicates are exact string matches, so adding the same card twice leaves a single
            // entry and leaves the Model row as set above.
            if (list.Contains(ioBoardAlias))
            {
                // すでに存在するならば、何もしない.
                return;
            }
            else if (list.Any(x => x == NoIoCardAlias) && ioBoardAlias != NoIoCardAlias)
            {
                // NoIoCard がすでに存在するならば、NoIoCard は削除し、モデル名も変更する.
                list.Remove(NoIoCardAlias);

                // When a real card replaces the placeholder, NotSupported falls back to None and
                // the row shows only the model alias; a Full or Lite set earlier in this call is
                // kept and shown by its own alias, which for TipsterCapStationII replaces the "6G"
                // text written above.
                specification.SubModel = specification.SubModel == ProductSubModelIdentifier.NotSupported ? ProductSubModelIdentifier.None : specification.SubModel;
                _table["Model"] = new List<string>
                {
                    specification.SubModel == ProductSubModelIdentifier.None
                        ? specification.Model.ToAlias()
                        : $"{specification.Model.ToAlias()} {specification.SubModel.ToAlias()}"
                }
                .AsReadOnly();
            }

            // I/O カードのエイリアスを追加.
            list.Add(ioBoardAlias);
        }

        /// <summary>
        /// ホスト情報を取得します.
        /// </summary>
        /// <returns> ホスト情報が格納されたディクショナリー. </returns>
        public IReadOnlyDictionary<string, IReadOnlyCollection<string>> GetProperties()
        {
            // Returns the live dictionary, not a copy, so callers see later AddIoBoard and
            // AddHardwareCodec changes.
            return _table;
        }

        /// <summary>
        /// Add HardwareCodec information to Host information.
        /// </summary>
        /// <param name="variation"> Variation value. </param>
        /// <param name="serial"> Serial value. </param>
        public void AddHardwareCodec(string variation, string serial)
        {
            ((List<string>)_table[_keyTable[HardwareCodecKey]]).Add($"Martox M264 series (variation: {variation}, serial: {serial})");
        }
    }
}
