using System.Text.RegularExpressions;
using Third.Config;

namespace Third.Common.Application
{
    public static partial class ChannelTypeExtension
    {
        /// <summary>
        /// Settings of one recording codec of the channel: the Compression group named after the
        /// codec's alias ("MXF(XDCAM HD422)" is Compression.MXF_XDCAM_HD422_, "HQX" is
        /// Compression.HQX). Null where the channel or the codec has no such group.
        /// </summary>
        public static dynamic GetConfigAccessor(this ChannelType ch, RecordContainerCodec codec)
        {
            object compression = GetConfigAccessor(ch)?.Compression;
            return compression?.GetType().GetProperty(Regex.Replace(codec.ToAlias(), "[^A-Za-z0-9]", "_"))?.GetValue(compression);
        }
    }
}
