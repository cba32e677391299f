/*
 * Drives a combo box of bitrate classes for record container codecs. Items are BitrateClass enum
 * names. The constructor builds a name-to-enum lookup, then attaches a visibility filter and a
 * display-text converter. Both act only for the AVI and MXF HQX codecs, and both ask the callback
 * for the current video profile each time they run. GetBitrateClass turns a codec's stored item
 * string back into the enum.
 */
using System;
using System.Collections.Generic;
using Cytaria.Contents;
using Cytaria.Contents.Database;
using ObmeZo;
using Cytaria.UI;
using Third.Common.Application;
using Third.Config;

namespace Cytaria.UI.Graphics
{
    public class ItemDataHelper_BitrateClassComboBox : ItemDataHelper<RecordContainerCodec>
    {
        public delegate string GetVideoProfileHandler();

        /// <summary>
        /// Filled once in the constructor with every enum name; lookups are case-sensitive, so an
        /// item string must match ToString exactly.
        /// </summary>
        private Dictionary<string, BitrateClass> dicBitrateClass = new Dictionary<string, BitrateClass>();

        public ItemDataHelper_BitrateClassComboBox(CynodorComboBoxCtrl combo, GetVideoProfileHandler fncGetVideProfile)
            : base(combo, "---")
        {
            foreach (BitrateClass t in Enum.GetValues(typeof(BitrateClass)))
            {
                dicBitrateClass[t.ToString()] = t;
            }

            // Filtering applies only to the HQX codecs (AVI and MXF); other codec types and unknown item strings
            // stay visible.
            this.IsVisibleFilter += d =>
            {
                RecordContainerCodec type = this.Type;
                if (type == RecordContainerCodec.AviHqx
                    || type == RecordContainerCodec.MxfHqx)
                {
                    if (this.dicBitrateClass.ContainsKey(d))
                    {
                        BitrateClass eBitrateClass = this.dicBitrateClass[d];

                        // NONE is never offered for HQX.
                        if ((BitrateClass.NONE == eBitrateClass))
                            return false;

                        // A null callback yields a null profile, which takes the no-profile path
                        // below.
                        string videoProfile = fncGetVideProfile?.Invoke();
                        // With no video profile every known class except NONE stays visible, so
                        // the list is not emptied before a profile is chosen.
                        if (false == string.IsNullOrEmpty(videoProfile))
                        {
                            if (false == eBitrateClass.HasProfile(videoProfile))
                                return false;
                        }
                    }
                }

                return true;
            };

            // For an HQX codec with a known class and a profile, the text becomes "Max " plus the
            // estimated maximum, e.g. an estimate of 100 shows "Max 100". Otherwise the item
            // string is shown unchanged.
            this.ConvertDisplayKey += d =>
            {
                RecordContainerCodec type = this.Type;
                if (type == RecordContainerCodec.AviHqx
                    || type == RecordContainerCodec.MxfHqx)
                {
                    if (this.dicBitrateClass.ContainsKey(d))
                    {
                        string videoProfile = fncGetVideProfile?.Invoke();
                        if(false == string.IsNullOrEmpty(videoProfile))
                        {
                            int nMaxBitrate = HqxParameters.EstimateMaxBitrate(this.dicBitrateClass[d], videoProfile);
                            return $"Max {nMaxBitrate}";
                        }
                    }
                }

                return d;
            };
        }

        /// <summary>
        /// Gives null both when the codec has no item value and when that value is not a
        /// BitrateClass name, so callers cannot tell these cases apart.
        /// </summary>
        public BitrateClass? GetBitrateClass(RecordContainerCodec codec)
        {
            string itemValue = GetItemValue(codec);
            if (null == itemValue)
                return null;

            if (this.dicBitrateClass.ContainsKey(itemValue))
                return this.dicBitrateClass[itemValue];

            return null;
        }
    }
}
