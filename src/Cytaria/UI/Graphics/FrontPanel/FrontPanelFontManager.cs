/*
 * Gives each front-panel screen, popup and window element one of a fixed set of shared GDI+ Font
 * objects, and for some elements picks a size by display language. The Tahoma and Lucida Console
 * fonts are static readonly fields, created once when the type is initialised, so every caller of
 * a property that maps to the same field gets the same Font instance. The private CurrentLanguage
 * property reads the calling thread's UI culture name on every access and folds it into the
 * Language enum, treating any unrecognised name as English. A public getter either returns one
 * field directly or switches on CurrentLanguage and falls back to a default size for languages it
 * does not list. Nothing is cached per language, so the font a control gets depends on the culture
 * of the thread that reads the getter at that moment.
 */
using System;
using System.Drawing;
using System.Threading;

namespace Cytaria.UI.Graphics.FrontPanel
{
    /// <summary>
    /// フロントパネルのフォント管理クラスです。　
    /// </summary>
    internal class FrontPanelFontManager
    {
        #region 現在の言語設定の定義

        /// <summary>
        /// このクラスで定義している言語のenum定義です。このenumをswitch分の対象にすると共に、case文にすることで、言語別の
        /// switch分を記述することができます。本来の定義ではUICultureInfo.CurrentUICulture.Nameを使用して言語別の判定を行いますが、
        /// case文で使用できないので、別enumのswitch文を言語単位で記述するのは煩雑になってくるため、本enumで集約し、本enum毎にフォント定義の
        /// switch文を書くようにしました。
        /// </summary>
        private enum Language
        {
            /// <summary>簡体字中国語</summary>
            ChineseSimplified = 0,
            /// <summary>繁体字中国語</summary>
            ChineseTraditional = 1,
            /// <summary>英語</summary>
            English = 2,
            /// <summary>フランス語</summary>
            French = 3,
            /// <summary>ドイツ語</summary>
            German = 4,
            /// <summary>イタリア語</summary>
            Italian = 5,
            /// <summary>日本語</summary>
            Japanese = 6,
            /// <summary>スペイン語</summary>
            Spanish = 7,
        }

        /// <summary>現在の言語を表すプロパティです。</summary>
        private static Language CurrentLanguage
        {
            // Recomputes the mapping on every read instead of storing it. A change to the thread's
            // UI culture therefore shows up on the next font property read, while fonts already
            // assigned to controls keep the size chosen when they were read.
            get
            {
                // Every branch, default included, assigns this local, so the compiler's
                // definite-assignment check passes and the getter has a single return point.
                Language result;
                // Uses the UI culture of the calling thread, not a process-wide value, so a thread
                // with a different culture gets different sizes. The comparison is exact and
                // ordinal on the full name: "fr-CA", "de-AT", "zh-HK", "es-MX" or a neutral "ja"
                // matches no case and falls through to English.
                switch (Thread.CurrentThread.CurrentUICulture.Name)
                {
                    // 一見するとどれもCase Englishでは? と思うかもしれませんが、ここで明示的にswtich分を分けることで、disp.fontファイルを
                    // 言語ごとにさらに切り替えることが可能になります。
                    case "zh-CN":
                        // Only the exact name "zh-CN" selects simplified Chinese. A script-tagged
                        // name such as "zh-Hans" matches no case and gets the English sizes.
                        result = Language.ChineseSimplified;
                        break;
                    case "zh-TW":
                        // Only "zh-TW" selects traditional Chinese. Every getter in this class
                        // that names one Chinese value names the other with the same result, but
                        // the two values stay separate so either can get its own size.
                        result = Language.ChineseTraditional;
                        break;
                    case "fr-FR":
                        // Only France's culture name matches. For example "fr-BE" or "fr-CH" goes
                        // to the default branch and gets the English sizes, which in several
                        // getters below are larger than the French ones.
                        result = Language.French;
                        break;
                    case "de-DE":
                        // Only "de-DE" matches. German is the language that most often gets a
                        // reduced size in the getters below, and in one getter it gets the
                        // smallest font the class defines.
                        result = Language.German;
                        break;
                    case "it-IT":
                        // Only "it-IT" matches. "it-CH" falls back to English and loses every
                        // Italian-specific reduction, such as the 10 pt Cancel buttons.
                        result = Language.Italian;
                        break;
                    case "ja-JP":
                        // Only "ja-JP" matches. Japanese rarely gets its own branch, but where it
                        // does it usually gets a smaller export or rename button font, and it gets
                        // a larger one on a few buttons whose default is small.
                        result = Language.Japanese;
                        break;
                    case "es-ES":
                        // Only Spain's culture name matches. Spanish cultures of other regions are
                        // treated as English and keep the default sizes.
                        result = Language.Spanish;
                        break;
                    // Covers English cultures and every name not listed above, including the empty
                    // name of the invariant culture. For example, with CurrentUICulture set to
                    // "pt-BR" every getter returns its default-branch font.
                    default:
                        result = Language.English;
                        break;
                }
                // The returned value is always one of the eight Language members, because the
                // default branch catches every unmatched name.
                return result;
            }
        }
        #endregion
        #region 固定定義フォントの定義

        /// <summary>標準的なフォント （Tahoma の 7 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_7PT_BOLD = new Font("Tahoma", 7, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 7 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_7PT_BOLD = new Font("Lucida Console", 7, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 8 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_8PT_BOLD = new Font("Lucida Console", 8, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 8 pt 標準体）です。</summary>
        private static readonly Font TAHOMA_8PT = new Font("Tahoma", 8, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 8 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_8PT_BOLD = new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 9 pt 標準体）です。</summary>
        private static readonly Font TAHOMA_9PT = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 9 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_9PT_BOLD = new Font("Tahoma", 9, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 9 pt 標準体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_9PT = new Font("Lucida Console", 9, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 9 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_9PT_BOLD = new Font("Lucida Console", 9, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 10 pt 標準体）です。</summary>
        private static readonly Font TAHOMA_10PT = new Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 10 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_10PT_BOLD = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 10 pt 標準体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_10PT = new Font("Lucida Console", 10, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 10 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_10PT_BOLD = new Font("Lucida Console", 10, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 11 pt 標準体）です。</summary>
        private static readonly Font TAHOMA_11PT = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 11 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_11PT_BOLD = new Font("Tahoma", 11, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 11 pt 標準体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_11PT = new Font("Lucida Console", 11, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 11 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_11PT_BOLD = new Font("Lucida Console", 11, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 12 pt 標準体）です。</summary>
        private static readonly Font TAHOMA_12PT = new Font("Tahoma", 12, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 12 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_12PT_BOLD = new Font("Tahoma", 12, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 12 pt 標準体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_12PT = new Font("Lucida Console", 12, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 12 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_12PT_BOLD = new Font("Lucida Console", 12, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 14 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_14PT_BOLD = new Font("Tahoma", 14, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 16 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_16PT_BOLD = new Font("Tahoma", 16, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 18 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_18PT_BOLD = new Font("Tahoma", 18, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 20 pt ボールド体）です。</summary>
        private static readonly Font TAHOMA_20PT_BOLD = new Font("Tahoma", 20, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Lucida Console の 20 pt ボールド体）です。</summary>
        private static readonly Font LUCIDA_CONSOLE_20PT_BOLD = new Font("Lucida Console", 20, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(1)));
        /// <summary>標準的なフォント （Tahoma の 28 pt ボールド斜体）です。</summary>
        private static readonly Font TAHOMA_28PT_BOLD_ITALIC = new Font("Tahoma", 28, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((System.Byte)(1)));
        #endregion

        #region 画面／処理
        #region メインフォーム

        /// <summary>「エンコード設定入力」ボタンのフォントに関するプロパティです。</summary>
        static public Font AppConfigButtonFont
        {
            // Returns the shared static instance itself, not a new Font. Every control that reads
            // this property, or any other property mapping to the 12 pt bold field, gets the same
            // object, so disposing it through one control would leave it disposed for all the
            // others.
            get { return TAHOMA_12PT_BOLD; }
        }

        /// <summary>「BIN切り替え」ボタンのフォントに関するプロパティです。</summary>
        static public Font AppBinButtonFont
        {
            // Reads CurrentLanguage each time. For example, with the thread culture "de-DE" or
            // "it-IT" this returns 9 pt bold, and with "en-US", "ja-JP" or "fr-FR" it returns 12
            // pt bold, the same object as AppConfigButtonFont.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German and Italian get the same 9 pt result, but each has its own case label
                    // instead of stacked labels, so either language's size can be changed without
                    // touching the other.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // English, both Chinese values, French, Japanese, Spanish and every
                    // unrecognised culture land here, a three-point step above the German and
                    // Italian size.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                // Returns the one shared field selected above. No Font is created per call, so
                // repeated reads are cheap and give identical references.
                return result;
            }
        }

        /// <summary>「3chビュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font App3chViewButtonFont
        {
            // Three size tiers: both Chinese values get 10 pt, Spanish 11 pt and all others 12 pt.
            // For example "zh-TW" gives 10 pt, "es-ES" gives 11 pt, and "es-MX" gives 12 pt
            // because it maps to English.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Simplified and traditional Chinese share the 10 pt size here, two points
                    // below the default.
                    case Language.ChineseSimplified:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.ChineseTraditional:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Spanish is reduced by only one point, so this getter uses three of the
                    // Tahoma bold sizes.
                    case Language.Spanish:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    // French, German, Italian, Japanese and English keep the 12 pt size of the
                    // neighbouring main-form buttons.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「1chビュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font App1chViewButtonFont
        {
            // Same logic as App3chViewButtonFont except that Spanish has no branch here, so
            // "es-ES" gets the 12 pt default. Only the two Chinese values shrink, to 10 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    case Language.ChineseSimplified:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.ChineseTraditional:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every language other than the two Chinese values, Spanish included, returns
                    // 12 pt bold.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「転送」ボタンのフォントに関するプロパティです。</summary>
        static public Font AppTransferButtonFont
        {
            // French drops to 11 pt, Italian and Spanish to 10 pt, and all other languages keep 12
            // pt. For example "fr-FR" gives 11 pt, "it-IT" 10 pt and "de-DE" 12 pt, because German
            // has no branch in this getter.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French gets an intermediate size, one point below the default and one above
                    // Italian and Spanish.
                    case Language.French:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Spanish shares the Italian size; the two labels are listed separately so
                    // they can diverge.
                    case Language.Spanish:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // German, Japanese, both Chinese values and unrecognised cultures all get the
                    // 12 pt default.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「残時間 拡大表示」のタイトルフォントに関するプロパティです。</summary>
        static public Font AppRemainingTitleFont
        {
            // Fixed 10 pt bold for every language. The title of this panel is not resized by
            // language, unlike several buttons on the same form.
            get { return TAHOMA_10PT_BOLD; }
        }

        /// <summary>「残時間 拡大表示」の録画可能残時間フォントに関するプロパティです。</summary>
        static public Font AppRemainingRecordTimeFont
        {
            // Lucida Console is a fixed-pitch face, so each character of the remaining-time
            // readout takes the same width and the text keeps its length as digits change.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>Control Centerのモードインジケーターフォントに関するプロパティです。</summary>
        static public Font AppControlCenterModeIndicatorFont
        {
            // The largest size on the main form. It is the same 16 pt bold instance that
            // FrontPanelLockMessageFont returns.
            get { return TAHOMA_16PT_BOLD; }
        }

        /// <summary>Control Centerの現在時刻(カレンダーと時刻)フォントに関するプロパティです。</summary>
        static public Font AppCurrentTimeFont
        {
            // Shares the 11 pt bold Tahoma instance used by most labels in the class; the date and
            // time text gets no monospaced face.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>Control Centerの負荷インジケータ表示フォントに関するプロパティです。</summary>
        static public Font AppCpuLoadFont
        {
            // Same shared 11 pt bold object as the current-time display, with no language switch.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion
        #region BINビューの定義

        /// <summary>「プレビュー」ボタンのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewPreviewButtonFont
        {
            // Only Italian is reduced, to 10 pt; all other languages, including German, get 11 pt.
            // For example "it-IT" gives 10 pt and "de-DE" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Italian is the single case, one point below the BIN view's usual 11 pt
                    // button size.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Covers the other seven Language values and any unrecognised culture.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「再設定」ボタンのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewEmptyButtonFont
        {
            // French and Italian are raised to 11 pt. German returns 9 pt, the same object as the
            // default branch, so in effect only French and Italian differ from the 9 pt baseline.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French and Italian go up two points from the 9 pt default, unlike most
                    // getters, where listed languages go down.
                    case Language.French:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    // German maps to 9 pt, the same result as the default branch below, so
                    // removing this case would not change the outcome.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // English, Japanese, both Chinese values and Spanish get the smaller 9 pt size
                    // for this button.
                    default:
                        result = TAHOMA_9PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「リストア」ボタンのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewRestoreButtonFont
        {
            // Three tiers: French 8 pt, German, Italian and Spanish 10 pt, everything else 11 pt.
            // For example "fr-FR" gives 8 pt, "es-ES" 10 pt and "ja-JP" 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French gets the smallest size in this getter, three points below the
                    // default.
                    case Language.French:
                        result = TAHOMA_8PT_BOLD;
                        break;
                    // German, Italian and Spanish each return the same 10 pt bold instance.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Spanish:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // English, Japanese and both Chinese values keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「メニュー」ボタンのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewMenuButtonFont
        {
            // Fixed 11 pt bold for every language, the BIN view's usual button size.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「取り込み」ボタンのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewImportButtonFont
        {
            // No language switch; every culture gets the same 11 pt bold object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「書き出し」ボタンのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewExportButtonFont
        {
            // Japanese is the only reduced language here, at 10 pt, while all European languages
            // keep 11 pt. For example "ja-JP" gives 10 pt and "de-DE" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese gets one point less than the default, the reverse of the many
                    // getters where only European languages shrink.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language, including any unrecognised culture, returns 11 pt
                    // bold.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>BINタブのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewBinTabFont
        {
            // German drops to 10 pt and every other language gets 11 pt. The Browse and Recycle
            // Bin tab getters contain the same switch, so a size change made here leaves the tabs
            // at different sizes unless it is repeated there.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only language this tab switch reduces.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>Browseタブのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewBrowseTabFont
        {
            // Same switch as the BIN tab: German 10 pt, all others 11 pt, so the tab row stays at
            // one size in every language.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German tab text is one point smaller than other languages, matching the
                    // other two tab getters.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>Recycle Binタブのラベルフォントに関するプロパティです。</summary>
        static public Font BinViewRecycleBinTabFont
        {
            // Same German 10 pt and default 11 pt rule as the other two tab getters. For example
            // "de-DE" gives 10 pt on all three tabs.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is reduced here too, keeping this tab the same size as its two
                    // neighbours.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>BINフォルダリストのフォントに関するプロパティです。</summary>
        static public Font BinViewBinFolderListFont
        {
            // The three folder lists share one 11 pt bold instance and none depends on language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>Recycle Binフォルダリストのフォントに関するプロパティです。</summary>
        static public Font BinViewRecycleBinFolderListFont
        {
            // Same shared 11 pt bold object as the BIN folder list.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>Browseフォルダリストのフォントに関するプロパティです。</summary>
        static public Font BinViewBrowseFolderListFont
        {
            // Same shared object as the other folder lists, so all three render at one size.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>コンテンツリストのキャプションフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListCaptionFont
        {
            // Fixed 11 pt bold for every language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>コンテンツリストのサムネイル項目ヘッダーフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListThumbColumnHeaderFont
        {
            // Column headers use 9 pt bold, smaller than the 10 pt regular text of the rows
            // beneath them.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>コンテンツリストの名称項目ヘッダーフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListNameColumnHeaderFont
        {
            // Same 9 pt bold object as the other content-list column headers.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>コンテンツリストのフォーマット名項目ヘッダーフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListFormatColumnHeaderFont
        {
            // Shares the 9 pt bold instance with the other two header getters.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>「クリップ名／プレイリスト名」欄のフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListDetailNameFont
        {
            // Row text in the details view uses 10 pt regular, not bold, unlike most labels in
            // this class.
            get { return TAHOMA_10PT; }
        }

        /// <summary>「フォーマット」欄のフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListFormatFont
        {
            // Same 10 pt regular instance as the clip or playlist name column.
            get { return TAHOMA_10PT; }
        }

        /// <summary>「デュレーションタイム」欄のフォントに関するプロパティです。</summary>
        static public Font BinViewContentsListDurationTcFont
        {
            // The duration column uses 10 pt Lucida Console, matching the row height of the Tahoma
            // columns while keeping digits at fixed width.
            get { return LUCIDA_CONSOLE_10PT; }
        }

        /// <summary>コンテンツリストのアイコン表示名称フォントに関するプロパティです。</summary>
        static public Font BinViewContentsListIconNameFont
        {
            // Icon captions share the 10 pt regular object used for details rows.
            get { return TAHOMA_10PT; }
        }

        /// <summary>メニューの「表示」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemViewFont
        {
            // Every BIN view menu item returns the same 9 pt bold instance. None of these getters
            // reads CurrentLanguage, so translated menu text gets no size change.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「表示」＞「アイコン」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemViewIconFont
        {
            // Submenu items return the same object as their parent menu item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「表示」＞「ディテール」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemViewDetailsFont
        {
            // Same 9 pt bold object as the other view-mode item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「フォルダ名変更」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemRenameFolderFont
        {
            // Fixed 9 pt bold; the menu uses one font for every item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「フォルダ削除」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemDeleteFolderFont
        {
            // Same shared 9 pt bold instance as the rename item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「プロパティ」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemPropertiesFont
        {
            // No language switch; identical result for every culture.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「移動」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemMoveFont
        {
            // Same 9 pt bold object as the rest of the BIN view menu.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ペアリング解除」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemReleasePairingFont
        {
            // Fixed 9 pt bold, shared with every other menu item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「変換」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemConvertFont
        {
            // Parent item of the conversion submenu, at the same size as its children.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「変換」＞「AVI ファイルへ変換」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemConvertToAviFont
        {
            // Same instance as the conversion parent item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「変換」＞「MXF ファイルへ変換」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemConvertToMxfFont
        {
            // Fixed 9 pt bold, like the AVI conversion item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「変換」＞「MXF ファイルへ変換」＞「OP1a」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemConvertToMxfOp1aFont
        {
            // Third menu level, still the same shared 9 pt bold object.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「接続設定」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemCreateConnectionFont
        {
            // Connection items share the 9 pt bold instance with the rest of the menu.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「リムーバブルメディア接続設定」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemCreateRemovableMediaConnectionFont
        {
            // Same object as the parent connection item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「XDCAM Drive 接続設定」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemCreateXdcamConnectionFont
        {
            // Fixed 9 pt bold for every language.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「XDCAM EX Drive 接続設定」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemCreateXdcamExConnectionFont
        {
            // Same shared instance as the other drive connection items.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「P2 Drive 接続設定」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemCreateP2ConnectionFont
        {
            // Same 9 pt bold as its sibling drive entries.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「GF Drive 接続設定」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemCreateGfConnectionFont
        {
            // Fixed 9 pt bold, no language switch.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「接続解除」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemDeleteConnectionFont
        {
            // Same shared menu font.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「接続情報の更新」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemRefreshConnectionFont
        {
            // Fixed 9 pt bold, matching the other connection entries.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ツール」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemToolsFont
        {
            // Tools parent item, same size as its children.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ツール」＞「外部記録装置へバックアップ」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemSyncBackupFont
        {
            // Same object as the Tools parent item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ツール」＞「保守」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemMaintenaceFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「バージョン表示」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemAboutT2Font
        {
            // Same shared 9 pt bold menu instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「シャットダウン」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemShutdownFont
        {
            // Fixed 9 pt bold for every culture.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「取り込み」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemImportFont
        {
            // Import parent item, same 9 pt bold as the rest of the menu.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「取り込み」＞「連番ファイル」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemImportSequenceFont
        {
            // Same object as the Import parent item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「書き出し」＞「ファイル書き出し」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemExportMediaFileFont
        {
            // Export items use the same 9 pt bold as the import items.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「書き出し」＞「XDCAM ドライブへの書き出し」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemExportMediaFileToXDCAMDriveFont
        {
            // Fixed 9 pt bold, no language switch.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「書き出し」＞「TWF ファイル書き出し」項目フォントに関するプロパティです。</summary>
        static public Font BinViewMenuItemExportTwfFileFont
        {
            // Last BIN view menu getter, also the shared 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        #endregion
        #region チャンネルビューの定義

        /// <summary>スタートタブのラベルフォントに関するプロパティです。</summary>
        static public Font ChannelViewTabR1Font
        {
            // Channel tab labels all return 9 pt bold, with no language switch.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー1のラベルフォントに関するプロパティです。</summary>
        static public Font ChannelViewTabP1Font
        {
            // Same 9 pt bold object as the start tab label.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー2のラベルフォントに関するプロパティです。</summary>
        static public Font ChannelViewTabP2Font
        {
            // Same object as the player 1 tab label, so the three channel tabs render at one size.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー1の動作モード表示のラベルフォントに関するプロパティです。</summary>
        static public Font ChannelViewPlayoutModeP1Font
        {
            // Playout-mode labels use 10 pt bold, one step above the tab labels.
            get { return TAHOMA_10PT_BOLD; }
        }

        /// <summary>プレイヤー2の動作モード表示のラベルフォントに関するプロパティです。</summary>
        static public Font ChannelViewPlayoutModeP2Font
        {
            // Same 10 pt bold instance as player 1's playout-mode label.
            get { return TAHOMA_10PT_BOLD; }
        }

        /// <summary>プレイヤー1下部ラベルの「E→E」について</summary>
        static public Font ChannelViewTabP1MenuItemEtoEFont
        {
            // Labels under the player tabs share the 9 pt bold instance with the tab text.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー1下部ラベルの「ループ」について</summary>
        static public Font ChannelViewTabP1MenuItemLoopFont
        {
            // Same 9 pt bold as the other labels under player 1.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー2下部ラベルの「A」について</summary>
        static public Font ChannelViewTabP2MenuItemSyncFont
        {
            // Fixed 9 pt bold, matching the labels under player 1.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー2下部ラベルの「E→E」について</summary>
        static public Font ChannelViewTabP2MenuItemEtoEFont
        {
            // Same shared object as player 1's matching label.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プレイヤー2下部ラベルの「ループ」について</summary>
        static public Font ChannelViewTabP2MenuItemLoopFont
        {
            // Fixed 9 pt bold, like player 1's loop label.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>プロファイルラベルのフォントに関するプロパティです。</summary>
        static public Font ChannelViewProfileLabelFont
        {
            // The profile label uses 9 pt regular, the only non-bold font in the channel view
            // getters.
            get { return TAHOMA_9PT; }
        }
        #endregion

        #region 3ch画面の定義

        #region スタートタブ(R1)

        /// <summary>クリップ名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chRecorderClipNameTitleFont
        {
            // In the 3ch recorder panel, titles and names share one 11 pt bold Tahoma object, with
            // no language switch.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>クリップ名項目表示フォントに関するプロパティです。</summary>
        static public Font View3chRecorderClipNameFont
        {
            // Same 11 pt bold instance as the title above it.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chRecorderCurrentTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View3chRecorderCurrentTcFont
        {
            // The current timecode is the largest value on this panel, at 20 pt Lucida Console,
            // whose fixed-width digits keep the readout's length steady as it counts.
            get { return LUCIDA_CONSOLE_20PT_BOLD; }
        }

        /// <summary>エラプスタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chRecorderElapsedTcTitleFont
        {
            // Same 11 pt bold title font as the other recorder items.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>エラプスタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View3chRecorderElapsedTcFont
        {
            // The elapsed timecode uses the smaller 11 pt Lucida Console, so only the current
            // timecode is shown large.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        #endregion

        #region クリップビュー(P1)

        /// <summary>クリップ名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chClipPlayerClipNameTitleFont
        {
            // The clip player panel mirrors the recorder panel: 11 pt bold Tahoma for titles and
            // names.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>クリップ名項目表示フォントに関するプロパティです。</summary>
        static public Font View3chClipPlayerClipNameFont
        {
            // Same 11 pt bold instance as the clip name title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chClipPlayerCurrentTcTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View3chClipPlayerCurrentTcFont
        {
            // Same 20 pt Lucida Console object as the recorder's current timecode, so both panels
            // show the main timecode at one size.
            get { return LUCIDA_CONSOLE_20PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chClipPlayerRemainingTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View3chClipPlayerRemainingTcFont
        {
            // The remaining timecode uses 11 pt Lucida Console, matching the recorder's elapsed
            // timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        #endregion

        #region プレイリストビュー(P2)

        /// <summary>プレイリスト名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerPlaylistNameTitleFont
        {
            // Playlist player titles use the shared 11 pt bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>プレイリスト名項目表示フォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerPlaylistNameFont
        {
            // Same object as the playlist name title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>
        /// カレントイベント名項目のタイトルフォントに関するプロパティです。
        /// ステータスに応じて表記を変える必要があるため、ここでは言語判定を行わず、FrontPanelViewSettingで言語別のフォント定義を行います。（クリップのイベント名項目も同様）
        /// </summary>
        static public Font View3chPlaylistPlayerCurrentEventNameTitleFont
        {
            // Fixed 11 pt bold, whatever the culture.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントイベント名項目表示フォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerCurrentEventNameFont
        {
            // Same shared 11 pt bold instance as the event name title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>ネクストイベント名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerNextEventNameTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>ネクストイベント名項目表示フォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerNextEventNameFont
        {
            // Same object as the next event name title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerCurrentTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerCurrentTcFont
        {
            // Unlike the recorder and clip player panels, this panel's current timecode uses 11 pt
            // Lucida Console, not the 20 pt size.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerRemainingTcTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View3chPlaylistPlayerRemainingTcFont
        {
            // 11 pt Lucida Console, the same instance as this panel's current timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        #endregion

        #endregion

        #region 1ch画面の定義

        #region 1ch画面(R1)

        /// <summary>「メニュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuButtonFont
        {
            // Fixed 11 pt bold for the menu button in every language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「定尺/無制限」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chRecorderFixedLengthButtonFont
        {
            // French and Italian drop to 10 pt and every other language keeps 11 pt. For example
            // "it-IT" gives 10 pt and "de-DE" gives 11 pt, since German has no case here.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French and Italian each return the same 10 pt bold instance.
                    case Language.French:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // English, German, Japanese, Spanish, both Chinese values and unrecognised
                    // cultures stay at 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「ライブ」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chRecorderControlModeLiveButtonFont
        {
            // Fixed 11 pt bold; only the fixed-length and remote buttons in this group switch on
            // language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Vtr」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chRecorderControlModeVtrButtonFont
        {
            // Same shared 11 pt bold object as the live button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「リモート」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chRecorderControlModeRemoteButtonFont
        {
            // French, German and Italian get 10 pt; the others keep 11 pt. This is one more
            // language than the fixed-length button reduces, so German gets 11 pt there but 10 pt
            // here.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Three cases with one result. The labels stay separate so each language's
                    // size can be set on its own.
                    case Language.French:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Spanish, Japanese, English and both Chinese values keep the 11 pt default.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>クリップ名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderClipNameTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>クリップ名項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderClipNameFont
        {
            // Same 11 pt bold object as the title above.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>BINフォルダ項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderBinFolderFont
        {
            // Fixed 11 pt bold, no language switch.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>定尺キャプチャ項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderFixedLengthTcTitleFont
        {
            // Spanish and Italian drop two points, to 9 pt; all other languages keep 11 pt. For
            // example "es-ES" gives 9 pt, "fr-FR" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Spanish and Italian share the 9 pt result.
                    case Language.Spanish:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // French and German are not reduced here, unlike several other recorder
                    // buttons.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>定尺キャプチャ項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderFixedLengthTcFont
        {
            // 11 pt Lucida Console, so the fixed-length timecode digits keep a constant width.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>デュレーションタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>デュレーションタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderDurationTcFont
        {
            // The same 11 pt Lucida Console instance serves every recorder timecode value except
            // the elapsed one.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>マークインタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderMarkInTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>マークインタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMarkInTcFont
        {
            // 11 pt Lucida Console, matching the duration value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>マークアウトタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderMarkOutTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>マークアウトタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMarkOutTcFont
        {
            // Same monospaced 11 pt object as the mark-in value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderCurrentTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderCurrentTcFont
        {
            // In the 1ch view the current timecode uses 11 pt Lucida Console, not the 20 pt size
            // of the 3ch view.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>エラプストタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderElapsedTcTitleFont
        {
            // The elapsed title is 9 pt bold, two points below the other recorder titles.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>エラプストタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chRecorderElapsedTcFont
        {
            // Uses 9 pt Lucida Console to match its 9 pt title, the one smaller timecode pair on
            // this screen.
            get { return LUCIDA_CONSOLE_9PT_BOLD; }
        }

        /// <summary>フォーマットグループのタイトルフォントに関するプロパティです。</summary>
        static public Font View1chRecorderFormatGroupFont
        {
            // The format group title uses 11 pt bold, while the five values below it use 9 pt.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フォーマット情報項目１の値フォントに関するプロパティです。</summary>
        static public Font View1chRecorderFormatData1Font
        {
            // The five format value getters all return the same 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目２の値フォントに関するプロパティです。</summary>
        static public Font View1chRecorderFormatData2Font
        {
            // Same 9 pt bold as the first format value.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目３の値フォントに関するプロパティです。</summary>
        static public Font View1chRecorderFormatData3Font
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目４の値フォントに関するプロパティです。</summary>
        static public Font View1chRecorderFormatData4Font
        {
            // Same shared object as the other format values.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目５の値フォントに関するプロパティです。</summary>
        static public Font View1chRecorderFormatData5Font
        {
            // Last of the five format values; the same 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        #region メニューの子項目

        /// <summary>メニューの「Unload」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemUnloadFont
        {
            // Recorder menu items all return the shared 9 pt bold instance, the same size as the
            // BIN view menu.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「プロパティ」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemPropertiesFont
        {
            // Fixed 9 pt bold, no language switch.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「クリップ名変更」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemRenameFont
        {
            // Same 9 pt bold object as the other recorder menu items.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ツール」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemToolsFont
        {
            // Tools parent item, same size as its children.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「外部記録装置へバックアップ」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemSyncBackupFont
        {
            // Same object as the Tools parent item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「保守」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemMaintenanceFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「バージョン表示」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemAboutT2Font
        {
            // Same shared 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「シャットダウン」フォントに関するプロパティです。</summary>
        static public Font View1chRecorderMenuItemShutdownFont
        {
            // Last recorder menu item, also 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        #endregion

        #endregion

        #region 1ch画面(P1)

        /// <summary>「メニュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuButtonFont
        {
            // Fixed 11 pt bold menu button, the same object as the recorder's menu button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「プレイリストビュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerPlaylistViewButtonFont
        {
            // Spanish alone drops three points, to 8 pt; every other language gets 11 pt. For
            // example "es-ES" gives 8 pt and "it-IT" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Spanish is the only case, and the reduction is larger than the one-point or
                    // two-point steps most getters use.
                    case Language.Spanish:
                        result = TAHOMA_8PT_BOLD;
                        break;
                    // All seven other Language values and unrecognised cultures get 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「IN/OUTセット」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerSetButtonFont
        {
            // Fixed 11 pt bold, no language switch.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>クリップ名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerClipNameTitleFont
        {
            // Fixed 11 pt bold title, matching the recorder's clip name title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>クリップ名項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerClipNameFont
        {
            // Same 11 pt bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>デュレーションタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>デュレーションタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerDurationTcFont
        {
            // 11 pt Lucida Console, so duration digits keep a fixed width.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>マークインタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMarkInTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>マークインタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMarkInTcFont
        {
            // Same monospaced 11 pt instance as the duration value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>マークアウトタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMarkOutTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>マークアウトタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMarkOutTcFont
        {
            // 11 pt Lucida Console, matching the mark-in value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerCurrentTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerCurrentTcFont
        {
            // 11 pt Lucida Console, the same object as the recorder's 1ch current timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerRemainingTcTitleFont
        {
            // The remaining title is 9 pt bold, the same reduced size as the recorder's elapsed
            // title.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerRemainingTcFont
        {
            // 9 pt Lucida Console, matching its 9 pt title.
            get { return LUCIDA_CONSOLE_9PT_BOLD; }
        }

        /// <summary>プレイバックスピード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerPlaybackSpeedFont
        {
            // The playback speed shows in 9 pt bold Tahoma, not the monospaced face.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマットグループのタイトルフォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerFormatGroupFont
        {
            // Format group title at 11 pt bold, above values at 9 pt.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フォーマット情報項目１の値フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerFormatData1Font
        {
            // The five format value getters share one 9 pt bold instance, as on the recorder
            // screen.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目２の値フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerFormatData2Font
        {
            // Same 9 pt bold as the first format value.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目３の値フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerFormatData3Font
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目４の値フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerFormatData4Font
        {
            // Same shared object.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>フォーマット情報項目５の値フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerFormatData5Font
        {
            // Last format value, also 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        #region メニューの子項目

        /// <summary>メニューの「Unload」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemUnloadFont
        {
            // Clip player menu items all return the shared 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「プロパティ」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemPropertiesFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「クリップ名変更」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemRenameFont
        {
            // Same 9 pt bold object as the other clip player menu items.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「NOW RECORDING」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemNowRecordingFont
        {
            // Fixed 9 pt bold, with no language switch.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「サムネイル切り替え」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemChangeThumbnailFont
        {
            // Same shared menu font.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「Remote」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemRemoteFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「動作モード切り替え」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemPlayoutModeFont
        {
            // Same 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「A」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemSyncFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「E→E」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemEtoEFont
        {
            // Same object as the channel view's labels under the player tabs.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ループ」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemLoopFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ツール」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemToolsFont
        {
            // Tools parent item, same size as its children.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「外部記録装置へバックアップ」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemSyncBackupFont
        {
            // Same object as the Tools item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「保守」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemMaintenanceFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「バージョン表示」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemAboutT2Font
        {
            // Same shared 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「シャットダウン」フォントに関するプロパティです。</summary>
        static public Font View1chClipPlayerMenuItemShutdownFont
        {
            // Last clip player menu item, also 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        #endregion

        #endregion

        #region 1ch画面(P2)

        /// <summary>「メニュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuButtonFont
        {
            // Fixed 11 pt bold, the same object as the other 1ch menu buttons.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「クリップビュー」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerClipViewButtonFont
        {
            // Fixed 11 pt bold for every language, unlike the clip player's playlist-view button,
            // which shrinks for Spanish.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>リスト項目のサムネイル項目ヘッダーフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewThumbColumnHeaderFont
        {
            // List column headers use 9 pt bold, like the BIN view headers.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リスト項目のイベント名項目ヘッダーフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewEventNameColumnHeaderFont
        {
            // Same 9 pt bold header instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リスト項目のイベント名項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewEventNameFont
        {
            // Event name rows use 10 pt regular, matching the BIN view's details rows.
            get { return TAHOMA_10PT; }
        }

        /// <summary>リスト項目のカレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewCueTcTitleFont
        {
            // The cue timecode title in list rows also uses 10 pt regular, not bold.
            get { return TAHOMA_10PT; }
        }

        /// <summary>リスト項目のカレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewCueTcFont
        {
            // 10 pt Lucida Console for row timecodes, matching the 10 pt Tahoma row text.
            get { return LUCIDA_CONSOLE_10PT; }
        }

        /// <summary>リスト項目のデュレーション項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewDurationTcTitleFont
        {
            // Same 10 pt regular instance as the cue title.
            get { return TAHOMA_10PT; }
        }

        /// <summary>リスト項目のデュレーション項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerListViewDurationTcFont
        {
            // Same 10 pt Lucida Console object as the cue timecode.
            get { return LUCIDA_CONSOLE_10PT; }
        }

        /// <summary>プレイリスト名項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaylistNameTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>プレイリスト名項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaylistNameFont
        {
            // Same 11 pt bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerCurrentTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>カレントタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerCurrentTcFont
        {
            // 11 pt Lucida Console current timecode, like the other 1ch screens.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerRemainingTcTitleFont
        {
            // The remaining title drops to 9 pt bold, matching the clip player's remaining title.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リマインングタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerRemainingTcFont
        {
            // 9 pt Lucida Console, matching its title.
            get { return LUCIDA_CONSOLE_9PT_BOLD; }
        }

        /// <summary>プレイバックスピード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaybackSpeedFont
        {
            // Fixed 9 pt bold Tahoma, like the clip player's speed display.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>カレントイベントグループのタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerCurrentEventGroupFont
        {
            // Japanese alone drops to 10 pt; every other language gets 11 pt. For example "ja-JP"
            // gives 10 pt and "de-DE" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese is the only reduced language here, one point down.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // All European languages, both Chinese values and unrecognised cultures keep
                    // 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>インタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerInTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>インタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerInTcFont
        {
            // 11 pt Lucida Console so the in-point digits keep a fixed width.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>アウトタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerOutTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>アウトタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerOutTcFont
        {
            // Same monospaced 11 pt instance as the in-point value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>デュレーションタイムコード項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>デュレーションタイムコード項目表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerDurationTcFont
        {
            // 11 pt Lucida Console, matching the in and out values.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フォーマット項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerFormatTitleFont
        {
            // Same rule as the current event group title: Japanese 10 pt, all others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese is reduced by one point, consistent with the current event group
                    // title above.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>フォーマット情報項目１の値フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerFormatData1Font
        {
            // On this screen the format values use 11 pt bold, while the recorder and clip player
            // screens use 9 pt for theirs.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フォーマット情報項目２の値フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerFormatData2Font
        {
            // Same 11 pt bold instance as the first format value.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フォーマット情報項目３の値フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerFormatData3Font
        {
            // Last of the three format values, also 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #region メニューの子項目

        /// <summary>メニューの「プレイリスト情報」＞「Unload」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemUnloadFont
        {
            // Playlist player menu items all return the shared 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「プレイリスト情報」＞「プロパティ」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemPropertiesFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「プレイリスト情報」＞「プレイリスト名変更」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemRenameFont
        {
            // Same 9 pt bold object as the other playlist player menu items.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「選択イベント情報」＞「イベントエフェクト」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemEventEffectFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「選択イベント情報」＞「イベントプロパティ」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemEventPropertiesFont
        {
            // Same shared menu font.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「Remote」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemRemoteFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「動作モード切り替え」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemPlayoutModeFont
        {
            // Same 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「A」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemSyncFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「E→E」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemEtoEFont
        {
            // Same object as the clip player's matching menu item.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ループ」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemLoopFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「ツール」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemToolsFont
        {
            // Tools parent item at the same size as its children.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「外部記録装置へバックアップ」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemSyncBackupFont
        {
            // Same 9 pt bold instance.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「保守」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemMaintenanceFont
        {
            // Fixed 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「バージョン表示」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemAboutT2Font
        {
            // Same shared 9 pt bold object.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>メニューの「シャットダウン」フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerMenuItemShutdownFont
        {
            // Last playlist player menu item, also 9 pt bold.
            get { return TAHOMA_9PT_BOLD; }
        }

        #endregion

        #region プレイリストエディタ

        /// <summary>「BIN切り替え」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaylistEditorBinFolderNameFont
        {
            // Fixed 11 pt bold, no language switch.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「追加」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaylistEditorAddButtonFont
        {
            // German and Italian drop two points, to 9 pt; the others keep 11 pt. For example
            // "it-IT" gives 9 pt and "fr-FR" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German and Italian share one result through separate case labels.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // French, Spanish, Japanese, English and both Chinese values stay at 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「閉じる」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaylistEditorCloseButtonFont
        {
            // Only German is reduced, to 10 pt. Italian gets 11 pt here although the Add button
            // beside it gives Italian 9 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German loses one point here, against two on the neighbouring Add button.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Italian falls into this default, so "it-IT" gets the full 11 pt on this
                    // button.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>クリップリストのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerPlaylistEditorContentsListFont
        {
            // Fixed 11 pt bold for the clip list in every language.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion

        #region イベントエフェクトエディタ

        /// <summary>「保存」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorApplyButtonFont
        {
            // German drops to 9 pt and every other language gets 11 pt. For example "de-DE" gives
            // 9 pt and "it-IT" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only case, two points below the default.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // All other languages, Italian included, keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「閉じる」ボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorCloseButtonFont
        {
            // Same rule as the playlist editor's Close button: German 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is reduced by one point, matching the other Close buttons in this
                    // view.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>スタートエフェクトタブのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorStartEffectTabFont
        {
            // Fixed 11 pt bold tab label.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時エフェクトタブのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorEndEffectTabFont
        {
            // Same 11 pt bold instance as the start-effect tab, so the two tabs match.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードインのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeInEnableFont
        {
            // Fixed 11 pt bold, no language switch.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードインのリストボックスのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeInListFont
        {
            // Same shared 11 pt bold object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeInTimeTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目値表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeInTimeTcFont
        {
            // 11 pt Lucida Console so the fade-in duration digits keep a fixed width.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目単位表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeInTimeUnitFont
        {
            // The unit label uses Tahoma, not the monospaced face of the value beside it.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウトのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeOutEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウトのリストボックスのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeOutListFont
        {
            // Same 11 pt bold instance as the fade-in list.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目のタイトルフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeOutTimeTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目値表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeOutTimeTcFont
        {
            // 11 pt Lucida Console, matching the fade-in value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目単位表示フォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorFadeOutTimeUnitFont
        {
            // Same Tahoma 11 pt bold as the fade-in unit.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時アクションのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorEndEffectActionEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時アクションのリストボックスのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorEndEffectActionListFont
        {
            // Same shared 11 pt bold object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>α設定について 説明テキストのフォントに関するプロパティです。</summary>
        static public Font View1chPlaylistPlayerEventEffectEditorEndEffectAlphaModeMessageFont
        {
            // Fixed 11 pt bold for the explanatory text, whatever its length in each language.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion

        #endregion
        #endregion
        #endregion
        #region ダイアログ
        #region コンフィグポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigOkButtonFont
        {
            // The config popup's large buttons use 20 pt bold; OK has no language switch, while
            // Cancel and Apply beside it shrink for some languages.
            get { return TAHOMA_20PT_BOLD; }
        }

        /// <summary>「Cancel」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigCancelButtonFont
        {
            // German 16 pt, Italian and Spanish 18 pt, others 20 pt. For example "de-DE" gives 16
            // pt, "es-ES" 18 pt and "fr-FR" 20 pt, since French has no case in this getter.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German gets the smallest Cancel size in this popup, four points below the
                    // default.
                    case Language.German:
                        result = TAHOMA_16PT_BOLD;
                        break;
                    // Italian and Spanish share the 18 pt result.
                    case Language.Italian:
                        result = TAHOMA_18PT_BOLD;
                        break;
                    case Language.Spanish:
                        result = TAHOMA_18PT_BOLD;
                        break;
                    // English, French, Japanese and both Chinese values keep 20 pt, matching the
                    // OK button.
                    default:
                        result = TAHOMA_20PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「Apply」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigApplyButtonFont
        {
            // French and Italian 18 pt, German 16 pt, others 20 pt. Compared with Cancel, French
            // is reduced here and Spanish is not, so "es-ES" gets 20 pt Apply beside an 18 pt
            // Cancel.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French and Italian each return the same 18 pt bold object.
                    case Language.French:
                        result = TAHOMA_18PT_BOLD;
                        break;
                    // German again gets the smallest size, as on the Cancel button.
                    case Language.German:
                        result = TAHOMA_16PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_18PT_BOLD;
                        break;
                    // Spanish, Japanese, English and both Chinese values stay at 20 pt.
                    default:
                        result = TAHOMA_20PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「Default」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigDefaultButtonFont
        {
            // French and German 14 pt, Spanish 12 pt, others 18 pt. Unlike its neighbours, this
            // button's default is 18 pt, not 20. For example "es-ES" gives 12 pt, six points below
            // the default.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French and German share the 14 pt result.
                    case Language.French:
                        result = TAHOMA_14PT_BOLD;
                        break;
                    case Language.German:
                        result = TAHOMA_14PT_BOLD;
                        break;
                    // Spanish gets the largest reduction in this popup.
                    case Language.Spanish:
                        result = TAHOMA_12PT_BOLD;
                        break;
                    // Italian is not reduced here, so "it-IT" gets 18 pt although it gets 18 pt on
                    // Cancel and Apply too.
                    default:
                        result = TAHOMA_18PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「一般」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigGeneralButtonFont
        {
            // German drops to 10 pt; all other languages get 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language on this category button.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「R1」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigR1ButtonFont
        {
            // Fixed 11 pt bold category button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「P1」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigP1ButtonFont
        {
            // Same 11 pt bold instance as the R1 button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「P2」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigP2ButtonFont
        {
            // Same shared object, so the three channel category buttons match.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「転送」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigTransferButtonFont
        {
            // Italian and Spanish drop to 10 pt; all others get 11 pt. For example "es-ES" gives
            // 10 pt and "fr-FR" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Italian and Spanish share the 10 pt result.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Spanish:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // French, German, Japanese, English and both Chinese values stay at 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「GPI」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigGpiButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「その他」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigMiscButtonFont
        {
            // Reversed pattern: the default is the small 8 pt size and named languages are raised.
            // German 7 pt; both Chinese values, French and Japanese 11 pt; English, Italian,
            // Spanish and unrecognised cultures 8 pt. For example "en-US" gives 8 pt and "ja-JP"
            // gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German gets 7 pt, the smallest size the class defines.
                    case Language.German:
                        result = TAHOMA_7PT_BOLD;
                        break;
                    // Both Chinese values, French and Japanese are raised three points above the
                    // default.
                    case Language.ChineseSimplified:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    case Language.ChineseTraditional:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    case Language.French:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    case Language.Japanese:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    // The default branch, which covers English, Italian and Spanish here, returns
                    // the reduced 8 pt size rather than the usual 11 pt.
                    default:
                        result = TAHOMA_8PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>タブボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigTabFont
        {
            // Fixed 11 pt bold tab button.
            get { return TAHOMA_11PT_BOLD; }
        }

        #region ハードウェア

        /// <summary>"レファレンス"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareReferenceTitleFont
        {
            // In the hardware page, titles use 11 pt bold and most values use 11 pt regular.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"レファレンス"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareReferenceFont
        {
            // 11 pt regular for the reference value.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"REF、INPUT1〜4（12G）（3G-SDI）、INPUT5（3G/HD/SD）有無表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareSignalPresentFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P1のレファレンスロック  PLL"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareRefLockP1TitleFont
        {
            // This title uses regular weight, unlike the reference title above.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P1のレファレンスロック  PLL"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareRefLockP1Font
        {
            // Same 11 pt regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P2のレファレンスロック  PLL"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareRefLockP2TitleFont
        {
            // Regular weight, matching the player 1 lock title.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P2のレファレンスロック  PLL"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareRefLockP2Font
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"3次元同期信号位相差"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardware3SyncPhaseTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"3次元同期信号位相差"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardware3SyncPhaseFont
        {
            // Same 11 pt regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"HDブラックバースト位相差"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareHdBbPhaseTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"HDブラックバースト位相差"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareHdBbPhaseFont
        {
            // Same shared instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"SDブラックバースト位相差  Line/Field"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareSdBbPhaseTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"SDブラックバースト位相差  Line/Field"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareSdBbPhaseFont
        {
            // Same 11 pt regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"オーディオレファレンスレベル（dBu）"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareAudioRefLevelTitleFont
        {
            // This title returns to bold, like the reference title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオレファレンスレベル（dBu）"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareAudioRefLevelFont
        {
            // Value in 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"オーディオレファレンスレベル（dBu）"単位フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareAudioRefLevelUnitFont
        {
            // The unit label shares the regular value font.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"オーディオ入出力レベル切替"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigHardwareAudioInOutLevelTitleFont
        {
            // Bold title, matching the audio reference title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオ入出力レベル切替"表示フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareAudioInOutLevelFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"オーディオ入出力レベル切替"単位フォントに関するプロパティです。</summary>
        static public Font ConfigHardwareAudioInOutLevelUnitFont
        {
            // Same 11 pt regular instance as the value.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #region ネットワーク

        /// <summary>ネットワークインタフェース名の表示フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkInterfaceNameFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「IPアドレス自動設定」ラジオボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkIpAddressAutoEnableFont
        {
            // Radio buttons use 11 pt bold, while the titles and values of the static group use
            // regular weight.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「IPアドレス自動設定」グループ内の要素のフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkIpAddressAutoFont
        {
            // Same 11 pt bold instance as the automatic radio button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「IPアドレス設定」ラジオボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkIpAddressStaticEnableFont
        {
            // Fixed 11 pt bold radio button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「IPアドレス設定」グループ内の「IPアドレス」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkIpAddressStaticTitleFont
        {
            // Static-address titles use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「IPアドレス設定」グループ内の「IPアドレス値」フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkIpAddressStaticFont
        {
            // Same 11 pt regular object as the title.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「IPアドレス設定」グループ内の「サブネットマスク」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkSubnetMaskStaticTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「IPアドレス設定」グループ内の「サブネットマスク値」フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkSubnetMaskStaticFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「IPアドレス設定」グループ内の「デフォルトゲートウェイ」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDefaultGatewayStaticTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「IPアドレス設定」グループ内の「デフォルトゲートウェイ値」フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDefaultGatewayStaticFont
        {
            // Same 11 pt regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「DNS自動設定」ラジオボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDnsAutoEnableFont
        {
            // DNS radio buttons use bold, matching the IP address radio buttons.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「DNS自動設定」グループ内の要素のフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDnsAutoFont
        {
            // Same 11 pt bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「DNS設定」ラジオボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDnsStaticEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「DNS設定」グループ内の「優先DNSサーバ」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkPreferredDnsStaticTitleFont
        {
            // DNS titles use 11 pt regular, like the static-address titles.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「DNS設定」グループ内の「優先DNSサーバ値」フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkPreferredDnsStaticFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「DNS設定」グループ内の「代替DNSサーバ」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkAlternateDnsStaticTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「DNS設定」グループ内の「代替DNSサーバ値」フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkAlternateDnsStaticFont
        {
            // Same 11 pt regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>ドライブ見出しフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDriveTitleFont
        {
            // Fixed 11 pt bold heading.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「追加」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDriveAddButtonFont
        {
            // Fixed 11 pt bold for every language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「切断」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDriveDisconnectButtonFont
        {
            // The default branch is written first, but C# switch order does not matter: default is
            // taken only when no case matches. Japanese gets 11 pt and every other language gets 9
            // pt. For example "ja-JP" gives 11 pt and "de-DE" gives 9 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Reached by every language except Japanese, including English.
                    default:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Japanese is raised two points above the default, not reduced.
                    case Language.Japanese:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                // Returns one of the two shared instances; the order of the branches above does
                // not affect the result.
                return result;
            }
        }

        /// <summary>リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDriveListViewColumnHeaderFont
        {
            // Fixed 9 pt bold column header.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リストビューの項目名フォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDriveListViewItemFont
        {
            // Rows use 11 pt bold, larger than the 9 pt header.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>注意文のフォントに関するプロパティです。</summary>
        static public Font ConfigNetworkDriveCautionFont
        {
            // Fixed 11 pt bold for the caution text in every language.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion

        #region User Bit/FTP

        /// <summary>「FTPサーバ設定」グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigFtpFtpServerGroupFont
        {
            // Fixed 11 pt bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Start」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpStartButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Stop」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpStopButtonFont
        {
            // Same shared instance as the Start button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Setting」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpSettingButtonFont
        {
            // French 9 pt; German, Italian and Spanish 8 pt; others 11 pt. For example "fr-FR"
            // gives 9 pt, "es-ES" 8 pt and "ja-JP" 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French gets one point more than the other reduced European languages.
                    case Language.French:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // German, Italian and Spanish each return the same 8 pt bold instance, three
                    // points below the default.
                    case Language.German:
                        result = TAHOMA_8PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_8PT_BOLD;
                        break;
                    case Language.Spanish:
                        result = TAHOMA_8PT_BOLD;
                        break;
                    // Only English, Japanese and both Chinese values keep the 11 pt default.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「ユーザ名」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpUserNameTitleFont
        {
            // FTP field titles and values use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「ユーザ名」表示のフォントに関するプロパティです。</summary>
        static public Font ConfigFtpUserNameFont
        {
            // Same 11 pt regular object as the title.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「パスワード」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpPasswordTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「パスワード」表示のフォントに関するプロパティです。</summary>
        static public Font ConfigFtpPasswordFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「最大クライアント数」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpMaxClientsTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「最大クライアント数」表示のフォントに関するプロパティです。</summary>
        static public Font ConfigFtpMaxClientsFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「取り込み先BIN」タイトルのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpTargetBinTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「取り込み先BIN」表示のフォントに関するプロパティです。</summary>
        static public Font ConfigFtpTargetBinFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「/BAND」表示のフォントに関するプロパティです。</summary>
        static public Font ConfigFtpRateLimitingFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「他のFTPクライアント（マスターサーバ）から読み込むデータ登録」グループのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpFtpServerListGroupFont
        {
            // Fixed 11 pt bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「※登録済みの接続は、再起動後に使用可能です。」の説明テキストのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpFtpServerListDescriptionFont
        {
            // Description text uses 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font ConfigFtpFtpServerListViewColumnHeaderFont
        {
            // Fixed 9 pt bold header, like the network drive list.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リストビューの項目名フォントに関するプロパティです。</summary>
        static public Font ConfigFtpFtpServerListViewItemFont
        {
            // Rows use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「追加」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpServerListAddButtonFont
        {
            // German drops to 9 pt; every other language gets 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「削除」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpServerListDeleteButtonFont
        {
            // Fixed 11 pt bold, no language switch, unlike the Add button beside it.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「変更」ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigFtpServerListChangeButtonFont
        {
            // Same 11 pt bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion

        #region その他

        /// <summary>"本体表示言語"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscLanguageTitleFont
        {
            // Bold title, regular value.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"本体表示言語"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscLanguageFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"DFモード"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscDfModeTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ON"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscDfModeOnFont
        {
            // The option labels use bold here.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"OFF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscDfModeOffFont
        {
            // Same 11 pt bold instance as the ON label.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"メニュー自動スクロール"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscAutoScrollTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ON"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscAutoScrollOnFont
        {
            // Same bold instance as the option labels above.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"OFF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscAutoScrollOffFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント新規登録テンプレートエフェクト"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscPlaylistEventTemplateTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント新規登録テンプレートエフェクト"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscPlaylistEventTemplateFont
        {
            // French 9 pt, German 8 pt, others 11 pt. For example "de-DE" gives 8 pt and "it-IT"
            // gives 11 pt, since Italian has no case here.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French is reduced by two points.
                    case Language.French:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // German is reduced by three points.
                    case Language.German:
                        result = TAHOMA_8PT_BOLD;
                        break;
                    // Italian and Spanish are not reduced on this label, unlike on the FTP setting
                    // button.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>『Browseタブノキープモード』タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscBrowseTabTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>『次回起動時の状態』グループフォントに関するプロパティです。</summary>
        static public Font ConfigMiscNextStartupStatusesGroupFont
        {
            // Same 11 pt bold instance for the group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>『Browseタブノキープモード』表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscBrowseTabKeepConnectModeFont
        {
            // Options inside the group use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>『マウント状態』表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscKeepMountModeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>『再生位置』表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscKeepPlayPositionFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>『オート再生』表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscAutoPlayFont
        {
            // Last option in the group, also 11 pt regular.
            get { return TAHOMA_11PT; }
        }
        #endregion
        #endregion

        #region R1設定ポップアップ

        #region "入力/圧縮/オーディオ"ページ

        /// <summary>"映像"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoGroupFont
        {
            // R1 input page: group titles use bold, item titles and values use regular.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"入力"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoInputTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"入力"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoInputTypeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoInputFormatTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoInputFormatFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アスペクト比"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoAspectTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アスペクト比"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoAspectFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ペデスタルレベル"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoPedestalTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ペデスタルレベル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoPedestalFont
        {
            // Same regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ペデスタルレベル"単位フォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoPedestalUnitFont
        {
            // The unit shares the value font.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ホワイトオーバー補正"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputVideoWhiteCorrectFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"圧縮"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputCompressionGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"フォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputCompressionFormatTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputCompressionFormatFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"オプション"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputCompressionOptionTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"HQ150上限"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputCompressionOptionHq150LimitFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"オーディオ"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputAudioGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"入力"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputAudioInputTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"入力"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputAudioInputTypeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigInputAudioInputFormatTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"16Bit/2ch"表示フォントに関するプロパティです。</summary>
        static public Font ConfigInputAudioInputFormat16Bit2chFont
        {
            // Same 11 pt regular object.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #region "タイムコード&リモコン"ページ

        /// <summary>"選択"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSelectTimecodeGroupFont
        {
            // Group titles on the timecode and remote page use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"LTC"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSelectTimecodeLtcFont
        {
            // Options use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"VITC"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSelectTimecodeVitcFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ソース"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSourceTimecodeGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"外部"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSourceTimecodeExternalFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"SYSTEM"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSourceTimecodeSystemFont
        {
            // Same regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"指定"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSourceTimecodeSpecifiedFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"開始タイムコード"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteSourceTimecodeSpecifiedStartTimecodeFont
        {
            // Uses Tahoma, not Lucida Console, although it labels a timecode.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"記録"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRecordAncillaryDataTitleFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ON"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRecordAncillaryDataOnFont
        {
            // On this page ON and OFF use regular weight, unlike the bold ON/OFF labels of the
            // misc page.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"OFF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRecordAncillaryDataOffFont
        {
            // Same regular instance as the ON label.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"選択"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRemoteProtocolTitleFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"IDT-50/DT500R”表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRemoteProtocolFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"EiGERアンプとの接続"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteAmpConnectionGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アンプIPアドレス”タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteAmpConnectionAddressTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アンプIPアドレス”表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteAmpConnectionAddressFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アンプ出力チャンネル”タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteAmpConnectionChannelTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アンプ出力チャンネル”表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteAmpConnectionChannelFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"選択"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRemoteProtocol2TitleFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ローカルモード/リモートモード”表示フォントに関するプロパティです。</summary>
        static public Font ConfigRecorderTimecodeAndRemoteRemoteProtocol2Font
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ローカルモード/リモートモード切り替え"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRecorderRemoteLocalOperationFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion

        #region "キャプチャ"ページ

        /// <summary>"キャプチャ設定"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigR1CaptureCaptureGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"自動書き出し"表示フォントに関するプロパティです。</summary>
        static public Font ConfigR1CaptureAutoExportModeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"自動書き出し先BIN"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigR1CaptureAutoExportFolderTitleFont
        {
            // This title uses bold, unlike most item titles on the R1 pages.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"自動書き出し先BIN"表示フォントに関するプロパティです。</summary>
        static public Font ConfigR1CaptureAutoExportFolderFont
        {
            // The value also uses bold, matching its title.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion

        #endregion
        #region P1設定ポップアップ

        #region "出力/リモコン"ページ

        /// <summary>"ビデオ出力"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoFormatTitleFont
        {
            // P1 output page: titles and values mostly use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビデオ出力"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoFormatFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"DVI-D オプション"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoDviOptionTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"DVI-D オプション"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoDviOptionFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"本体端子対応状況"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoOutputCapabilityGroupFont
        {
            // This group title uses regular weight, unlike most group titles in the class.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"SDI"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoOutputCapabilitySdiFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"YPbPr"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoOutputCapabilityYpbprFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"コンポジット"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoOutputCapabilityCompositeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"DVI-D"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoOutputCapabilityDvidFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"RGB/PC"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoOutputCapabilityRgbFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アスペクト比設定"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoAspectTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アスペクト比設定"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoAspectFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"コンポーネント出力方式"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoComponentTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"コンポーネント出力方式"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoComponentTypeFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ペデスタルレベル"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoPedestalTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ペデスタルレベル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoPedestalFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ペデスタルレベル"単位フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoPedestalUnitFont
        {
            // The unit shares the value font.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"静止画エリア出力"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoStillImageTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"静止画エリア出力"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoStillImageFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"スケーリング方法"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoScalingMethodTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"スケーリング方法"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoScalingMethodFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"起動時動作"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoAutoPlayTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"起動時再生"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoAutoPlayFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"自動ローディング"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoAutoLoadFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"プレイリスト終端時動作"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerVideoAutoPlaylistEventFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"モニター出力"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"VANCチャンネル"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutChannelTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"VANCチャンネル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutChannelFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"OSD表示"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutOsdTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ON"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutOsdOnFont
        {
            // OSD ON uses bold, unlike the regular ON label of the recorder timecode page.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"OFF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutOsdOffFont
        {
            // Same bold instance as OSD ON.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"クリップカレントタイムコード表示形式"グループのフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutOsdCurrentTimecodeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クリップリマインドタイムコード表示形式"グループのフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutOsdRemainingTimecodeFont
        {
            // Same regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"プレイリスト終端時のクリップリマインドタイム表示"タイトルに関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutPlaylistRemainTimecodeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"表示"に関するプロパティです。</summary>
        static public Font ConfigPlayerMonitorOutPlaylistRemainTimecodeFont
        {
            // Same shared instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"リモートプロトコル選択"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteProtocolTitleFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteProtocolFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ローカルモードとリモートモードの切り替え"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteLocalOperationFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"Lbプリロール"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteLbPreroll
        {
            // Fixed 11 pt bold; this getter and the preroll and postroll ones after it omit the
            // usual Font suffix in their names.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ラジオボタンＯＮ"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteRadioPrerollOn
        {
            // Same 11 pt bold instance as the preroll title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ラジオボタンＯＦＦ"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteRadioPrerollOff
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"Lbポストロール"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteLbPostroll
        {
            // Same shared bold object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ラジオボタンＯＮ"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteRadioPostrollOn
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ラジオボタンＯＦＦ"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteRadioPostrollOff
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"秒"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigPlayerRemoteLabelPostrollSecond
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion

        #region "プロセスアンプ"ページ

        #region ビデオゲイン

        /// <summary>"ビデオゲイン"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoGainFont
        {
            // Each proc-amp control has an 11 pt regular label and a 9 pt regular value.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビデオゲイン値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoGainValueFont
        {
            // The value uses 9 pt regular, two points below its label.
            get { return TAHOMA_9PT; }
        }

        #endregion

        #region クロマゲイン

        /// <summary>"クロマゲイン"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaGainFont
        {
            // Fixed 11 pt regular label.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クロマゲイン値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaGainValueFont
        {
            // 9 pt regular value, like the video gain value.
            get { return TAHOMA_9PT; }
        }

        #endregion

        #region クロマフェイズ

        /// <summary>"クロマフェイズ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaPhaseFont
        {
            // Fixed 11 pt regular label.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クロマフェイズ値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpChromaPhaseValueFont
        {
            // Same 9 pt regular instance.
            get { return TAHOMA_9PT; }
        }

        #endregion

        #region アジャスタブルブラックレベル

        /// <summary>"アジャスタブルブラックレベル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpBlackLevelFont
        {
            // Fixed 11 pt regular label.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アジャスタブルブラックレベル値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpBlackLevelValueFont
        {
            // Same 9 pt regular value font.
            get { return TAHOMA_9PT; }
        }

        #endregion

        #region 出力レベル

        /// <summary>"ビデオ出力レベル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoOutputLevelFont
        {
            // Fixed 11 pt regular label.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビデオ出力レベル値"表示フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpVideoOutputLevelValueFont
        {
            // Last proc-amp value, also 9 pt regular.
            get { return TAHOMA_9PT; }
        }

        #endregion

        #region 共通

        /// <summary>"ビデオを初期値に戻すボタン"フォントに関するプロパティです。</summary>
        static public Font ConfigPlayerProcAmpRestoreDefaultButtonFont
        {
            // German and Italian drop to 10 pt; others get 11 pt. For example "de-DE" gives 10 pt
            // and "es-ES" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German and Italian share one result through separate labels.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        #endregion

        #endregion

        #endregion
        #region 転送設定ポップアップ

        #region "転送/書き出し"ページ

        /// <summary>"転送/書き出しオプション設定可能なメディアファイルのフォーマットと処理"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportExportTransferLimitFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ムービー"グループフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デフォルトフィールドオーダー"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipDefaultFieldOrderTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"デフォルトフィールドオーダー"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipDefaultFieldOrderFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"グループフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipWithUnsupportedProfileGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipWithUnsupportedProfileFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipWithUnsupportedProfileSizeTitleFont
        {
            // Same regular object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipWithUnsupportedProfileSizeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipWithUnsupportedProfileScalingMethodTitleFont
        {
            // Same shared instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportClipWithUnsupportedProfileScalingMethodFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"スチル"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageGroupFont
        {
            // Default is written before the French case; order does not matter in a C# switch.
            // French gets 10 pt and every other language 11 pt. For example "fr-FR" gives 10 pt
            // and "de-DE" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Reached by every language except French.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                    // French is the only reduced language on this group title.
                    case Language.French:
                        result = TAHOMA_10PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>"スチル"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageFormatTitleFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageFormatFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageScalingMethodTitleFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"非対応プロファイルMXF/GXF"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageScalingMethodFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"デュレーション"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageDurationTitleFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"デュレーション"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageDurationFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"デュレーション"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferImportStillImageDurationUnitFont
        {
            // The unit shares the value font.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"AVCHD"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAvchdImportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"取り込みファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAvchdImportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"取り込みファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAvchdImportFileTypeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"注意事項"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAvchdImportMessageFont
        {
            // The notice text uses bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"AVI"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviExportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"トランスコード"フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviExportTranscodeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"トランスコード"グループフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"トランスコード"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeFileTypeTitleFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeFileTypeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeFormatTitleFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"フォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeFormatFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クォリティ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeQualityTitleFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"クォリティ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeQualityFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビットレート"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeBitrateTitleFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ビットレート"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeBitrateFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Mbps"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeBitrateUnitFont
        {
            // The unit label shares the value font.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"スケーリング"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeScalingTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"スケーリング"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeScalingFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Audioフォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeAudioFormatTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Audioフォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeAudioFormatFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"設定値を適用できるファイル分割方式"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeSegmentEncodingFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"設定値を適用できる方式"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferAviTranscodeClosedGopFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"MXF"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferMxfImportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"EiGERプロファイル取り込み"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferMxfImportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"EiGERプロファイル取り込み"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferMxfImportFileTypeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"XDCAM"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamImportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"取り込みファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamImportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"取り込みファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamImportFileTypeFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ピクチャ/オーディオ取り込み対象外"フォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamExImportMessageFont
        {
            // Bold notice text, like the AVCHD notice.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"XDCAM EX"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamExImportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"取り込みファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamExImportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"取り込みファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferXdcamExImportFileTypeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P2"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferP2ImportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"取り込みファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferP2ImportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"取り込みファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferP2ImportFileTypeFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ピクチャ/オーディオ取り込み対象外"フォントに関するプロパティです。</summary>
        static public Font ConfigTransferP2ImportMessageFont
        {
            // Bold notice text.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"GF"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferGfImportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"取り込みファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferGfImportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"取り込みファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferGfImportFileTypeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ムービー"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferPlaylistExportGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ファイルタイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigTransferPlaylistExportFileTypeTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ファイルタイプ"表示フォントに関するプロパティです。</summary>
        static public Font ConfigTransferPlaylistExportFileTypeFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #endregion
        #region GPI設定ポップアップ

        #region "GPI入力"ページ

        /// <summary>"INPUT"フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTitleFont
        {
            // GPI input page header and navigation controls use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"INPUT番号"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputNumberFont
        {
            // Same bold instance as the header.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"▲前へ"ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputPreviousButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"▼次へ"ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputNextButtonFont
        {
            // Same bold object as the previous button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"トリガ設定"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerSettingsGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"チャンネル"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerChannelTitleFont
        {
            // Trigger settings use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"R-1"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerChannelR1Font
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P-1"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerChannelP1Font
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"P-2"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerChannelP2Font
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アクション"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerActionTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"アクション"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerActionFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"動作設定"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerActiveTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"HIGHで実行"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerActiveHighFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"LOWで実行"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerActiveLowFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"メインキー"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerKeyTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"F1"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerKeyValueFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"※説明付き"注釈表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiInputTriggerNoticeKeyFont
        {
            // The notice uses bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion

        #region "GPI出力"ページ

        /// <summary>"OUTPUT"フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTitleFont
        {
            // GPI output header at 11 pt bold, like the input page.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"OUTPUT"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputNumberFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"▲前へ"ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputPreviousButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"▼次へ"ボタンのフォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputNextButtonFont
        {
            // Same bold object as the previous button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"設定"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTriggerSettingsGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"OUTPUT1アクション"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTriggerNameTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ダウンリカバリコントロール"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTriggerNameFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"動作ロジック"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTriggerActiveTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"HIGHで実行"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTriggerActiveHighFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"LOWで実行"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTriggerActiveLowFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Parallel OUTPUTの設定1と設定2で端子が重複している場合は、終了したアクションを優先して出力します。"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputMessageFont
        {
            // Bold message text.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"TALLYの動作設定"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTallyTitleFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"ENTER TC、EXIT TC、END TCのSPECIFIED TC到達時にOUTPUT2-5を出力する。"表示フォントに関するプロパティです。</summary>
        static public Font ConfigGpiOutputTallyFont
        {
            // Same 11 pt regular instance.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #endregion
        #region 任意設定ポップアップ

        #region "可変速再生"ページ

        /// <summary>"変速可能スピード設定"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigShuttleSpeedTitleFont
        {
            // Bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"1倍速未満"表示フォントに関するプロパティです。</summary>
        static public Font ConfigShuttleSpeedFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #region "変速サーチ設定"ページ

        /// <summary>"変速サーチ設定"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigVarSettingTitleFont
        {
            // Bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"～"表示フォントに関するプロパティです。</summary>
        static public Font ConfigVarSettingFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #region "その他"ページ

        /// <summary>"アンプ初期化コマンド動作"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscAmpCommandBehaviorGroupFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"動作モード"タイトルフォントに関するプロパティです。</summary>
        static public Font ConfigMiscAmpEraseIdModeTitleFont
        {
            // This title uses bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"動作モード"表示フォントに関するプロパティです。</summary>
        static public Font ConfigMiscAmpEraseIdModeFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        #endregion

        #endregion

        #region メッセージポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupOkButtonFont
        {
            // Fixed 11 pt bold for OK; only Cancel and Apply in this popup switch on language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt. Most popup Cancel getters below use this
            // same switch. For example "de-DE" gives 9 pt and "fr-FR" gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German gets two points less than the default.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian gets one point less than the default.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // English, French, Spanish, Japanese and both Chinese values keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「はい」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupYesButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「いいえ」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupNoButtonFont
        {
            // Same bold instance as Yes.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「適用」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupApplyButtonFont
        {
            // German drops to 9 pt; every other language, Italian included, gets 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language on Apply.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian keeps 11 pt here although its Cancel button shrinks to 10 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「中止」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupAbortButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「再試行」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupRetryButtonFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「無視」ボタンのフォントに関するプロパティです。</summary>
        static public Font MessagePopupIgnoreButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>メッセージテキストのフォントに関するプロパティです。</summary>
        static public Font MessagePopupMessageFont
        {
            // Message text uses 11 pt bold in every language.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>チェックボックスメッセージテキストのフォントに関するプロパティです。</summary>
        static public Font MessagePopupCheckBoxMessageFont
        {
            // Same bold object as the message text.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region リストポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupOkButtonFont
        {
            // Fixed 11 pt bold, like the message popup's OK.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupCancelButtonFont
        {
            // Same rule as the message popup's Cancel: German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「はい」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupYesButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「いいえ」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupNoButtonFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「適用」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupApplyButtonFont
        {
            // German 9 pt, others 11 pt, matching the message popup's Apply.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian and all others keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「中止」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupAbortButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「再試行」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupRetryButtonFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「無視」ボタンのフォントに関するプロパティです。</summary>
        static public Font ListPopupIgnoreButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>テキストのフォントに関するプロパティです。</summary>
        static public Font ListPopupTextFont
        {
            // The list text uses 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region 可変速再生コントローラ

        #region Closeモード
        /// <summary>可変速再生ボタンのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotrollerCloseButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion
        #region Openモード

        /// <summary>"1/4 1/3 1/2...."ラベルのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotroller2ScaleFont
        {
            // The scale labels use Tahoma, not the monospaced face.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「再生速度」ラベルのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotroller2PlaySpeedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"4.00"ラベルのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotroller2PlaySpeedFont
        {
            // The speed value also uses Tahoma 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"Prev"ボタンのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotroller2PreviousButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"Next"ボタンのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotroller2NextButtonFont
        {
            // Same bold instance as the previous button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"Close"ボタンのフォントに関するプロパティです。</summary>
        static public Font VariableSpeedPlaybackCotroller2CloseButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion

        #endregion
        #region クリップ情報ポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font AllClipsPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font AllClipsPopupColumnHeaderFont
        {
            // 9 pt bold header, like the other list views.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>クリップ情報項目フォントに関するプロパティです。</summary>
        static public Font AllClipsPopupItemFont
        {
            // Rows use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion
        #region フォルダ監視ポップアップ

        /// <summary>開始ボタンのフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupStartButtonFont
        {
            // Every item in the watch-folder popup returns the shared 11 pt bold instance, with no
            // language switch.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>閉じるボタンのフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupCloseButtonFont
        {
            // Same bold instance; no German or Italian reduction on this Close button.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>監視中のフォルダの説明表示のフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupBinFolderFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>FTPサーバ設定タイトルのフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupFtpGroupFont
        {
            // Same shared bold object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>ユーザ名タイトルのフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupUserNameTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>ユーザ名のフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupUserNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>パスワードタイトルのフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupPasswordTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>パスワードのフォントに関するプロパティです。</summary>
        static public Font WatchFolderPopupPasswordFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion
        #region FTPの設定ポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt, like the other popup Cancel buttons.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「ユーザ名」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupUserNameTitleFont
        {
            // Unlike the FTP page of the config popup, this popup uses bold for titles and inputs.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ユーザ名」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupUserNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「パスワード」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupPasswordTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「パスワード」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupPasswordFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「最大クライアント数」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupMaxClientsTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「最大クライアント数」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupMaxClientsFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「取り込み先BIN」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupTargetBinTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「取り込み先BIN」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerSettingPopupTargetBinFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion
        #region FTPの登録設定ポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「接続テスト」ボタンのフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupConnectionTestButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「設定名」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupSettingNameTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「設定名」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupSettingNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ホスト名」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupHostNameTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ホスト名」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupHostNameFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ポート番号」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupPortNumberTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ポート番号」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupPortNumberFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>入力可能なポート番号の注釈のフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupPortNumberRangeFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ディレクトリ」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupDirectoryTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ディレクトリ」入力の例のフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupDirectoryExampleFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ディレクトリ」入力欄のフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupDirectoryFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ユーザ名」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupUserNameTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「ユーザ名」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupUserNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「パスワード」タイトルフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupPasswordTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「パスワード」入力フィールドフォントに関するプロパティです。</summary>
        static public Font FtpServerRegistrationSettingPopupPasswordFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region 終了ポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font ExitPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font ExitPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>確認メッセージテキストのフォントに関するプロパティです。</summary>
        static public Font ExitPopupConfirmationFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>詳細メッセージテキストのフォントに関するプロパティです。</summary>
        static public Font ExitPopupDetailFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了オプションラジオボタングループのフォントに関するプロパティです。</summary>
        static public Font ExitPopupExitTypeListFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region 保守ポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font MaintenancePopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font MaintenancePopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>メッセージテキストのフォントに関するプロパティです。</summary>
        static public Font MaintenancePopupMessageFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>パスワードタイトルフォントに関するプロパティです。</summary>
        static public Font MaintenancePopupPasswordTitleFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>パスワード入力フィールドフォントに関するプロパティです。</summary>
        static public Font MaintenancePopupPasswordFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion
        #region デバイス検出ポップアップ

        /// <summary>「取り込み」ボタンのフォントに関するプロパティです。</summary>
        static public Font DetectDevicePopupImportButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「書き出し」ボタンのフォントに関するプロパティです。</summary>
        static public Font DetectDevicePopupExportButtonFont
        {
            // Japanese 10 pt, others 11 pt, the same rule as the BIN view's export button.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese is the only reduced language.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font DetectDevicePopupCancelButtonFont
        {
            // Unlike most popup Cancel getters, this one has no language switch, so German and
            // Italian get 11 pt here.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>メッセージテキストのフォントに関するプロパティです。</summary>
        static public Font DetectDevicePopupMessageFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }
        #endregion

        #region 書き出しポップアップ

        /// <summary>リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font ExportPopupListViewColumnHeaderFont
        {
            // 9 pt bold header.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リストビューの項目名フォントに関するプロパティです。</summary>
        static public Font ExportPopupListViewItemFont
        {
            // Rows use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「書き出し」ボタンのフォントに関するプロパティです。</summary>
        static public Font ExportPopupStartButtonFont
        {
            // French drops to 9 pt; others get 11 pt. For example "fr-FR" gives 9 pt and "de-DE"
            // gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French is the only reduced language.
                    case Language.French:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「閉じる」ボタンのフォントに関するプロパティです。</summary>
        static public Font ExportPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt, the same rule as the popup Cancel buttons.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「ファイル名変更」ボタンのフォントに関するプロパティです。</summary>
        static public Font ExportPopupRenameButtonFont
        {
            // Japanese 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese is the only reduced language.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「書き出し先」タイトルフォントに関するプロパティです。</summary>
        static public Font ExportPopupDestinationTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「書き出し先」名称表示フォントに関するプロパティです。</summary>
        static public Font ExportPopupDestinationFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region 取り込みポップアップ

        /// <summary>リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font ImportPopupListViewColumnHeaderFont
        {
            // 9 pt bold header, like the export popup.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>リストビューの項目名フォントに関するプロパティです。</summary>
        static public Font ImportPopupListViewItemFont
        {
            // Rows use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「取り込み」ボタンのフォントに関するプロパティです。</summary>
        static public Font ImportPopupStartButtonFont
        {
            // Same rule as the export popup's start button: French 9 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French is the only reduced language.
                    case Language.French:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「閉じる」ボタンのフォントに関するプロパティです。</summary>
        static public Font ImportPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「ファイル名変更」ボタンのフォントに関するプロパティです。</summary>
        static public Font ImportPopupRenameButtonFont
        {
            // Japanese 10 pt, others 11 pt, matching the export popup's rename button.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese is the only reduced language.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「取り込み先」タイトルフォントに関するプロパティです。</summary>
        static public Font ImportPopupDestinationTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「取り込み先」名称表示フォントに関するプロパティです。</summary>
        static public Font ImportPopupDestinationFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region クリッププロパティポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Cancel」ボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「Appy」ボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupApplyButtonFont
        {
            // German 9 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language on Apply.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian and all others keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>"クリップ情報"タブボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupClipInfoTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"メディア情報"タブボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaInfoTabFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"タイムコード"タブボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupTimecodeTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"クリップ名"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupClipNameTitleFont
        {
            // Titles and values in this popup use 11 pt bold, except timecode values, which use
            // Lucida Console.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"クリップ名"入力フィールドフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupClipNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"場所"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupBinFolderTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"場所"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupBinFolderFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"コンテナフォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupContainerTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"コンテナフォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupContainerFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ビデオフォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupVideoFormatTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ビデオフォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupVideoFormatFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオフォーマット"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAudioFormatTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオフォーマット"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAudioFormatFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"インタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupInTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"インタイム"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupInTcFont
        {
            // 11 pt Lucida Console so in-point digits keep a fixed width.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"アウトタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupOutTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アウトタイム"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupOutTcFont
        {
            // Same monospaced instance.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupDurationTcFont
        {
            // Same monospaced 11 pt object.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"参照カウント"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupRefCountTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"参照カウント"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupRefCountFont
        {
            // Counts use Tahoma, not the monospaced face used for timecodes.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ペアリングクリップ"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupPairingClipTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ペアリングクリップ"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupPairingClipFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"作成日時"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupCreatedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"作成日時"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupCreatedFont
        {
            // Dates use Tahoma, not Lucida Console.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"更新日時"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupModifiedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"更新日時"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupModifiedFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アルファチャンネル"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAlphaChannelTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アルファチャンネル"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAlphaChannelFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオゲイン"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAudioGainTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオゲイン"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAudioGainFont
        {
            // Gain values use Tahoma.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"dB"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAudioGainUnitFont
        {
            // The unit shares the value font.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ロック"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupLockedFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ファイルパス"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupFilePathTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ファイルパス"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupFilePathFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"メディア参照カウント"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaRefCountTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"メディア参照カウント"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaRefCountFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ファイルサイズ"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupFileSizeTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ファイルサイズ"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupFileSizeFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"インタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaInTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"インタイム"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaInTcFont
        {
            // 11 pt Lucida Console, matching the clip in-point value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"アウトタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaOutTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アウトタイム"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaOutTcFont
        {
            // Same monospaced instance.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaDurationTcFont
        {
            // Same monospaced 11 pt object.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"作成日時"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaCreatedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"作成日時"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaCreatedFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"更新日時"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaModifiedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"更新日時"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupMediaModifiedFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"全てのクリップを同じ時間に設定"ボタンのフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupAllClipsButtonFont
        {
            // Both Chinese values, Italian and Spanish drop to 10 pt; others get 11 pt. For
            // example "zh-CN" gives 10 pt and "de-DE" gives 11 pt, since German has no case here.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Simplified and traditional Chinese share the 10 pt result.
                    case Language.ChineseSimplified:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.ChineseTraditional:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Italian and Spanish share the Chinese size here.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Spanish:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // English, French, German and Japanese keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>"ソースの時間を"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupReplaceTcTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソースの時間"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupSourceTcFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"指定時間"表示フォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupSpecifyStartTcFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"開始タイムコード"タイトルフォントに関するプロパティです。</summary>
        static public Font ClipPropertyPopupStartTcFont
        {
            // Monospaced 11 pt for the start timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        #endregion
        #region プレイリストプロパティポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Cancel」ボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「Appy」ボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupApplyButtonFont
        {
            // German 9 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian and all others keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>"プレイリスト情報"タブボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupPlaylistInfoTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"タイムコード"タブボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupTimecodeTabFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント一括指定"タブボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupAllEventsTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"プレイリスト名"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupPlaylistNameTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"プレイリスト名"入力フィールドフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupPlaylistNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"場所"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupBinFolderTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"場所"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupBinFolderFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupDurationTcFont
        {
            // 11 pt Lucida Console for the duration value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"含まれるイベント数"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupEventCountTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"含まれるイベント数"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupEventCountFont
        {
            // Counts use Tahoma.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"参照カウント"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupRefCountTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"参照カウント"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupRefCountFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ペアリングプレイリスト"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupPairingTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ペアリングプレイリスト"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupPairingFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"作成日時"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupCreatedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"作成日時"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupCreatedFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"更新日時"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupModifiedTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"更新日時"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupModifiedFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アルファチャンネル"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupAlphaChannelTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アルファチャンネル"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupAlphaChannelFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ロック"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupLockedFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソースの時間を"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupReplaceTcTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソースの時間"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupSourceTcFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"指定時間"表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupSpecifyStartTcFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"開始タイムコード"タイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupStartTcFont
        {
            // Monospaced 11 pt for the start timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"イベントの設定に従う"テキストのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupAccordingToEventSettingFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"STARTのエフェクトを"のチェックボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupChangeStartEffectEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"STARTのエフェクトを一括削除"のチェックボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupRemoveAllStartEffectEnableFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"STARTのエフェクトを一括追加"のチェックボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupAddStartEffectEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードインのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeInEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードインのリストボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeInListFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目のタイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeInDurationTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目値表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeInDurationTcFont
        {
            // 11 pt Lucida Console for the fade-in duration.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目単位表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeInDurationUnitFont
        {
            // The unit uses Tahoma, not the face of the value.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ENDのエフェクトを"のチェックボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupChangeEndEffectEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ENDのエフェクトを一括削除"のチェックボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupRemoveAllEndEffectEnableFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ENDのエフェクトを一括追加"のチェックボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupAddEndEffectEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウトのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeOutEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウトのリストボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeOutListFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目のタイトルフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeOutDurationTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目値表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeOutDurationTcFont
        {
            // 11 pt Lucida Console for the fade-out duration.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目単位表示フォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupFadeOutDurationUnitFont
        {
            // Tahoma unit beside a monospaced value.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時アクションのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupEndEffectActionEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時アクションのリストボックスのフォントに関するプロパティです。</summary>
        static public Font PlaylistPropertyPopupEndEffectActionListFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region イベントプロパティポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>「Cancel」ボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「Appy」ボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupApplyButtonFont
        {
            // German 9 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian and all others keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「＜前へ」ボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupPreviousButtonFont
        {
            // French 10 pt, Italian 9 pt, others 11 pt. For example "it-IT" gives 9 pt and "de-DE"
            // gives 11 pt, since German has no case here.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French loses one point.
                    case Language.French:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Italian loses two points, the opposite order to the Cancel buttons, where
                    // German gets 9 pt and Italian 10 pt.
                    case Language.Italian:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「次へ＞」ボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupNextButtonFont
        {
            // Fixed 11 pt bold for every language, even though the previous button beside it
            // shrinks for French and Italian.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"プロパティ初期化"ボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupDefaultButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント情報"タブボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEventInfoTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"GPI制御"タブボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupGpiTabFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"タイムコード"タブボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupTimecodeTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"スタートエフェクト設定"タブボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupStartEffectTabFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"エンドエフェクト設定"タブボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndEffectTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント名"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEventNameTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント名"入力フィールドフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEventNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"インタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupInTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"インタイム"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupInTcFont
        {
            // Monospaced 11 pt in-point value.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"アウトタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupOutTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アウトタイム"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupOutTcFont
        {
            // Same monospaced instance.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupDurationTcTitleFont
        {
            // Fixed 11 pt bold title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"デュレーションタイム"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupDurationTcFont
        {
            // Same monospaced 11 pt object.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"タイプ"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupTypeTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"タイプ"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupTypeFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アルファチャンネル"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupAlphaChannelTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"アルファチャンネル"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupAlphaChannelFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソース名"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupSourceNameTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソース名"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupSourceNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオゲイン"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupAudioGainTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オーディオゲイン"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupAudioGainFont
        {
            // Gain value in Tahoma.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"dB"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupAudioGainUnitFont
        {
            // The unit shares the value font.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"GPI制御の有効／無効"を設定するチェックボックスを表示するラベルのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupTriggerGpiEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"トリガー名"を表示するテキストボックスのラベルのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupTriggerNameFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント開始位置"表示のフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupStartOfEventFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"イベント終了位置"表示のフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndOfEventFont
        {
            // Same shared object.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"開始"表示のフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupStartPlusFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"開始タイムコード"表示のフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupStartPlusTcFont
        {
            // Monospaced 11 pt offset timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"終了"表示のフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndMinusFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"終了タイムコード"表示のフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndMinusTcFont
        {
            // Same monospaced instance.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"エフェクト設定内容を全てリセットしてもよろしいですか？"メッセージのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupConfirmationFont
        {
            // Fixed 11 pt bold message.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードインのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeInEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードインのリストボックスのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeInListFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目のタイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeInTimeTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目値表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeInTimeTcFont
        {
            // Monospaced fade-in duration.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フェードイン時間項目単位表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeInTimeUnitFont
        {
            // Tahoma unit.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウトのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeOutEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウトのリストボックスのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeOutListFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目のタイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeOutTimeTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目値表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeOutTimeTcFont
        {
            // Monospaced fade-out duration.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>フェードアウト時間項目単位表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupFadeOutTimeUnitFont
        {
            // Tahoma unit.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時アクションのオンオフボタンのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndEffectActionEnableFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>終了時アクションのリストボックスのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndEffectActionListFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>α設定について 説明テキストのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupEndEffectAlphaModeMessageFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソースの時間を"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupReplaceTcTitleFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"ソースの時間"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupSourceTcFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"指定時間"表示フォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupSpecifyStartTcFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"開始タイムコード"タイトルフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupStartTcFont
        {
            // Monospaced 11 pt start timecode.
            get { return LUCIDA_CONSOLE_11PT_BOLD; }
        }

        /// <summary>"イベントの設定に従う"テキストのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupAccordingToEventSettingFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"マスターイベントの時間データを使用可能"テキストのフォントに関するプロパティです。</summary>
        static public Font EventPropertyPopupTimecodeSettingMessageFont
        {
            // Fixed 11 pt bold message.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region BIN選択

        /// <summary>
        /// Fixed 11 pt bold for the BIN selection popup's OK button in every language.
        /// </summary>
        static public Font BinSelectionPopupOkButtonFont
        {
            // Same shared 11 pt bold instance as the other popup OK buttons.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>
        /// Font for this popup's Cancel button, sized by language with the same switch as the other
        /// popup Cancel buttons.
        /// </summary>
        static public Font BinSelectionPopupCancelButtonFont
        {
            // German 9 pt, Italian 10 pt, others 11 pt. For example "de-DE" gives 9 pt and "it-IT"
            // gives 10 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German two points down.
                    case Language.German:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Italian one point down.
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// Folder list font for the BIN selection popup.
        /// </summary>
        static public Font BinSelectionPopupBinFolderListFont
        {
            // Same 11 pt bold as the BIN view's folder lists.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>
        /// Message text font for the BIN selection popup.
        /// </summary>
        static public Font BinSelectionPopupMessageFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #region ドライブ取り外しポップアップ

        /// <summary>「Remove」ボタンのフォントに関するプロパティです。</summary>
        static public Font RemoveDevicePopupRemoveButtonFont
        {
            // German 10 pt, Italian 9 pt, others 11 pt. For example "it-IT" gives 9 pt and "fr-FR"
            // gives 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German one point down.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Italian two points down.
                    case Language.Italian:
                        result = TAHOMA_9PT_BOLD;
                        break;
                    // Every other language keeps 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「Close」ボタンのフォントに関するプロパティです。</summary>
        static public Font RemoveDevicePopupCloseButtonFont
        {
            // German 10 pt, others 11 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // German is the only reduced language.
                    case Language.German:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Italian and all others keep 11 pt.
                    default:
                        result = TAHOMA_11PT_BOLD;
                        break;
                }
                return result;
            }
        }

        #endregion
        #region バージョン/ライセンス情報ポップアップ

        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font AboutT2PopupOkButtonFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"バージョン情報"タブボタンのフォントに関するプロパティです。</summary>
        static public Font AboutT2PopupVersionInfoTabFont
        {
            // Fixed 11 pt bold tab.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"オープンソースライセンス情報"タブボタンのフォントに関するプロパティです。</summary>
        static public Font AboutT2PopupLicenseInfoTabFont
        {
            // Same bold instance.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>製品名のフォントに関するプロパティです。</summary>
        static public Font AboutT2PopupProductNameFont
        {
            // Uses the 28 pt bold italic field, the largest font the class defines and its only
            // italic one.
            get { return TAHOMA_28PT_BOLD_ITALIC; }
        }

        /// <summary>バージョン フォントに関するプロパティです。</summary>
        static public Font AboutT2PopupVersionFont
        {
            // Fixed 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>著作権情報フォントに関するプロパティです。</summary>
        static public Font AboutT2PopupCopyrightFont
        {
            get { return TAHOMA_11PT; }
        }

        /// <summary>バージョン情報リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font AboutT2PopupVersionListViewColumnHeaderFont
        {
            // 9 pt bold header.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>バージョン情報リストビューの項目名フォントに関するプロパティです。</summary>
        static public Font AboutT2PopupVersionListViewItemFont
        {
            // Rows use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>ライセンス情報リストビューの項目名ヘッダーフォントに関するプロパティです。</summary>
        static public Font AboutT2PopupLicenseListViewColumnHeaderFont
        {
            // 9 pt bold header.
            get { return TAHOMA_9PT_BOLD; }
        }

        /// <summary>ライセンス情報リストビューの項目名フォントに関するプロパティです。</summary>
        static public Font AboutT2PopupLicenseListViewItemFont
        {
            // Rows use 11 pt bold.
            get { return TAHOMA_11PT_BOLD; }
        }

        #endregion
        #endregion
        #region ウィンドウ
        #region 転送モニター

        /// <summary>「取り込み」の開始ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorImportButtonFont
        {
            // Transfer monitor buttons default to 12 pt bold, one point above the popups' usual
            // button size.
            get { return TAHOMA_12PT_BOLD; }
        }

        /// <summary>「書き出し」の開始ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorExportButtonFont
        {
            // Japanese 10 pt, others 12 pt. For example "ja-JP" gives 10 pt and "de-DE" gives 12
            // pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese loses two points here.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 12 pt.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「削除」の開始ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorDeleteButtonFont
        {
            // French and Italian 10 pt, others 12 pt.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // French and Italian share the 10 pt result.
                    case Language.French:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    case Language.Italian:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 12 pt.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                return result;
            }
        }

        /// <summary>「クリア」の開始ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorClearButtonFont
        {
            // Fixed 12 pt bold.
            get { return TAHOMA_12PT_BOLD; }
        }

        /// <summary>リストビューのコンテンツ項目名前ヘッダーフォントに関するプロパティです。</summary>
        static public Font TransferDataGridViewColumnHeadersFont
        {
            // Grid headers use 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>「取り込み」「書き出し」の行にある文言のフォントに関するプロパティです。</summary>
        static public Font TransferViewLabelFont
        {
            // Fixed 10 pt bold.
            get { return TAHOMA_10PT_BOLD; }
        }

        #endregion

        #region トランスフォーム画面
        /// <summary>「OK」ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorOkButtonFont
        {
            // Fixed 12 pt bold, matching the transfer monitor buttons.
            get { return TAHOMA_12PT_BOLD; }
        }

        /// <summary>「キャンセル」ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorCancelButtonFont
        {
            // Fixed 12 pt bold, no language switch.
            get { return TAHOMA_12PT_BOLD; }
        }

        /// <summary>「リネーム」ボタンのフォントに関するプロパティです。</summary>
        static public Font TransferMonitorRenameButtonFont
        {
            // Japanese 10 pt, others 12 pt, the same rule as the transfer monitor's export button.
            get
            {
                Font result;
                switch (CurrentLanguage)
                {
                    // Japanese is the only reduced language.
                    case Language.Japanese:
                        result = TAHOMA_10PT_BOLD;
                        break;
                    // Every other language keeps 12 pt.
                    default:
                        result = TAHOMA_12PT_BOLD;
                        break;
                }
                return result;
            }
        }

        #endregion
        #endregion
        #region VANC送出ON/OFFメッセージ

        /// <summary>メッセージテキストのフォントに関するプロパティです。</summary>
        static public Font FrontPanelLockMessageFont
        {
            // The same 16 pt bold instance as the main form's mode indicator.
            get { return TAHOMA_16PT_BOLD; }
        }
        #endregion

        #region "Remote Control"ページ

        /// <summary>"リモートコントロール"グループのグループタイトルフォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_groupRemoteControlFont
        {
            // Bold group title.
            get { return TAHOMA_11PT_BOLD; }
        }

        /// <summary>"Remote Delay"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelRemoteDelayFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Remote Delay Mode"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_comboRemoteDelayModeFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"↓Start Delay"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelStartDelayFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Start Delay的人入力フィールドフォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_textStartDelayFont
        {
            // Same shared object.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Start開始"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelStartFixFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"秒"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelStartDelayUnitFont
        {
            // The unit shares the 11 pt regular font.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"↓Stop Delay"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelStopDelayFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Stop Delay"入力フィールドフォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_textStopDelayFont
        {
            // Same regular instance.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"Stop開始"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelStopFixFont
        {
            // Fixed 11 pt regular.
            get { return TAHOMA_11PT; }
        }

        /// <summary>"秒"表示フォントに関するプロパティです。</summary>
        static public Font ConfigRemoteControl_labelStopDelayUnitFont
        {
            // Last getter in the class; the unit label uses the same 11 pt regular instance as the
            // stop-delay field.
            get { return TAHOMA_11PT; }
        }

        #endregion
    }
}
