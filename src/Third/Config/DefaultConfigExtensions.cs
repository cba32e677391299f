/*
 * Maps between the conversion and capture format enums, their categories and codec strings, mostly
 * by comparing enum member names as text. A category matches a value whose name starts with the
 * category's name, or, for the listing methods, contains it anywhere. A parsed codec matches a
 * value whose name ends with the codec's name. Codec strings are produced through ToAlias of each
 * family's codec enum and read back through that family's settings-item TryParse plus the
 * name-suffix search. Other helpers classify formats, pick a channel's codec setting item and its
 * format candidates through the dynamic config accessor, and convert toggle, destination and I/O
 * terminal values; no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Cytaria.Config;
using Third.Common;
using Third.Common.Application;

namespace Third.Config
{
    /// <summary>
    /// Config関連の列挙型に対する拡張メソッドを提供するクラスです。
    /// </summary>
    public static class DefaultConfigExtensions
    {
        /// <summary>
        /// <see cref="ConvertFormatCategory"/>から利用できる<see cref="ConvertVideoFormat"/>一覧を取得します。
        /// </summary>
        /// <param name="category">変換の形式カテゴリです。</param>
        /// <returns>引数<paramref name="category"/>から利用できる<see cref="ConvertVideoFormat"/>の一覧を返します。</returns>
        public static IEnumerable<ConvertVideoFormat> GetConvertVideoFormats(this ConvertFormatCategory category)
        {
            // The comparison is a case-sensitive substring test on member names, so a format is
            // listed when its name contains the category name anywhere. For example, category
            // MxfHqx yields format MxfHqx. The query is deferred and re-runs Enum.GetValues each
            // time it is enumerated.
            return Enum.GetValues(typeof(ConvertVideoFormat))
                .Cast<ConvertVideoFormat>()
                .Where(format => format.ToString().Contains(category.ToString()));
        }

        /// <summary>
        /// <see cref="ConvertFormatCategory"/>と格納方式文字列から<see cref="ConvertVideoFormat"/>を取得します。
        /// </summary>
        /// <param name="category">変換の形式カテゴリです。</param>
        /// <param name="codec">格納方式の文字列です。</param>
        /// <returns>引数<paramref name="category"/>と<paramref name="codec"/>に対応する<see cref="ConvertVideoFormat"/>の値を返します。</returns>
        /// <exception cref="ArgumentOutOfRangeException">引数<paramref name="category"/>と<paramref name="codec"/>に対応する<see cref="ConvertVideoFormat"/>の値が存在しません。</exception>
        public static ConvertVideoFormat ToConvertVideoFormat(this ConvertFormatCategory category, string codec)
        {
            // This version's formats: the one of the category whose alias names the codec.
            var named = Enum.GetValues(typeof(ConvertVideoFormat)).Cast<ConvertVideoFormat>()
                .Where(f => f.ToString().StartsWith(category.ToString()) && f.ToAlias().EndsWith("(" + codec + ")"));
            // The deferred query runs twice here: Any stops at the first hit, and First repeats
            // the search from the start. When an alias ends in "(codec)" the parsing branches
            // below are never reached. A null codec makes the suffix "()".
            if (named.Any())
            {
                // When several formats of the category share the same bracketed codec, the one
                // with the lowest enum value wins, because GetValues returns values in ascending
                // order.
                return named.First();
            }
            // Each codec-bearing case parses the string with its own family's settings item, so
            // the same text can be accepted for one category and rejected for another. A parsed
            // value is passed boxed as object to the private overload below, which matches on the
            // name's suffix.
            switch (category)
            {
                case ConvertFormatCategory.MxfXdcam:
                    {
                        CodecXdcam xdcamCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_XDCAM_.Codec.TryParse(codec, out xdcamCodec))
                        {
                            // Parse failure throws with parameter name "codec" and the rejected
                            // string as the actual value. This keeps it distinguishable from the
                            // unknown-category error at the end.
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        // The argument is a ConvertFormatCategory, so this resolves to the private
                        // overload that searches ConvertVideoFormat rather than the record one.
                        return ToConvertVideoFormat(category, xdcamCodec);
                    }
                case ConvertFormatCategory.MxfDnxhd:
                    {
                        CodecDnxhd dnxhdCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec.TryParse(codec, out dnxhdCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, dnxhdCodec);
                    }
                case ConvertFormatCategory.MxfDnxhr:
                    {
                        CodecDnxhr dnxhrCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_DNxHR_.Codec.TryParse(codec, out dnxhrCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, dnxhrCodec);
                    }
                // MOV categories reuse the MXF codec enums but parse through their own MOV
                // settings items. The prefix test in the private overload keeps the MOV and MXF
                // results apart.
                case ConvertFormatCategory.MovDnxhd:
                    {
                        CodecDnxhd dnxhdCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MOV_DNxHD_.Codec.TryParse(codec, out dnxhdCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, dnxhdCodec);
                    }
                case ConvertFormatCategory.MovDnxhr:
                    {
                        CodecDnxhr dnxhrCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MOV_DNxHR_.Codec.TryParse(codec, out dnxhrCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, dnxhrCodec);
                    }
                // CLIP and HQX have a single format each, so the codec string is ignored and is not
                // validated.
                case ConvertFormatCategory.CLIP_:
                    // Returned without touching codec, so even a null or garbage string succeeds
                    // for these two categories.
                    return ConvertVideoFormat.CLIP_MXF;
                case ConvertFormatCategory.MxfHqx:
                    return ConvertVideoFormat.MxfHqx;
                case ConvertFormatCategory.MxfXavc:
                    {
                        CodecXavc xavcCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec.TryParse(codec, out xavcCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, xavcCodec);
                    }
                case ConvertFormatCategory.MxfProRes:
                    {
                        CodecProRes proResCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec.TryParse(codec, out proResCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, proResCodec);
                    }
                case ConvertFormatCategory.MovProRes:
                    {
                        CodecProRes proResCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MOV_ProRes_.Codec.TryParse(codec, out proResCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, proResCodec);
                    }
            }

            // Reached only by category values that have no case above; any category listed above
            // either returns or throws inside its case.
            throw new ArgumentOutOfRangeException("category", category, null);
        }

        /// <summary>
        /// Scans every ConvertVideoFormat and returns the first whose name starts with the category
        /// name and ends with the codec's ToString. For example, CodecDnxhd._220 gives the suffix
        /// "_220", which matches names ending in "_1080_220" but not "_1080_220x".
        /// </summary>
        private static ConvertVideoFormat ToConvertVideoFormat(this ConvertFormatCategory category, object codec)
        {
            foreach (ConvertVideoFormat conv in Enum.GetValues(typeof(ConvertVideoFormat)))
            {
                string convToStr = conv.ToString();
                // Both tests are case-sensitive ordinal-style string checks on member names, so
                // renaming a format or codec member silently changes which value is found.
                if (convToStr.StartsWith(category.ToString()) && convToStr.EndsWith(codec.ToString()))
                {
                    return conv;
                }
            }
            // The single-string ArgumentOutOfRangeException constructor stores this text as the
            // parameter name, so the category and codec pair appears in ParamName rather than in a
            // separate message.
            throw new ArgumentOutOfRangeException(string.Format("{0}={1}, {2}={3}", "category", category, "codec", codec));
        }

        /// <summary>
        /// <see cref="ConvertVideoFormat"/>から<see cref="ConvertFormatCategory"/>を取得します。
        /// </summary>
        /// <param name="format">変換のフォーマットです。</param>
        /// <returns><see cref="ConvertFormatCategory"/>を返します。</returns>
        /// <exception cref="ArgumentOutOfRangeException">引数<paramref name="format"/>に一致する<see cref="ConvertFormatCategory"/>がありません。</exception>
        public static ConvertFormatCategory ToConvertFormatCategory(this ConvertVideoFormat format)
        {
            // The first category, by ascending enum value, whose name is a prefix of the format
            // name wins. For example, CLIP_MXF starts with "CLIP_" and maps to CLIP_. If one
            // category name were a prefix of another, the lower-valued one would be chosen.
            foreach (ConvertFormatCategory category in Enum.GetValues(typeof(ConvertFormatCategory)))
            {
                if (format.ToString().StartsWith(category.ToString()))
                {
                    return category;
                }
            }

            // The two-string constructor takes (paramName, message), so the format's name ends up
            // as the exception message.
            throw new ArgumentOutOfRangeException("format", format.ToString());
        }

        /// <summary>
        /// <see cref="ConvertVideoFormat"/>から格納方式の文字列を取得します。
        /// </summary>
        /// <param name="format">変換のフォーマットです。</param>
        /// <returns><see cref="ConvertVideoFormat"/>に対応する格納方式を示す文字列を返します。</returns>
        public static string ToConvertFormatCodecString(this ConvertVideoFormat format)
        {
            // MXF and MOV variants of DNxHD, DNxHR and ProRes return the same alias. The string
            // alone therefore does not identify the container, and reading it back with
            // ToConvertVideoFormat needs the category as well.
            switch (format)
            {
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_59_94i_30Mbps:
                    return CodecXdcam.HQ_1080_59_94i_30Mbps.ToAlias();
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_29_97pN_24Mbps:
                    return CodecXdcam.HQ_1080_29_97pN_24Mbps.ToAlias();
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_23_98pN_24Mbps:
                    return CodecXdcam.HQ_1080_23_98pN_24Mbps.ToAlias();
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_25PsF_50Mbps:
                    return CodecXdcam.HQ_1080_25PsF_50Mbps.ToAlias();
                case ConvertVideoFormat.MXF_DNxHD_1080_115:
                case ConvertVideoFormat.MOV_DNxHD_1080_115:
                    return CodecDnxhd._115.ToAlias();
                case ConvertVideoFormat.MXF_DNxHD_1080_145:
                case ConvertVideoFormat.MOV_DNxHD_1080_145:
                    return CodecDnxhd._145.ToAlias();
                case ConvertVideoFormat.MXF_DNxHD_1080_185:
                case ConvertVideoFormat.MOV_DNxHD_1080_185:
                    return CodecDnxhd._185.ToAlias();
                case ConvertVideoFormat.MXF_DNxHD_1080_220:
                case ConvertVideoFormat.MOV_DNxHD_1080_220:
                    return CodecDnxhd._220.ToAlias();
                case ConvertVideoFormat.MXF_DNxHD_1080_220x:
                case ConvertVideoFormat.MOV_DNxHD_1080_220x:
                    return CodecDnxhd._220x.ToAlias();
                case ConvertVideoFormat.MXF_DNxHR_UHD_HQX:
                case ConvertVideoFormat.MOV_DNxHR_UHD_HQX:
                    return CodecDnxhr.HQX.ToAlias();
                case ConvertVideoFormat.MXF_DNxHR_UHD_HQ:
                case ConvertVideoFormat.MOV_DNxHR_UHD_HQ:
                    return CodecDnxhr.HQ.ToAlias();
                case ConvertVideoFormat.MXF_DNxHR_UHD_SQ:
                case ConvertVideoFormat.MOV_DNxHR_UHD_SQ:
                    return CodecDnxhr.SQ.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_100M:
                    return CodecXavc.H264_420_1080i30p_100M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_100M:
                    return CodecXavc.H264_420_1080i29_97pN_100M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_100M:
                    return CodecXavc.H264_420_1080i23_98pN_100M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i25PsF_100M:
                    return CodecXavc.H264_420_1080i25PsF_100M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i24PsF_100M:
                    return CodecXavc.H264_420_1080i24PsF_100M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i30p_50M_XAVC_On.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i29_97pN_50M_XAVC_On.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i23_98pN_50M_XAVC_On.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i30p_50M:
                    return CodecXavc.H264_422_1080i30p_50M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i29_97pN_50M:
                    return CodecXavc.H264_422_1080i29_97pN_50M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i23_98pN_50M:
                    return CodecXavc.H264_422_1080i23_98pN_50M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i25PsF_50M:
                    return CodecXavc.H264_422_1080i25PsF_50M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i24PsF_50M:
                    return CodecXavc.H264_422_1080i24PsF_50M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H265_422_UHD24p_100M:
                    return CodecXavc.H265_422_UHD24p_100M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i25PsF_50M_XAVC_On.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i24PsF_50M_XAVC_On.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_25M:
                    return CodecXavc.H264_420_1080i30p_25M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_25M:
                    return CodecXavc.H264_420_1080i29_97pN_25M.ToAlias();
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_25M:
                    return CodecXavc.H264_420_1080i23_98pN_25M.ToAlias();
                case ConvertVideoFormat.MXF_ProRes_1080_LT:
                case ConvertVideoFormat.MOV_ProRes_1080_LT:
                    return CodecProRes._1080_LT.ToAlias();
                case ConvertVideoFormat.MXF_ProRes_1080_Standard:
                case ConvertVideoFormat.MOV_ProRes_1080_Standard:
                    return CodecProRes._1080_Standard.ToAlias();
                case ConvertVideoFormat.MXF_ProRes_1080_HQ:
                case ConvertVideoFormat.MOV_ProRes_1080_HQ:
                    return CodecProRes._1080_HQ.ToAlias();
                case ConvertVideoFormat.MXF_ProRes_1080_4444:
                case ConvertVideoFormat.MOV_ProRes_1080_4444:
                    return CodecProRes._1080_4444.ToAlias();

                // The position of default among the case labels does not matter in C#. CLIP_MXF
                // below still reaches its own case and returns an empty string instead of falling
                // into this branch.
                default:
                    // This version's formats name their codec in brackets: "MXF(XDCAM HD422)".
                    var alias = format.ToAlias();
                    if (alias.EndsWith(")"))
                    {
                        // Takes everything after the first '(' and strips every trailing ')'. For
                        // example, "A(B)" gives "B" and "A(B(C))" gives "B(C". An alias ending in
                        // ')' with no '(' gives IndexOf -1 + 1 = 0, so the whole text minus its
                        // closing brackets is returned.
                        return alias.Substring(alias.IndexOf('(') + 1).TrimEnd(')');
                    }
                    // Aliases without a closing bracket have no extractable codec, so any format
                    // outside the explicit cases and without such an alias is rejected here.
                    throw new ArgumentOutOfRangeException("format", format, null);
                case ConvertVideoFormat.CLIP_MXF:
                    return string.Empty;
            }
        }

        /// <summary>
        /// <see cref="RecordContainerCodec"/>から<see cref="RecordFormatCategory"/>を取得します。
        /// </summary>
        /// <param name="codec">記録のコーデックです。</param>
        /// <returns><see cref="RecordFormatCategory"/>を返します。</returns>
        /// <exception cref="ArgumentOutOfRangeException">引数<paramref name="codec"/>に一致する<see cref="RecordFormatCategory"/>がありません。</exception>
        public static RecordFormatCategory ToRecordFormatCategory(this RecordContainerCodec codec)
        {
            // Same prefix rule as ToConvertFormatCategory: categories are tried in ascending value
            // order and the first name that prefixes the codec's name is returned.
            foreach (RecordFormatCategory category in Enum.GetValues(typeof(RecordFormatCategory)))
            {
                if (codec.ToString().StartsWith(category.ToString()))
                {
                    return category;
                }
            }

            // As above, the second argument is the message, so it carries the codec's member name.
            throw new ArgumentOutOfRangeException("codec", codec.ToString());
        }

        /// <summary>
        /// <see cref="RecordContainerCodec"/>から格納方式の文字列を取得します。
        /// </summary>
        /// <param name="codec">記録のコーデックです。</param>
        /// <returns><see cref="RecordContainerCodec"/>に対応する格納方式を示す文字列を返します。</returns>
        public static string ToRecordFormatCodecString(this RecordContainerCodec codec)
        {
            // Unlike the conversion mapping, there is no alias fallback. Any RecordContainerCodec
            // without its own case, such as AviHqx and MxfHqx, goes to the default and throws.
            switch (codec)
            {
                case RecordContainerCodec.MXF_XDCAM_HQ_1080_59_94i_30Mbps:
                    return CodecXdcam.HQ_1080_59_94i_30Mbps.ToAlias();
                case RecordContainerCodec.MXF_XDCAM_HQ_1080_29_97pN_24Mbps:
                    return CodecXdcam.HQ_1080_29_97pN_24Mbps.ToAlias();
                case RecordContainerCodec.MXF_XDCAM_HQ_1080_23_98pN_24Mbps:
                    return CodecXdcam.HQ_1080_23_98pN_24Mbps.ToAlias();
                case RecordContainerCodec.MXF_XDCAM_HQ_1080_25PsF_50Mbps:
                    return CodecXdcam.HQ_1080_25PsF_50Mbps.ToAlias();
                case RecordContainerCodec.MXF_DNxHD_1080_145:
                    return CodecDnxhd._145.ToAlias();
                case RecordContainerCodec.MXF_DNxHD_1080_185:
                    return CodecDnxhd._185.ToAlias();
                case RecordContainerCodec.MXF_DNxHD_1080_220:
                    return CodecDnxhd._220.ToAlias();
                case RecordContainerCodec.MXF_DNxHD_1080_220x:
                    return CodecDnxhd._220x.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i30p_100M:
                    return CodecXavc.H264_420_1080i30p_100M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i29_97pN_100M:
                    return CodecXavc.H264_420_1080i29_97pN_100M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i23_98pN_100M:
                    return CodecXavc.H264_420_1080i23_98pN_100M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i25PsF_100M:
                    return CodecXavc.H264_420_1080i25PsF_100M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i24PsF_100M:
                    return CodecXavc.H264_420_1080i24PsF_100M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i30p_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i30p_50M_XAVC_On.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i29_97pN_50M_XAVC_On.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i23_98pN_50M_XAVC_On.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i30p_50M:
                    return CodecXavc.H264_422_1080i30p_50M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i29_97pN_50M:
                    return CodecXavc.H264_422_1080i29_97pN_50M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i23_98pN_50M:
                    return CodecXavc.H264_422_1080i23_98pN_50M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i25PsF_50M:
                    return CodecXavc.H264_422_1080i25PsF_50M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i24PsF_50M:
                    return CodecXavc.H264_422_1080i24PsF_50M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H265_422_UHD24p_100M:
                    return CodecXavc.H265_422_UHD24p_100M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i25PsF_50M_XAVC_On.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On:
                    return CodecXavc.H264_420_1080i24PsF_50M_XAVC_On.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i30p_25M:
                    return CodecXavc.H264_420_1080i30p_25M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i29_97pN_25M:
                    return CodecXavc.H264_420_1080i29_97pN_25M.ToAlias();
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i23_98pN_25M:
                    return CodecXavc.H264_420_1080i23_98pN_25M.ToAlias();
                case RecordContainerCodec.MXF_ProRes_1080_LT:
                    return CodecProRes._1080_LT.ToAlias();
                case RecordContainerCodec.MXF_ProRes_1080_Standard:
                    return CodecProRes._1080_Standard.ToAlias();
                case RecordContainerCodec.MXF_ProRes_1080_HQ:
                    return CodecProRes._1080_HQ.ToAlias();
                case RecordContainerCodec.MXF_ProRes_1080_4444:
                    return CodecProRes._1080_4444.ToAlias();
                default:
                    throw new ArgumentOutOfRangeException("codec", codec, null);
                case RecordContainerCodec.Unknown:
                case RecordContainerCodec.QuickTime_ProRes_Proxy:
                    // Unknown and the ProRes Proxy value have no codec text, so they map to an
                    // empty string, matching the null codec setting item GetCodecItem gives their
                    // categories.
                    return string.Empty;
            }
        }

        /// <summary>
        /// <see cref="RecordFormatCategory"/>から利用できる<see cref="RecordContainerCodec"/>一覧を取得します。
        /// </summary>
        /// <param name="category">記録の形式カテゴリです。</param>
        /// <returns>引数<paramref name="category"/>から利用できる<see cref="RecordContainerCodec"/>の一覧を返します。</returns>
        public static IEnumerable<RecordContainerCodec> GetRecordContainerCodecs(this RecordFormatCategory category)
        {
            // Substring match on member names. For example, category QuickTime lists
            // QuickTime_ProRes_Proxy, and category Unknown lists Unknown.
            return Enum.GetValues(typeof(RecordContainerCodec))
                .Cast<RecordContainerCodec>()
                .Where(format => format.ToString().Contains(category.ToString()));
        }

        /// <summary>
        /// <see cref="RecordFormatCategory"/>と格納方式文字列から<see cref="RecordContainerCodec"/>を取得します。
        /// </summary>
        /// <param name="category">記録の形式カテゴリです。</param>
        /// <param name="codec">格納方式の文字列です。</param>
        /// <returns>引数<paramref name="category"/>と<paramref name="codec"/>に対応する<see cref="RecordContainerCodec"/>の値を返します。</returns>
        /// <exception cref="ArgumentOutOfRangeException">引数<paramref name="category"/>と<paramref name="codec"/>に対応する<see cref="RecordContainerCodec"/>の値が存在しません。</exception>
        public static RecordContainerCodec ToConvertCaptureFileFormat(this RecordFormatCategory category, string codec)
        {
            // The codec string is parsed with the same ConvertSetting items used by the conversion
            // path, then searched among RecordContainerCodec names by the record overload below.
            switch (category)
            {
                // Unknown, the HQX categories and QuickTime ignore the codec string, because each
                // maps to a single fixed value.
                case RecordFormatCategory.Unknown:
                    // These fixed cases return before any parsing, so a null or unparsable codec
                    // string is accepted for them.
                    return RecordContainerCodec.Unknown;
                case RecordFormatCategory.AviHqx:
                    return RecordContainerCodec.AviHqx;
                case RecordFormatCategory.MxfHqx:
                    return RecordContainerCodec.MxfHqx;
                case RecordFormatCategory.MxfXdcam:
                    {
                        CodecXdcam xdcamCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_XDCAM_.Codec.TryParse(codec, out xdcamCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        // A RecordFormatCategory argument makes this bind to the record overload,
                        // which returns a RecordContainerCodec despite the shared method name.
                        return ToConvertVideoFormat(category, xdcamCodec);
                    }
                case RecordFormatCategory.MxfDnxhd:
                    {
                        CodecDnxhd dnxhdCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_DNxHD_.Codec.TryParse(codec, out dnxhdCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, dnxhdCodec);
                    }
                case RecordFormatCategory.QuickTime:
                    return RecordContainerCodec.QuickTime_ProRes_Proxy;
                case RecordFormatCategory.MxfXavc:
                    {
                        CodecXavc xavcCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_XAVC_.Codec.TryParse(codec, out xavcCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, xavcCodec);
                    }
                case RecordFormatCategory.MxfProRes:
                    {
                        CodecProRes proResCodec;
                        if (!Transfer.Export.Avi.ConvertSetting.MXF_ProRes_.Codec.TryParse(codec, out proResCodec))
                        {
                            throw new ArgumentOutOfRangeException("codec", codec, null);
                        }
                        return ToConvertVideoFormat(category, proResCodec);
                    }
            }

            // Only reached by category values without a case; AviHqx and QuickTime are handled
            // above even though they take no codec.
            throw new ArgumentOutOfRangeException("category", category, null);
        }

        /// <summary>
        /// Mirror of the conversion search: it returns the first RecordContainerCodec in ascending
        /// value order whose name starts with the category name and ends with the codec enum's
        /// name, and otherwise throws with the pair packed into ParamName.
        /// </summary>
        private static RecordContainerCodec ToConvertVideoFormat(this RecordFormatCategory category, object codec)
        {
            foreach (RecordContainerCodec conv in Enum.GetValues(typeof(RecordContainerCodec)))
            {
                string convToStr = conv.ToString();
                if (convToStr.StartsWith(category.ToString()) && convToStr.EndsWith(codec.ToString()))
                {
                    return conv;
                }
            }
            throw new ArgumentOutOfRangeException(string.Format("{0}={1}, {2}={3}", "category", category, "codec", codec));
        }

        /// <summary>
        /// 長GOPかを判別します。
        /// </summary>
        /// <param name="format">変更対象となる形式です。</param>
        /// <returns>
        /// - true
        /// 　長GOPの形式です。
        /// 
        /// - false
        /// 　長GOP以外の形式です。
        /// </returns>
        public static bool IsLongGop(this ConvertVideoFormat format)
        {
            // The long-GOP set is an explicit list, so every other value returns false. This
            // includes the XDCAM 23.98 and 25PsF entries, the XAVC 100M and 50M_XAVC_On entries,
            // and any value added later.
            switch (format)
            {
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_59_94i_30Mbps:
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_29_97pN_24Mbps:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i30p_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i29_97pN_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i23_98pN_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i25PsF_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i24PsF_50M:
                case ConvertVideoFormat.MXF_XAVC_H265_422_UHD24p_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_25M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_25M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_25M:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 長GOPかを判別します。
        /// </summary>
        /// <param name="codec">記録のコーデックです。</param>
        /// <returns>
        /// - true
        /// 　長GOPの形式です。
        /// 
        /// - false
        /// 　長GOP以外の形式です。
        /// </returns>
        public static bool IsLongGop(this RecordContainerCodec codec)
        {
            // Same eleven-member list as the conversion overload above, applied to the record
            // enum; both lists have to be kept in step when formats change.
            switch (codec)
            {
                case RecordContainerCodec.MXF_XDCAM_HQ_1080_59_94i_30Mbps:
                case RecordContainerCodec.MXF_XDCAM_HQ_1080_29_97pN_24Mbps:
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i30p_50M:
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i29_97pN_50M:
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i23_98pN_50M:
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i25PsF_50M:
                case RecordContainerCodec.MXF_XAVC_H264_422_1080i24PsF_50M:
                case RecordContainerCodec.MXF_XAVC_H265_422_UHD24p_100M:
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i30p_25M:
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i29_97pN_25M:
                case RecordContainerCodec.MXF_XAVC_H264_420_1080i23_98pN_25M:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// <see cref="ConvertVideoFormat"/>がXDCAMやXAVCなどの変換形式かを判定します。
        /// </summary>
        /// <param name="format">変換のフォーマットです。</param>
        /// <returns>XDCAM/XAVCの変換形式のならtrueを返し、それ以外の変換形式はfalseを返します。</returns>
        public static bool IsXdcamOrXavcFormat(this ConvertVideoFormat format)
        {
            // Lists every MXF_XDCAM_ and MXF_XAVC_ conversion format by hand, so a new XDCAM or
            // XAVC value returns false until it is added here.
            switch (format)
            {
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_59_94i_30Mbps:
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_29_97pN_24Mbps:
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_23_98pN_24Mbps:
                case ConvertVideoFormat.MXF_XDCAM_HQ_1080_25PsF_50Mbps:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i25PsF_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i24PsF_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_50M_XAVC_On:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_50M_XAVC_On:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_50M_XAVC_On:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i30p_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i29_97pN_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i23_98pN_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i25PsF_50M:
                case ConvertVideoFormat.MXF_XAVC_H264_422_1080i24PsF_50M:
                case ConvertVideoFormat.MXF_XAVC_H265_422_UHD24p_100M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i25PsF_50M_XAVC_On:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i24PsF_50M_XAVC_On:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i30p_25M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i29_97pN_25M:
                case ConvertVideoFormat.MXF_XAVC_H264_420_1080i23_98pN_25M:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 記録の形式カテゴリとチャンネルからコーデック設定項目を取得します。
        /// </summary>
        /// <param name="category">記録の形式カテゴリです。</param>
        /// <param name="channel">切替のチャンネルです。</param>
        /// <returns>引数<paramref name="category"/>に対応したコーデック項目を返します。</returns>
        public static Item GetCodecItem(this RecordFormatCategory category, ChannelType channel)
        {
            // The accessor is dynamic, so the property chains below are bound at run time: a
            // misspelt or missing member surfaces as a binder exception on the call, not as a
            // build error.
            dynamic configs = channel.GetConfigAccessor();

            switch (category)
            {
                case RecordFormatCategory.Unknown:
                case RecordFormatCategory.QuickTime:
                    // These categories have no codec choice in settings; callers must handle the
                    // null result.
                    return null; // Codec設定は存在しない

                case RecordFormatCategory.MxfXdcam:
                    // The dynamic value is converted to Item on return at run time, and fails then
                    // if the setting object is of another type.
                    return configs.Compression.RecordSetting.MXF_XDCAM_.Codec.Item;
                case RecordFormatCategory.MxfDnxhd:
                    return configs.Compression.RecordSetting.MXF_DNxHD_.Codec.Item;
                case RecordFormatCategory.MxfXavc:
                    return configs.Compression.RecordSetting.MXF_XAVC_.Codec.Item;
                case RecordFormatCategory.MxfProRes:
                    return configs.Compression.RecordSetting.MXF_ProRes_.Codec.Item;
            }

            // Categories without a case, such as AviHqx and MxfHqx, also yield null, like Unknown
            // and QuickTime.
            return null;
        }

        /// <summary>
        /// 現在確認している出力先が外部USBであるかを判別します。
        /// </summary>
        /// <param name="mode">出力先です。</param>
        /// <returns>
        /// - true
        /// 　出力先は外部USBの項目です。
        /// 
        /// - false
        /// 　出力先は本機の項目です。
        /// </returns>
        public static bool IsExternal(this RecordDestinationMode mode)
        {
            // Only External counts as external; every other RecordDestinationMode value is treated
            // as internal by IsInternal.
            return mode == RecordDestinationMode.External;
        }

        /// <summary>
        /// 現在確認している出力先が本機であるかを判別します。
        /// </summary>
        /// <param name="mode">出力先です。</param>
        /// <returns>
        /// - true
        /// 　出力先は本機の項目です。
        /// 
        /// - false
        /// 　出力先は外部USBの項目です。
        /// </returns>
        public static bool IsInternal(this RecordDestinationMode mode)
        {
            // Defined as the negation of IsExternal, so the two methods always disagree for any
            // input value.
            return !mode.IsExternal();
        }

        /// <summary>
        /// <see cref="bool"/>を<see cref="ToggleState"/>に変換します。
        /// </summary>
        /// <param name="value"> true:On; false:Off </param>
        public static ToggleState ToToggleState(this bool value)
        {
            return value ? ToggleState.On : ToggleState.Off;
        }

        /// <summary>
        /// <see cref="IoTerminal"/>がHQX codec以外で収録できるかを返却します。
        /// </summary>
        /// <param name="ioTerminal"> <see cref="IoTerminal"/> </param>
        /// <returns> サポートのチェック結果 </returns>
        public static bool CanCaptureExceptHqxCodec(this IoTerminal ioTerminal)
        {
            // Every terminal except these two is reported as able to capture with codecs other
            // than HQX.
            return (ioTerminal != IoTerminal._4K60Hdmi12G) && (ioTerminal != IoTerminal._4K60Hdmi12GCinema);
        }

        /// <summary>
        /// <see cref="IoTerminal"/>を解析して返却します。
        /// </summary>
        /// <param name="ioTerminal"> <see cref="IoTerminal"/> </param>
        /// <returns> <see cref="IoTerminal"/>を解析した結果 </returns>
        /// <see cref="ParsedIoTerminal.Parse"/>
        public static ParsedIoTerminal Parse(this IoTerminal ioTerminal)
        {
            // Parsing works on the enum member name, so the result depends on terminal names
            // keeping the pattern ParsedIoTerminal.Parse expects.
            return ParsedIoTerminal.Parse(ioTerminal.ToString());
        }

        /// <summary>
        /// <see cref="ChannelType"/>の入力フォーマット候補のうち、<see cref="CommonFrameRate"/>に一致するものを
        /// 解像度とフレームレートの降順で取得します。
        /// </summary>
        /// <param name="ioTerminal"> <see cref="IoTerminal"/> </param>
        /// <param name="channel"> <see cref="ChannelType"/> </param>
        /// <param name="commonFrameRate"> <see cref="CommonFrameRate"/> </param>
        public static IEnumerable<string> GetVideoFormats(this IoTerminal ioTerminal, ChannelType channel, CommonFrameRate commonFrameRate)
        {
            // The terminal's parsed resolution picks between the UHD and HD candidate lists. For
            // example, a _4K terminal on a recorder channel reads Video.InputFormatUHD, and on a
            // player channel reads Video.FormatUHD.
            var parsed = ioTerminal.Parse();

            // The recorder check runs before the player check, and a channel that is neither, or a
            // resolution other than _4K and HdSd, gets an empty list. The result is then empty.
            var baseFormats = parsed.Resolution == ParsedIoTerminal.IoModeResolution._4K
                ? channel.IsRecorderChannel()
                    ? (IEnumerable<string>)channel.GetConfigAccessor().Video.InputFormatUHD.Candidates
                    : channel.IsPlayerChannel()
                        ? (IEnumerable<string>)channel.GetConfigAccessor().Video.FormatUHD.Candidates
                        : new List<string>()
                : parsed.Resolution == ParsedIoTerminal.IoModeResolution.HdSd
                    ? channel.IsRecorderChannel()
                        ? (IEnumerable<string>)channel.GetConfigAccessor().Video.InputFormat.Candidates
                        : channel.IsPlayerChannel()
                            ? (IEnumerable<string>)channel.GetConfigAccessor().Video.Format.Candidates
                            : new List<string>()
                    : new List<string>();

            // Keeps candidates whose extracted profile has a frame rate equivalent to one of the
            // common rates, then sorts them by width, height and rate, all descending. For
            // example, "3840x2160 59.94p" comes before "1920x1080 60p", and among the same size 60
            // comes before 59.94. The sort runs lazily when the result is enumerated.
            return baseFormats
                .Select(f => new
                {
                    Text = f,
                    Info = VideoProfile.ExtractVideoProfileString(f),
                })
                .Where(x => x.Info != null && (commonFrameRate.ToFrameRate() ?? new Fraction[0]).Any(f => x.Info.FrameRate.IsEquivalent(f)))
                .Select(x => new
                {
                    Text = x.Text,
                    Match = Regex.Match(x.Text, @"(\d+)x(\d+)\s+([\d\.]+)([pi]|PsF)")
                })
                .OrderByDescending(x => int.Parse(x.Match.Groups[1].Value))
                .ThenByDescending(x => int.Parse(x.Match.Groups[2].Value))
                .ThenByDescending(x => double.Parse(x.Match.Groups[3].Value))
                .Select(x => x.Text);
        }

        /// <summary>
        /// <see cref="CommonFrameRate"/>からフレームレートリストを取得します。
        /// </summary>
        public static Fraction[] ToFrameRate(this CommonFrameRate commonFrameRate)
        {
            // Rates are exact fractions so that IsEquivalent can compare them without rounding.
            // For example, 60000/1001 is about 59.94 and 24000/1001 is about 23.976. Each pair
            // lists the frame rate and its half.
            switch (commonFrameRate)
            {
                case CommonFrameRate.CommonFrameRate_60_30:
                    return new[] { new Fraction(60, 1), new Fraction(30, 1) };
                case CommonFrameRate.CommonFrameRate_5994_2997:
                    return new[] { new Fraction(60000, 1001), new Fraction(30000, 1001) };
                case CommonFrameRate.CommonFrameRate_50_25:
                    return new[] { new Fraction(50, 1), new Fraction(25, 1) };
                case CommonFrameRate.CommonFrameRate_24:
                    return new[] { new Fraction(24, 1) };
                case CommonFrameRate.CommonFrameRate_2398:
                    return new[] { new Fraction(24000, 1001) };
            }

            // Any CommonFrameRate without a case returns null rather than an empty array;
            // GetVideoFormats guards for this with ??.
            return null;
        }

        /// <summary>
        /// 値がONかを判別する。
        /// </summary>
        /// <param name="value"> <see cref="ToggleState"/> </param>
        /// <returns>
        /// - true
        /// 　ON
        /// 
        /// - false
        /// 　OFF
        /// </returns>
        public static bool IsOn(this ToggleState value)
        {
            return value == ToggleState.On;
        }

        /// <summary>
        /// 値がOFFかを判別する。
        /// </summary>
        /// <param name="value"> <see cref="ToggleState"/> </param>
        /// <returns>
        /// - true
        /// 　OFF
        /// 
        /// - false
        /// 　ON
        /// </returns>
        public static bool IsOff(this ToggleState value)
        {
            // Only the Off value returns true, so a ToggleState other than On or Off makes IsOn
            // and IsOff both false.
            return value == ToggleState.Off;
        }

        /// <summary>
        /// 現在のX-1 Proの出力I/Oかを返却します。
        /// </summary>
        public static bool IsCurrentIoTerminal(this IoTerminal ioTerminal)
        {
            // Compares against the global General.IOMode setting, read on every call, so the
            // answer follows the current configuration.
            return ioTerminal == General.IOMode.IOTerminal.TypeValue;
        }

        /// <summary>
        /// 出力I/Oが4Kかを返却します。
        /// </summary>
        public static bool Is4K(this IoTerminal ioTerminal)
        {
            // Uses the same name-based parse as GetVideoFormats, so a terminal is 4K exactly when
            // that method would read the UHD candidate lists.
            return ioTerminal.Parse().Resolution == ParsedIoTerminal.IoModeResolution._4K;
        }
    }
}
