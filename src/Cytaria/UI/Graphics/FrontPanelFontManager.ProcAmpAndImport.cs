/*
 * Adds read-only font properties for the player proc-amp settings and the still-image and GF
 * import settings. Each getter returns one of the class's shared Tahoma fonts, chosen when it is
 * read. Labels and titles get 11pt and numeric values get 9pt. Only the restore-default button's
 * font depends on the current language.
 */
using System.Drawing;

namespace Cytaria.UI.Graphics
{
	/// <summary>
	/// The fonts that the front-panel screens read and that only the front panel's own copy of this
	/// class (src/Cytaria/UI/Graphics/FrontPanel/FrontPanelFontManager.cs, out of the build) held.
	/// </summary>
	public partial class FrontPanelFontManager
	{
        /// <summary>"アジャスタブルブラックレベル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpBlackLevelFont
        {
            // Returns the shared Tahoma 11pt object. To change only this label, return another
            // font here; editing TAHOMA_11PT changes every property that returns it.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アジャスタブルブラックレベル値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpBlackLevelValueFont
        {
            // Value readouts on this page use 9pt, two points below their 11pt labels.
            get { return TAHOMA_9PT; }
        }

        /// <summary>"クロマゲイン"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaGainFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クロマゲイン値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaGainValueFont
        {
            get { return TAHOMA_9PT; }
        }

        /// <summary>"クロマフェイズ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaPhaseFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クロマフェイズ値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaPhaseValueFont
        {
            get { return TAHOMA_9PT; }
        }

        /// <summary>"ビデオを初期値に戻すボタン"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpRestoreDefaultButtonFont
        {
            get
            {
                Font result;
                // CurrentLanguage is read on every get, so a language switch takes effect on the
                // next read of this property.
                switch (CurrentLanguage)
                {
                    // German gives Tahoma 10pt bold instead of 11pt.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Italian takes the same 10pt bold as German; the two cases could share one
                    // label.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language, English included, gets 11pt bold.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>"ビデオゲイン"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoGainFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビデオゲイン値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoGainValueFont
        {
            get { return TAHOMA_9PT; }
        }

        /// <summary>"ビデオ出力レベル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoOutputLevelFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビデオ出力レベル値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoOutputLevelValueFont
        {
            get { return TAHOMA_9PT; }
        }

        /// <summary>"取り込みファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferGfImportFileTypeFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"取り込みファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferGfImportFileTypeTitleFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"GF"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferGfImportGroupFont
        {
            // The group heading is the only font on the import page with bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デュレーション"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageDurationFont
        {
            // The title, value and unit of the duration all use the same 11pt, so they line up in
            // one size.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"デュレーション"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageDurationTitleFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"デュレーション"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageDurationUnitFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"スチル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageFormatFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageFormatTitleFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageScalingMethodFont
        {
            // Both this and the title below return 11pt, the same as the other import settings.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageScalingMethodTitleFont
        {
            get { return TAHOMA_11PT; }
        }
	}
}
