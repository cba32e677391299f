/*
 * Supplies the System.Drawing.Font that each front-panel control should draw with, as static
 * properties on a partial subclass of FontManager, whose Tahoma and Lucida Console constants are
 * the only values returned. A language-dependent getter reads the private CurrentLanguage property
 * once, and that property maps the calling thread's CurrentUICulture name onto the nested Language
 * enum. The getter then switches on the result and returns either a case-specific size or its
 * default branch. The getters hold no state of their own, so the answer depends only on the
 * culture of the thread that reads it at that moment. A few config getters return
 * ConfigCategoryButtonFont from their default or shared cases instead of a constant, so a change
 * there spreads to them.
 */
using System.Drawing;
namespace Cytaria.UI.Graphics
{
	/// <summary>
	/// Hands out the font for each control of the front-panel touch screens. Most members return
	/// one fixed FontManager font. The rest switch on CurrentLanguage and shrink the font for
	/// languages whose labels would not otherwise fit. Every getter is evaluated on each read, so a
	/// control takes the size matching the UI culture at the moment it reads the property.
	/// </summary>
	public partial class FrontPanelFontManager
		: FontManager
	{
		//===================================================================================

		enum Language
		{
			/// <summary>
			/// CurrentLanguage is the only producer of these values, returning one member per
			/// matched culture name and English for everything else. The getters compare against
			/// member names alone, so reordering the members changes no font. A new member has no
			/// effect until CurrentLanguage returns it and at least one getter gains a case for it.
			/// Until then it would behave like English and take every default branch.
			/// </summary>
			ChineseSimplified,
			ChineseTraditional,
			English,
			French,
			German,
			Italian,
			Japanese,
			Spanish
		};

		//===================================================================================
		public static Font HeadlineFont
		{
			// Fixed 11pt bold with no language case, so a translated headline of any length gets
			// the same size in every culture. The getter runs on each read but always yields the
			// same constant.
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}
		/// <summary>
		/// Unlike its neighbours this is a public static field, not a getter. It is fixed when the
		/// type initialises, ignores the UI language, and any caller can reassign it for everyone.
		/// </summary>
		public static Font MenuFont = FontManager.TAHOMA_9PT_BOLD;

		/// <summary>
		/// Generic button size, 11pt bold for every culture. The language-aware button getters
		/// further down return FontManager constants directly rather than reading ButtonFont, so
		/// changing this value does not move their default branches.
		/// </summary>
		public static Font ButtonFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		/// <summary>
		/// Worked trace: a thread whose CurrentUICulture name is "it-IT" gets Language.Italian from
		/// CurrentLanguage and lands on the 8pt case. A thread on "it-CH" matches no culture name,
		/// becomes English, and gets the 11pt default. The smaller size therefore depends on the
		/// exact culture name, not on the language alone.
		/// </summary>
		public static Font SettingButtonFont
		{
			get {
				// French gets 9pt, and German, Italian and Spanish get 8pt, against the default of
				// 11pt. The longer labels in these languages need the room on setting buttons.
				switch (CurrentLanguage) {
					case Language.French:                return (FontManager.TAHOMA_9PT_BOLD);
					case Language.German:                return (FontManager.TAHOMA_8PT_BOLD);
					case Language.Italian:               return (FontManager.TAHOMA_8PT_BOLD);
					case Language.Spanish:               return (FontManager.TAHOMA_8PT_BOLD);
					default:                              return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// The order of the case labels has no effect, because a C# switch picks the single label
		/// equal to the value, so listing Italian before German changes nothing. English, both
		/// Chinese variants, French, Japanese and Spanish all reach the 11pt default.
		/// </summary>
		public static Font CancelButtonFont
		{
			get {
				// German drops to 9pt and Italian to 10pt. The same three-way pattern repeats on
				// most popup Cancel buttons below, so a new translation that changes the Cancel
				// label length probably needs all of them kept in step.
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// CurrentLanguage is read on each access and the result is not stored. A control that
		/// copies this Font once at construction keeps that size even if the thread's UI culture
		/// changes later, because nothing here notifies it.
		/// </summary>
		public static Font ApplyButtonFont
		{
			get {
				// Only German needs a smaller Apply label. The same German-only 9pt rule recurs on
				// every Apply button below.
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Regular weight, not bold, at 9pt. The item font below is regular 11pt, so list headers
		/// sit two points smaller than the rows they label. Neither has a language case.
		/// </summary>
		public static Font ListView_ColumnHeaderFont
		{
			get {
				return (FontManager.TAHOMA_9PT);
			}
		}

		public static Font ListView_ItemFont
		{
			get {
				return (FontManager.TAHOMA_11PT);
			}
		}

		//===================================================================================

		public static Font AppConfigButtonFont
		{
			// 12pt bold for every culture, while the neighbouring bin, view and transfer buttons
			// shrink for some languages. A longer translation of this button's label gets no
			// smaller fallback from this getter.
			get {
				return (FontManager.TAHOMA_12PT_BOLD);
			}
		}

		/// <summary>
		/// Worked trace: "de-DE" resolves to German and returns 9pt, but "de-AT" resolves to
		/// English and keeps the 12pt default. The three-point drop applies only to the exact
		/// culture names CurrentLanguage recognises.
		/// </summary>
		public static Font AppBinButtonFont
		{
			get {
				// German and Italian drop three points from the 12pt default to 9pt.
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Spanish steps down only one point, to 11pt, while the two Chinese cases go to 10pt.
		/// French, German, Italian and Japanese keep the 12pt default on this button even though
		/// some of them shrink on its neighbours.
		/// </summary>
		public static Font App3chViewButtonFont
		{
			get {
				// Spanish and both Chinese variants shrink this button. The Chinese cases show
				// that the rule follows label width, not alphabet.
				switch (CurrentLanguage) {
					case Language.Spanish:              return (FontManager.TAHOMA_11PT_BOLD);
					case Language.ChineseSimplified:    return (FontManager.TAHOMA_10PT_BOLD);
					case Language.ChineseTraditional:   return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Matches the Chinese cases of App3chViewButtonFont but has no Spanish case. In a Spanish
		/// UI the 3ch button therefore shows 11pt beside this button at 12pt.
		/// </summary>
		public static Font App1chViewButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Only the Chinese variants shrink here. The 1ch label fits at the default
					// size in every other language.
					case Language.ChineseSimplified:    return (FontManager.TAHOMA_10PT_BOLD);
					case Language.ChineseTraditional:   return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}

		/// <summary>
		/// German, Japanese, both Chinese variants and English keep the 12pt default here, even
		/// though German shrinks on the Bin button beside it. French ends up one point larger than
		/// Italian and Spanish.
		/// </summary>
		public static Font AppTransferButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Three languages step down by different amounts: French to 11pt, and Italian
					// and Spanish to 10pt.
					case Language.French:               return (FontManager.TAHOMA_11PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Spanish:              return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The title is Tahoma 10pt bold and the value below it is Lucida Console 11pt bold, so the
		/// value is a point larger than its own title. Most title and value pairs further down
		/// share one size instead.
		/// </summary>
		public static Font AppRemainingTitleFont {get{return(FontManager.TAHOMA_10PT_BOLD);}}
		public static Font AppRemainingRecordTimeFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		/// <summary>
		/// At 16pt bold the mode indicator is the largest App font. The clock beside it uses 11pt
		/// bold and the RAID state uses 9pt regular. None of the three has a language case.
		/// </summary>
		public static Font AppControlCenterModeIndicatorFont {get{return(FontManager.TAHOMA_16PT_BOLD);}}
		public static Font AppCurrentTimeFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AppRaidStateFont {get{return(FontManager.TAHOMA_9PT);}}

		//===================================================================================

		public static Font BinViewPreviewButtonFont
		{
			// The 11pt default is the common size of the bin view buttons, one point below the
			// 12pt App buttons. French, German and Spanish keep it on Preview, although they
			// shrink on Restore.
			get {
				switch (CurrentLanguage) {
					// Only Italian needs the one-point reduction.
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Worked trace: "fr-FR" resolves to French and gets 11pt, while "en-US" or any unmatched
		/// name resolves to English and gets 9pt. "ja-JP" resolves to Japanese, which has no case
		/// here, so it also falls to 9pt.
		/// </summary>
		public static Font BinViewEmptyButtonFont
		{
			get {
				// This switch runs the other way from the rest. French and Italian get a larger
				// 11pt font, while every other language, English included, gets the smaller 9pt
				// default.
				switch (CurrentLanguage) {
					case Language.French:               return (FontManager.TAHOMA_11PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_11PT_BOLD);
					default:                                return (FontManager.TAHOMA_9PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Four cases produce three sizes, and only the two Chinese variants, Japanese and English
		/// reach the 11pt default. Each case returns on its own, so moving one language to another
		/// size means editing only that language's line.
		/// </summary>
		public static Font BinViewRestoreButtonFont
		{
			get {
				// French takes the smallest size here (8pt), below German, Italian and Spanish
				// (10pt).
				switch (CurrentLanguage) {
					case Language.French:               return (FontManager.TAHOMA_8PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Spanish:              return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// The menu, import and three folder list getters all return 11pt bold with no language
		/// case. Only Preview, Empty, Restore and Export among the bin view buttons switch on the
		/// culture.
		/// </summary>
		public static Font BinViewMenuButtonFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		public static Font BinViewImportButtonFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		/// <summary>
		/// DetectDevicePopupExportButtonFont repeats this Japanese 10pt rule from the same 11pt
		/// default. TransferMonitorExportButtonFont applies it from a 12pt default, which makes its
		/// drop two points instead of one.
		/// </summary>
		public static Font BinViewExportButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Japanese, not a European language, is the one that needs the smaller Export
					// label.
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font BinViewBinTabFont
		{
			get {
				// The Bin, Browse and Recycle Bin tabs share one rule, German at 10pt. Keep the
				// three in step so the tab row stays uniform.
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:							return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Same German 10pt rule as the Bin tab. The three tab getters each hold their own switch
		/// rather than reading one another, so an edit to one does not reach the other two.
		/// </summary>
		public static Font BinViewBrowseTabFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:							return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font BinViewRecycleBinTabFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:							return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// The recycle bin and browse folder lists that follow use the same 11pt bold. None of the
		/// three lists has a German case, unlike the tabs above them.
		/// </summary>
		public static Font BinViewBinFolderListFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		public static Font BinViewRecycleBinFolderListFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		public static Font BinViewBrowseFolderListFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		/// <summary>
		/// The caption is 11pt bold, the column headers below drop to 9pt bold, and the row text to
		/// 10pt regular. One list therefore draws in three sizes and two weights.
		/// </summary>
		public static Font BinViewContentsListCaptionFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}
		public static Font BinViewContentsListThumbColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font BinViewContentsListNameColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font BinViewContentsListFormatColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		/// <summary>
		/// Detail names, icon names and the format column share 10pt regular Tahoma. Only the
		/// duration column switches face, to Lucida Console at the same 10pt.
		/// </summary>
		public static Font BinViewContentsListDetailNameFont
		{
			get {
				return (FontManager.TAHOMA_10PT);
			}
		}
		public static Font BinViewContentsListFormatFont {get{return(FontManager.TAHOMA_10PT);}}
		/// <summary>
		/// Timecode values use Lucida Console, a monospaced face. Digits therefore keep a fixed
		/// width and the text does not shift as the timecode counts. Their titles stay in Tahoma.
		/// </summary>
		public static Font BinViewContentsListDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_10PT);}}
		public static Font BinViewContentsListIconNameFont {get{return(FontManager.TAHOMA_10PT);}}

		//===================================================================================

		public static Font BinViewMenuItemViewFont
		{
			// Each BinViewMenuItem getter returns the 9pt bold constant directly, with no language
			// case. Their value equals the MenuFont field's initial value, but because they do not
			// read MenuFont, reassigning that field leaves every menu item unchanged.
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemViewIconFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemViewDetailsFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemRenameFolderFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemDeleteFolderFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}
		public static Font BinViewMenuItemPropertiesFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		public static Font BinViewMenuItemMoveFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemReleasePairingFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemConvertFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// The AVI, MXF and MXF OP1a conversion entries are separate getters that return the same
		/// constant. Changing one of them resizes only that submenu item.
		/// </summary>
		public static Font BinViewMenuItemConvertToAviFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemConvertToMxfFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemConvertToMxfOp1aFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// Every connection-creation item, one per connection kind in the names, returns 9pt bold.
		/// Adding a new connection kind means adding a getter here, since no shared property covers
		/// them.
		/// </summary>
		public static Font BinViewMenuItemCreateConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemCreateRemovableMediaConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemCreateXdcamConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemCreateXdcamExConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemCreateP2ConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// The delete and refresh connection items stay at 9pt bold in every culture, like the
		/// creation items above them.
		/// </summary>
		public static Font BinViewMenuItemDeleteConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemRefreshConnectionFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// Tools, sync backup, maintenance, about and shutdown each have a getter here, and the 1ch
		/// recorder and 1ch playlist player menus repeat the same set at the same 9pt bold.
		/// </summary>
		public static Font BinViewMenuItemToolsFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemSyncBackupFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemMaintenaceFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemAboutT2Font
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemShutdownFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// The import and export menu items, including the drive export entry, keep 9pt bold with
		/// no language case. They do not follow the Japanese rule of the Export button.
		/// </summary>
		public static Font BinViewMenuItemImportFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemImportSequenceFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemExportMediaFileFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemExportMediaFileToXDCAMDriveFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font BinViewMenuItemExportTwfFileFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		//===================================================================================

		public static Font ChannelViewTabFont
		{
			// Channel view tabs are 9pt bold, two points below the 11pt bin view tabs. They have
			// no German case, so a German UI shows them unchanged.
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}
		/// <summary>
		/// The playout mode label sits at 10pt bold, between the 9pt tab and menu fonts. The
		/// profile label is the only regular weight in the channel view group.
		/// </summary>
		public static Font ChannelViewPlayoutModeFont {get{return(FontManager.TAHOMA_10PT_BOLD);}}
		public static Font ChannelViewTabMenuFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font ChannelViewProfileLabelFont {get{return(FontManager.TAHOMA_9PT);}}

		//===================================================================================

		public static Font View3chRecorderClipNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View3chRecorderClipNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View3chRecorderCurrentTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The large 20pt monospaced readout is the main current timecode in the 3ch recorder view.
		/// Its elapsed counter below stays at 11pt.
		/// </summary>
		public static Font View3chRecorderCurrentTcFont {get{return(FontManager.LUCIDA_CONSOLE_20PT_BOLD);}}

		public static Font View3chRecorderElapsedTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The elapsed value is Lucida Console at 11pt, well below the 20pt current readout. The
		/// title above it shares the value's 11pt size.
		/// </summary>
		public static Font View3chRecorderElapsedTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		//===================================================================================

		public static Font View3chClipPlayerClipNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// Clip player rows mirror the recorder rows one for one, with a remaining counter where
		/// the recorder has elapsed, and every size is identical.
		/// </summary>
		public static Font View3chClipPlayerClipNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View3chClipPlayerCurrentTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// Same 20pt treatment for the clip player's current timecode as for the recorder above.
		/// </summary>
		public static Font View3chClipPlayerCurrentTcFont {get{return(FontManager.LUCIDA_CONSOLE_20PT_BOLD);}}

		public static Font View3chClipPlayerRemainingTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View3chClipPlayerRemainingTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		//===================================================================================
		public static Font View3chPlaylistPlayerPlaylistNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The playlist player has no 20pt readout. Its current timecode is 11pt Lucida Console
		/// like the remaining value, and the current and next event rows add two more 11pt bold
		/// title and value pairs.
		/// </summary>
		public static Font View3chPlaylistPlayerPlaylistNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View3chPlaylistPlayerCurrentEventNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View3chPlaylistPlayerCurrentEventNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View3chPlaylistPlayerNextEventNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View3chPlaylistPlayerNextEventNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View3chPlaylistPlayerCurrentTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View3chPlaylistPlayerCurrentTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		public static Font View3chPlaylistPlayerRemainingTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View3chPlaylistPlayerRemainingTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		//===================================================================================

		public static Font View1chRecorderMenuButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Worked trace: "es-ES" resolves to Spanish, which has no case here, so the switch takes
		/// the default and returns 11pt. "fr-FR" and "it-IT" return 10pt.
		/// </summary>
		public static Font View1chRecorderFixedLengthButtonFont
		{
			get {
				// French and Italian step down to 10pt. German and Spanish fit at the 11pt
				// default.
				switch (CurrentLanguage) {
					case Language.French:               return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// The Live and VTR mode buttons keep 11pt in every culture. Only the Remote button has
		/// language cases, so in a French, German or Italian UI the three mode buttons draw at two
		/// different sizes.
		/// </summary>
		public static Font View1chRecorderControlModeLiveButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderControlModeVtrButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View1chRecorderControlModeRemoteButtonFont
		{
			get {
				// French, Italian and German all shrink to 10pt on this button.
				switch (CurrentLanguage) {
					case Language.French:               return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font View1chRecorderClipNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderClipNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderBinFolderFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Only the title shrinks. Its value, View1chRecorderFixedLengthTcFont, stays at 11pt
		/// Lucida Console, so in an Italian or Spanish UI the title is two points smaller than the
		/// timecode it labels.
		/// </summary>
		public static Font View1chRecorderFixedLengthTcTitleFont
		{
			get {
				// Italian and Spanish drop two points, to 9pt, for this title.
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_9PT_BOLD);
					case Language.Spanish:          return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// From fixed length through current, each timecode row pairs an 11pt bold Tahoma title
		/// with an 11pt bold Lucida Console value, and none has a language case.
		/// </summary>
		public static Font View1chRecorderFixedLengthTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chRecorderDurationTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chRecorderMarkInTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderMarkInTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chRecorderMarkOutTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderMarkOutTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chRecorderCurrentTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderCurrentTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		/// <summary>
		/// The elapsed title and value both use 9pt, two points below the other timecode rows in
		/// this view. Title and value are kept at matching sizes.
		/// </summary>
		public static Font View1chRecorderElapsedTcTitleFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chRecorderElapsedTcFont {get{return(FontManager.LUCIDA_CONSOLE_9PT_BOLD);}}

		/// <summary>
		/// The format group caption is 11pt bold and its five data rows are 9pt bold. Each row is a
		/// separate getter with the same value, so a single row can be resized without touching the
		/// others.
		/// </summary>
		public static Font View1chRecorderFormatGroupFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chRecorderFormatData1Font {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chRecorderFormatData2Font {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chRecorderFormatData3Font {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chRecorderFormatData4Font {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chRecorderFormatData5Font {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		/// <summary>
		/// The 1ch recorder menu items use the bin view menu size of 9pt bold and take no language
		/// case. The schedule record toggle below is the only menu-area getter here that switches.
		/// </summary>
		public static Font View1chRecorderMenuItemUnloadFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemPropertiesFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemRenameFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemMarkerListFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemSetIngestNextClipNameFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemToolsFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemSyncBackupFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemMaintenanceFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemAboutT2Font
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chRecorderMenuItemShutdownFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// The default here is 9pt rather than 11pt. Worked trace: "it-IT" resolves to 7pt, a
		/// two-point drop, while "it-CH" resolves to English and stays at 9pt.
		/// </summary>
		public static Font View1chRecorderButtonToggleScheduleRecFont
		{
			get {
				switch (CurrentLanguage) {
					// Italian drops to 7pt, the smallest size in this class alongside German on
					// the Misc config button.
					case Language.Italian:          return (FontManager.TAHOMA_7PT_BOLD);
					default:                                return (FontManager.TAHOMA_9PT_BOLD);
				}
			}
		}

		/// <summary>
		/// The live view grid uses regular 11pt, the same as ListView_ItemFont, rather than the
		/// bold weight used by most of the recorder's labels.
		/// </summary>
		public static Font RecorderLiveViewDataGridViewFont
		{
			get {
				return (FontManager.TAHOMA_11PT);
			}
		}

		//===================================================================================

		public static Font View1chClipPlayerMenuButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Spanish alone drops three points, to 8pt. The Set and menu buttons nearby keep 11pt in
		/// every language, so a Spanish UI mixes 8pt and 11pt buttons.
		/// </summary>
		public static Font View1chClipPlayerPlaylistViewButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Only Spanish shrinks this button, and by three points, to 8pt.
					case Language.Spanish:              return (FontManager.TAHOMA_8PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font View1chClipPlayerSetButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerClipNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerClipNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerDurationTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		public static Font View1chClipPlayerMarkInTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerMarkInTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chClipPlayerMarkOutTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerMarkOutTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chClipPlayerCurrentTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chClipPlayerCurrentTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		/// <summary>
		/// The remaining title and value both drop to 9pt, like the recorder's elapsed row, and the
		/// playback speed label matches at 9pt bold. The current row above them stays at 11pt.
		/// </summary>
		public static Font View1chClipPlayerRemainingTcTitleFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chClipPlayerRemainingTcFont {get{return(FontManager.LUCIDA_CONSOLE_9PT_BOLD);}}
		public static Font View1chClipPlayerPlaybackSpeedFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chClipPlayerFormatGroupFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The clip player has one format data getter at 9pt bold, where the recorder has five. The
		/// playlist player's format data uses 11pt bold instead.
		/// </summary>
		public static Font View1chClipPlayerFormatDataFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		//===================================================================================
		public static Font View1chPlaylistPlayerMenuButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The clip view button keeps 11pt in every culture, whereas its counterpart on the clip
		/// player, the playlist view button, shrinks for Spanish.
		/// </summary>
		public static Font View1chPlaylistPlayerClipViewButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// List headers are 9pt bold and event names 10pt regular. The cue and duration values use
		/// 10pt Lucida Console beside 10pt regular Tahoma titles, one point below the 11pt rows
		/// outside the list.
		/// </summary>
		public static Font View1chPlaylistPlayerListViewThumbColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerListViewEventNameColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerListViewEventNameFont {get{return(FontManager.TAHOMA_10PT);}}
		public static Font View1chPlaylistPlayerListViewCueTcTitleFont {get{return(FontManager.TAHOMA_10PT);}}
		public static Font View1chPlaylistPlayerListViewCueTcFont {get{return(FontManager.LUCIDA_CONSOLE_10PT);}}
		public static Font View1chPlaylistPlayerListViewDurationTcTitleFont {get{return(FontManager.TAHOMA_10PT);}}
		public static Font View1chPlaylistPlayerListViewDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_10PT);}}

		public static Font View1chPlaylistPlayerPlaylistNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerPlaylistNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font View1chPlaylistPlayerCurrentTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerCurrentTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		/// <summary>
		/// The remaining row and playback speed use 9pt, matching the 1ch clip player, while the
		/// current timecode row stays at 11pt.
		/// </summary>
		public static Font View1chPlaylistPlayerRemainingTcTitleFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerRemainingTcFont {get{return(FontManager.LUCIDA_CONSOLE_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerPlaybackSpeedFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		/// <summary>
		/// Worked trace: a "ja-JP" thread gets 10pt here and on
		/// View1chPlaylistPlayerFormatTitleFont. The format data under that title has no case and
		/// stays at 11pt bold, so in Japanese the data is a point larger than its title.
		/// </summary>
		public static Font View1chPlaylistPlayerCurrentEventGroupFont
		{
			get {
				switch (CurrentLanguage) {
					// Japanese steps down to 10pt on this group caption, and on the format title
					// below.
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// The in, out and duration rows each pair an 11pt bold Tahoma title with an 11pt bold
		/// Lucida Console value, and none of them has a language case.
		/// </summary>
		public static Font View1chPlaylistPlayerInTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerInTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerOutTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerOutTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerDurationTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		/// <summary>
		/// The two Japanese getters each hold their own switch. Changing the group caption's rule
		/// does not change the format title.
		/// </summary>
		public static Font View1chPlaylistPlayerFormatTitleFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font View1chPlaylistPlayerFormatDataFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Each 1ch playlist player menu item returns 9pt bold, including the event and loop items
		/// written on one line. A new menu item that used another constant would stand out from the
		/// rest.
		/// </summary>
		public static Font View1chPlaylistPlayerMenuItemUnloadFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemPropertiesFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemRenameFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemCreateStillClipFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}
		/// <summary>
		/// The event effect, event properties and jump transition items are one-line getters, but
		/// they return the same 9pt bold as the multi-line menu getters around them.
		/// </summary>
		public static Font View1chPlaylistPlayerMenuItemEventEffectFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerMenuItemEventPropertiesFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerMenuItemEventJumpTransitionFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		public static Font View1chPlaylistPlayerMenuItemMarkerListFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemRemoteFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemPlayoutModeFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}
		public static Font View1chPlaylistPlayerMenuItemSyncFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font View1chPlaylistPlayerMenuItemLoopFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}

		public static Font View1chPlaylistPlayerMenuItemToolsFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemSyncBackupFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemMaintenanceFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemAboutT2Font
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		public static Font View1chPlaylistPlayerMenuItemShutdownFont
		{
			get {
				return (FontManager.TAHOMA_9PT_BOLD);
			}
		}

		/// <summary>
		/// The editor's bin folder name and contents list are both 11pt bold, with no language
		/// case.
		/// </summary>
		public static Font View1chPlaylistPlayerPlaylistEditorBinFolderNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// In an Italian UI the Add button is 9pt while the Close button beside it stays at 11pt,
		/// because Close only switches for German. In German both shrink, Add to 9pt and Close to
		/// 10pt.
		/// </summary>
		public static Font View1chPlaylistPlayerPlaylistEditorAddButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// German and Italian share 9pt on the playlist editor's Add button.
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font View1chPlaylistPlayerPlaylistEditorCloseButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Close buttons only shrink for German, by one point, to 10pt.
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font View1chPlaylistPlayerPlaylistEditorContentsListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The event effect editor's Apply follows the German-only 9pt Apply rule, and its Close
		/// below follows the German-only 10pt Close rule, each in its own switch.
		/// </summary>
		public static Font View1chPlaylistPlayerEventEffectEditorApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font View1chPlaylistPlayerEventEffectEditorCloseButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The effect tab and every fade in, fade out and end effect row use 11pt bold. Only the
		/// two fade time values switch face to Lucida Console.
		/// </summary>
		public static Font View1chPlaylistPlayerEventEffectEditor_EffectTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeInEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeInListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeInTimeTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeInTimeTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeInTimeUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeOutEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeOutListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeOutTimeTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeOutTimeTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorFadeOutTimeUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorEndEffectActionEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorEndEffectActionListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font View1chPlaylistPlayerEventEffectEditorEndEffectAlphaModeMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		//===================================================================================

		public static Font ConfigOkButtonFont {get{return(FontManager.TAHOMA_20PT_BOLD);}}

		/// <summary>
		/// The config buttons use a much larger scale than the popups: OK is fixed at 20pt, and
		/// Cancel, Apply and Default fall back to 20pt or 18pt. Worked trace: "de-DE" gets 16pt
		/// here, and "fr-FR" hits its own case but still receives 20pt.
		/// </summary>
		public static Font ConfigCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// The French case returns the same 20pt as the default, so French is
					// effectively unchanged on this button.
					case Language.French:           return (FontManager.TAHOMA_20PT_BOLD);
					// German takes the smallest Cancel size (16pt), with Italian and Spanish at
					// 18pt.
					case Language.German:               return (FontManager.TAHOMA_16PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_18PT_BOLD);
					case Language.Spanish:              return (FontManager.TAHOMA_18PT_BOLD);
					default:                                return (FontManager.TAHOMA_20PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Worked trace: "es-ES" resolves to Spanish, which has no case here, so the default 20pt
		/// applies. Both Chinese variants, Japanese and English also keep 20pt.
		/// </summary>
		public static Font ConfigApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// French and Italian drop to 18pt and German to 16pt. Spanish keeps the 20pt
					// default on Apply, unlike on Cancel.
					case Language.French:               return (FontManager.TAHOMA_18PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_16PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_18PT_BOLD);
					default:                                return (FontManager.TAHOMA_20PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Spanish at 12pt is six points below the 18pt default, the largest drop on any config
		/// button. Italian has no case and keeps 18pt.
		/// </summary>
		public static Font ConfigDefaultButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// The default here is 18pt, not the 20pt of the other config buttons. French
					// and German drop to 14pt, and Spanish further to 12pt.
					case Language.French:           return (FontManager.TAHOMA_14PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_14PT_BOLD);
					case Language.Spanish:              return (FontManager.TAHOMA_12PT_BOLD);
					default:                                return (FontManager.TAHOMA_18PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Worked trace: "ja-JP" resolves to Japanese, takes the default branch, reads
		/// ConfigCategoryButtonFont and returns 11pt. "de-DE" returns 10pt directly without reading
		/// ConfigCategoryButtonFont at all.
		/// </summary>
		public static Font ConfigGeneralButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					// The default returns the category font, not a fixed size. A change to
					// ConfigCategoryButtonFont therefore also changes this button for every
					// language except German.
					default:                                return (ConfigCategoryButtonFont);
				}
			}
		}

		/// <summary>
		/// This getter takes no input and has no language case. The General, Transfer and Misc
		/// getters read it, but it reads none of them, so there is no loop between them. Its value
		/// is the shared base those three fall back to.
		/// </summary>
		public static Font ConfigCategoryButtonFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}

		/// <summary>
		/// Worked trace: "it-IT" returns 10pt directly, while "fr-FR" takes the default, reads
		/// ConfigCategoryButtonFont and returns its 11pt.
		/// </summary>
		public static Font ConfigTransferButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Italian and Spanish drop to 10pt. Every other language follows
					// ConfigCategoryButtonFont.
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Spanish:              return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (ConfigCategoryButtonFont);
				}
			}
		}

		/// <summary>
		/// Worked trace: "zh-TW" resolves to ChineseTraditional, falls through to
		/// ConfigCategoryButtonFont and gets 11pt. "en-US" resolves to English and gets 8pt, and
		/// "de-DE" gets 7pt. English therefore draws smaller here than Chinese, French and
		/// Japanese.
		/// </summary>
		public static Font ConfigMiscButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// These four case labels fall through to share one result. Chinese, French and
					// Japanese keep the category font, German drops to 7pt, and English, Italian
					// and Spanish all take the 8pt default. Adding a case between them changes
					// which languages share the category font.
					case Language.ChineseSimplified:
					case Language.ChineseTraditional:
					case Language.French:
					case Language.Japanese:             return (ConfigCategoryButtonFont);
					case Language.German:               return (FontManager.TAHOMA_7PT_BOLD);
					default:                                return (FontManager.TAHOMA_8PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Config tabs are 11pt bold and, unlike the bin view tabs, have no German case.
		/// </summary>
		public static Font ConfigTabFont
		{
			get {
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}
		/// <summary>
		/// Worked trace: "ja-JP" gets 11pt, while "zh-CN", "en-US" and every other name get 9pt.
		/// </summary>
		public static Font ConfigNetworkDriveConnectButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// The direction is inverted again here. Japanese gets the larger 11pt font and
					// every other language gets 9pt.
					case Language.Japanese:             return (FontManager.TAHOMA_11PT_BOLD);
					default:                                return (FontManager.TAHOMA_9PT_BOLD);
				}
			}
		}
		/// <summary>
		/// Single-line form of the German-only Add button rule used on the user account form.
		/// </summary>
		public static Font ConfigFtpServerListAddButtonFont {get{switch(CurrentLanguage){case Language.German: return(FontManager.TAHOMA_9PT_BOLD);   default: return(FontManager.TAHOMA_11PT_BOLD);}}}
		/// <summary>
		/// French steps down to 10pt on this group caption. Every other language, including German,
		/// keeps 11pt.
		/// </summary>
		public static Font ConfigTransferImportStillImageGroupFont {get{switch(CurrentLanguage){case Language.French: return(FontManager.TAHOMA_10PT_BOLD); default: return(FontManager.TAHOMA_11PT_BOLD);}}}

		//===================================================================================

		public static Font MessagePopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// In the message popup only Cancel and Apply switch on the culture. OK, Yes, No, Abort,
		/// Retry and Ignore keep 11pt, so in a German UI a 9pt Cancel sits beside an 11pt OK.
		/// </summary>
		public static Font MessagePopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font MessagePopupYesButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font MessagePopupNoButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font MessagePopupApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font MessagePopupAbortButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font MessagePopupRetryButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font MessagePopupIgnoreButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The message text and check box text use bold 11pt, the same weight as the buttons, with
		/// no language case.
		/// </summary>
		public static Font MessagePopupMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font MessagePopupCheckBoxMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The list popup getters repeat the message popup's button set value for value, each as
		/// its own property. Changing a message popup rule therefore leaves the list popup
		/// untouched.
		/// </summary>
		public static Font ListPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ListPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font ListPopupYesButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ListPopupNoButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ListPopupApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font ListPopupAbortButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ListPopupRetryButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ListPopupIgnoreButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ListPopupTextFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The VariableSpeedPlaybackCotroller getters and the all-clips popup getters use fixed
		/// sizes: 11pt bold throughout, with 9pt bold only for the all-clips column header.
		/// </summary>
		public static Font VariableSpeedPlaybackCotrollerCloseButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font VariableSpeedPlaybackCotroller2ScaleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font VariableSpeedPlaybackCotroller2PlaySpeedTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font VariableSpeedPlaybackCotroller2PlaySpeedFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font VariableSpeedPlaybackCotroller2PreviousButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font VariableSpeedPlaybackCotroller2NextButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font VariableSpeedPlaybackCotroller2CloseButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AllClipsPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AllClipsPopupColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font AllClipsPopupItemFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Every watch folder control, Start and Close included, is 11pt bold with no language
		/// case. This Close does not follow the German 10pt rule of the other Close buttons.
		/// </summary>
		public static Font WatchFolderPopupStartButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupCloseButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupBinFolderFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupFtpGroupFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupUserNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupUserNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupPasswordTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font WatchFolderPopupPasswordFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// In the FTP server setting popup only Cancel switches on the culture. OK and every title
		/// and value field stay at 11pt bold.
		/// </summary>
		public static Font FtpServerSettingPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font FtpServerSettingPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font FtpServerSettingPopupUserNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupUserNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupPasswordTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupPasswordFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupMaxClientsTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupMaxClientsFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupTargetBinTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerSettingPopupTargetBinFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The registration popup keeps the same split: Cancel has the Italian and German cases,
		/// while OK, the connection test button and every title, value and example field stay at
		/// 11pt bold.
		/// </summary>
		public static Font FtpServerRegistrationSettingPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font FtpServerRegistrationSettingPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font FtpServerRegistrationSettingPopupConnectionTestButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupSettingNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupSettingNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupHostNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupHostNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupPortNumberTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupPortNumberFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupPortNumberRangeFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupDirectoryTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupDirectoryExampleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupDirectoryFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupUserNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupUserNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupPasswordTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FtpServerRegistrationSettingPopupPasswordFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The exit popup's Cancel switches on the culture, while OK, the confirmation, the detail
		/// and the exit type list stay at 11pt bold.
		/// </summary>
		public static Font ExitPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ExitPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font ExitPopupConfirmationFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ExitPopupDetailFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ExitPopupExitTypeListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The maintenance popup follows the same pattern. Its message, password title and password
		/// field are fixed at 11pt bold Tahoma, not Lucida Console.
		/// </summary>
		public static Font MaintenancePopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font MaintenancePopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font MaintenancePopupMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font MaintenancePopupPasswordTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font MaintenancePopupPasswordFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The detect device popup applies three different rules across its three buttons. Import
		/// is fixed at 11pt, Export shrinks for Japanese, and Cancel shrinks only for German and
		/// only to 10pt, not the 9pt that German gets on the other popup Cancel buttons.
		/// </summary>
		public static Font DetectDevicePopupImportButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font DetectDevicePopupExportButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font DetectDevicePopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font DetectDevicePopupMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// The export and import popups share one layout: 9pt bold headers, 11pt bold items and
		/// destination fields, and matching Start, Cancel and Rename rules, each kept in its own
		/// getter.
		/// </summary>
		public static Font ExportPopupListViewColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font ExportPopupListViewItemFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Worked trace: "fr-FR" gets 9pt on Start, a two-point drop, while "fr-BE" resolves to
		/// English and keeps 11pt.
		/// </summary>
		public static Font ExportPopupStartButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// French needs a smaller Start label on both the export and import popups.
					case Language.French:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font ExportPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Worked trace: "ja-JP" gets 10pt, and each other culture, including both Chinese
		/// variants, gets 11pt.
		/// </summary>
		public static Font ExportPopupRenameButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Japanese shrinks the Rename button on both the export and import popups, and
					// on the transfer monitor.
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font ExportPopupDestinationTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ExportPopupDestinationFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ImportPopupListViewColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font ImportPopupListViewItemFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ImportPopupStartButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.French:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font ImportPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font ImportPopupRenameButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font ImportPopupDestinationTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ImportPopupDestinationFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ClipPropertyPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font ClipPropertyPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font ClipPropertyPopupApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The three property tabs stay at 11pt bold with no language case, like the playlist and
		/// event property tabs further down.
		/// </summary>
		public static Font ClipPropertyPopupClipInfoTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ClipPropertyPopupMediaInfoTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ClipPropertyPopupTimecodeTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// All four cases return the same 10pt. French, German, Japanese and English get 11pt, so
		/// German, which shrinks on most Cancel and Apply buttons, keeps the full size here.
		/// </summary>
		public static Font ClipPropertyPopupAllClipsButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Italian, Spanish and both Chinese variants drop to 10pt on the All Clips
					// button.
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Spanish:              return (FontManager.TAHOMA_10PT_BOLD);
					case Language.ChineseSimplified:    return (FontManager.TAHOMA_10PT_BOLD);
					case Language.ChineseTraditional:   return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// Only the start timecode value uses Lucida Console. The replace title and the source and
		/// specify-start options beside it are Tahoma.
		/// </summary>
		public static Font ClipPropertyPopupReplaceTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ClipPropertyPopupSourceTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ClipPropertyPopupSpecifyStartTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font ClipPropertyPopupStartTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}

		/// <summary>
		/// In the playlist property popup Cancel and Apply switch on the culture, while the three
		/// tabs and every field row below are fixed.
		/// </summary>
		public static Font PlaylistPropertyPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font PlaylistPropertyPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font PlaylistPropertyPopupApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font PlaylistPropertyPopupPlaylistInfoTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupTimecodeTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupAllEventsTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupPlaylistNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupPlaylistNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupBinFolderTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupBinFolderFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPlaylistTypeTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPlaylistTypeFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupDurationTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// In this popup the monospaced values are the duration, the start timecode and the fade in
		/// and fade out durations. Counts, dates, names and check boxes stay in Tahoma.
		/// </summary>
		public static Font PlaylistPropertyPopupDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupEventCountTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupEventCountFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupRefCountTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupRefCountFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupPairingTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupPairingFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupCreatedTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupCreatedFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupModifiedTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupModifiedFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupAlphaChannelTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupAlphaChannelFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupLockedFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupReplaceTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupSourceTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupSpecifyStartTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupStartTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupAccordingToEventSettingFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupChangeStartEffectEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupRemoveAllStartEffectEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupAddStartEffectEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeInEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeInListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeInDurationTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeInDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeInDurationUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupChangeEndEffectEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupRemoveAllEndEffectEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupAddEndEffectEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeOutEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeOutListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeOutDurationTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeOutDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupFadeOutDurationUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupEndEffectActionEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font PlaylistPropertyPopupEndEffectActionListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Worked trace: "it-IT" gets 9pt, "fr-FR" gets 10pt and "de-DE" gets the 11pt default.
		/// </summary>
		public static Font EventPropertyPopupPreviousButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// French drops one point and Italian two on the Previous button. Next keeps
					// 11pt for all languages.
					case Language.French:               return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font EventPropertyPopupNextButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// German and Spanish keep 9pt here, although both shrink on ConfigDefaultButtonFont.
		/// </summary>
		public static Font EventPropertyPopupDefaultButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// The default here is already 9pt, and Italian drops further to 8pt.
					case Language.Italian:              return (FontManager.TAHOMA_8PT_BOLD);
					default:                                return (FontManager.TAHOMA_9PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The event property popup has five tabs, more than the clip and playlist property popups,
		/// and none of them shrinks for any language.
		/// </summary>
		public static Font EventPropertyPopupEventInfoTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupGpiTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupTimecodeTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupStartEffectTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEndEffectTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEventNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEventNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupInTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The in, out, duration, start-plus, end-minus and fade time values use Lucida Console.
		/// The type, source, gain and trigger fields use Tahoma.
		/// </summary>
		public static Font EventPropertyPopupInTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupOutTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupOutTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupDurationTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupDurationTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupTypeTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupTypeFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupAlphaChannelTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupAlphaChannelFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupColorSpacelTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupColorSpaceFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupSourceNameTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupSourceNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupAudioGainTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupAudioGainFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupAudioGainUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupTriggerGpiEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupTriggerNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupStartOfEventFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEndOfEventFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupStartPlusFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupStartPlusTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupEndMinusFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEndMinusTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupConfirmationFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeInEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeInListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeInTimeTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeInTimeTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeInTimeUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeOutEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeOutListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeOutTimeTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeOutTimeTcFont {get{return(FontManager.LUCIDA_CONSOLE_11PT_BOLD);}}
		public static Font EventPropertyPopupFadeOutTimeUnitFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEndEffectActionEnableFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEndEffectActionListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupEndEffectAlphaModeMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupReplaceTcTitleFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupSourceTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupSpecifyStartTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The start timecode value here uses Tahoma, while the clip and playlist property popups
		/// use Lucida Console for their start timecode.
		/// </summary>
		public static Font EventPropertyPopupStartTcFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupAccordingToEventSettingFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font EventPropertyPopupTimecodeSettingMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font BinSelectionPopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font BinSelectionPopupCancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The bin selection popup's folder list and message are fixed at 11pt bold. Only its
		/// Cancel button switches on the culture.
		/// </summary>
		public static Font BinSelectionPopupBinFolderListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font BinSelectionPopupMessageFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		/// <summary>
		/// Worked trace: "it-IT" gets 9pt, "de-DE" gets 10pt and "es-ES" gets the 11pt default.
		/// </summary>
		public static Font RemoveDevicePopupRemoveButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// Italian is smaller than German on the Remove button (9pt against 10pt), the
					// reverse of the Cancel buttons.
					case Language.Italian:          return (FontManager.TAHOMA_9PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Close follows the German-only 10pt rule, so an Italian UI shows Remove at 9pt beside
		/// Close at 11pt.
		/// </summary>
		public static Font RemoveDevicePopupCloseButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font AboutT2PopupOkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AboutT2PopupVersionInfoTabFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AboutT2PopupVersionFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AboutT2PopupOSRevFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font AboutT2PopupCopyrightFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font AboutT2PopupVersionListViewColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font AboutT2PopupVersionListViewItemFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		//===================================================================================

		public static Font TransferMonitorImportButtonFont {get{return(FontManager.TAHOMA_12PT_BOLD);}}

		/// <summary>
		/// Import beside Export keeps 12pt in every language, so in Japanese the two buttons differ
		/// by two points.
		/// </summary>
		public static Font TransferMonitorExportButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// The transfer monitor buttons default to 12pt, and Japanese drops them to
					// 10pt.
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Worked trace: "fr-FR" and "it-IT" get 10pt, while German, Spanish, Japanese, both
		/// Chinese variants and English keep 12pt.
		/// </summary>
		public static Font TransferMonitorDeleteButtonFont
		{
			get {
				switch (CurrentLanguage) {
					// French and Italian drop to 10pt on Delete.
					case Language.French:               return (FontManager.TAHOMA_10PT_BOLD);
					case Language.Italian:              return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}
		/// <summary>
		/// Clear, OK and Cancel on the transfer monitor are fixed at 12pt. This Cancel does not
		/// follow the Italian and German rule of the popup Cancel buttons.
		/// </summary>
		public static Font TransferMonitorClearButtonFont {get{return(FontManager.TAHOMA_12PT_BOLD);}}

		/// <summary>
		/// The grid column headers use regular 11pt and the view labels 10pt bold, and neither has
		/// a language case.
		/// </summary>
		public static Font TransferDataGridViewColumnHeadersFont
		{
			get {
				return (FontManager.TAHOMA_11PT);
			}
		}

		public static Font TransferViewLabelFont
		{
			get {
				return (FontManager.TAHOMA_10PT_BOLD);
			}
		}
		public static Font TransferMonitorOkButtonFont {get{return(FontManager.TAHOMA_12PT_BOLD);}}
		public static Font TransferMonitorCancelButtonFont {get{return(FontManager.TAHOMA_12PT_BOLD);}}

		/// <summary>
		/// Rename follows the Japanese 10pt rule of the export and import popups, but from a 12pt
		/// default, so the drop is two points instead of one.
		/// </summary>
		public static Font TransferMonitorRenameButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Japanese:             return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_12PT_BOLD);
				}
			}
		}

		//===================================================================================

		public static Font CaptureDestSettingPopupGroupCaptureSaveLocationFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The capture destination controls use regular 11pt under the bold group caption above.
		/// The two notice labels are separate getters with the same value.
		/// </summary>
		public static Font CaptureDestSettingPopupRadioOutputDeviceInternalFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupComboInternalOutputBinFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupButtonInternalAddBinFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupCheckWSBinSelectLinkFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupLbNoticeWSBinSelectLinkFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupRadioOutputDeviceExternalFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupComboExternalOutputBinFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupButtonExternalAddBinFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupLbExternalSaveLocationNoticeAFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupLbExternalSaveLocationNoticeBFont {get{return(FontManager.TAHOMA_11PT);}}

		//===================================================================================

		public static Font CaptureDestSettingPopupGroupCaptureNamingRulFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// The naming rule controls repeat the same pattern, with a bold group caption over regular
		/// 11pt controls, including the context menu getter.
		/// </summary>
		public static Font CaptureDestSettingPopupTextWrapClipNameRuleFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupButtonClipNamingRuleHelpFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font CaptureDestSettingPopupContextMenuClipNameInputSupport {get{return(FontManager.TAHOMA_11PT);}}

		//===================================================================================

		public static Font DateTimeSettingPopupGroupDateAndTimeFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font DateTimeSettingPopupLabelDateFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupLabelTimeFont {get{return(FontManager.TAHOMA_11PT);}}
		/// <summary>
		/// The date and time pickers and the current time label use 14pt, larger than the 11pt
		/// labels around them.
		/// </summary>
		public static Font DateTimeSettingPopupDatePickerDateFont {get{return(FontManager.TAHOMA_14PT);}}
		public static Font DateTimeSettingPopupTimePickerTimeFont {get{return(FontManager.TAHOMA_14PT);}}
		public static Font DateTimeSettingPopupLabelCurTimeFont {get{return(FontManager.TAHOMA_14PT);}}
		/// <summary>
		/// The time zone and internet time labels return to regular 11pt after the 14pt pickers,
		/// and the internet time group caption is bold.
		/// </summary>
		public static Font DateTimeSettingPopupLabelTimeZoneFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupLabelTimeZoneInfoFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupLabelTimezoneMainteNoticeFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupGroupInternetTimeFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font DateTimeSettingPopupCheckSyncWithInternetTimeServerFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupLabelTimeServerFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupTextWrapTimeServerFont {get{return(FontManager.TAHOMA_11PT);}}
		/// <summary>
		/// The Update Now button is fixed at 8pt bold for every language.
		/// </summary>
		public static Font DateTimeSettingPopupButtonUpdateNowInternetTimeFont {get{return(FontManager.TAHOMA_8PT_BOLD);}}
		public static Font DateTimeSettingPopupLabelResyncResultInfoFont {get{return(FontManager.TAHOMA_11PT);}}
		public static Font DateTimeSettingPopupLabelInternetTimeNoticeFont {get{return(FontManager.TAHOMA_11PT);}}

		//===================================================================================

		public static Font FrontPanelLockMessageFont {get{return(FontManager.TAHOMA_16PT_BOLD);}}

		//===================================================================================

		public static Font UserAccountsSettingMainForm_CloseButtonFont
		{
			// German reaches three different sizes on this form's buttons: Close at 10pt, Add at
			// 9pt, and Delete and Change at 11pt.
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_10PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font UserAccountsSettingMainForm_groupUserAccountListFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font UserAccountsSettingMainForm_labelUserAccountListDescriptionFont {get{return(FontManager.TAHOMA_11PT);}}
		/// <summary>
		/// The list header is 9pt bold above 11pt bold items, the same pair used by the export,
		/// import and all-clips lists.
		/// </summary>
		public static Font UserAccountsSettingMainForm_listViewUserAccountListColumnHeaderFont {get{return(FontManager.TAHOMA_9PT_BOLD);}}
		public static Font UserAccountsSettingMainForm_listViewUserAccountListItemFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font UserAccountsSettingMainForm_AddButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		public static Font UserAccountsSettingMainForm_DeleteButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font UserAccountsSettingMainForm_ChangeButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		//===================================================================================

		public static Font UserAccountsInputForm_OkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font UserAccountsInputForm_CancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The user name and password labels and their text boxes are fixed at 11pt bold Tahoma in
		/// every culture.
		/// </summary>
		public static Font UserAccountsInputForm_labelUserNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font UserAccountsInputForm_textUserNameFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font UserAccountsInputForm_labelPasswordFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font UserAccountsInputForm_textPasswordFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		/// <summary>
		/// In the TC chase popup OK is fixed, while Cancel and Apply below have the same Italian
		/// and German cases as the other popups, each in its own switch.
		/// </summary>
		public static Font FrontPanelPlayTCChaseSettingPopupForm_OkButtonFont {get{return(FontManager.TAHOMA_11PT_BOLD);}}

		public static Font FrontPanelPlayTCChaseSettingPopupForm_CancelButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.Italian:          return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font FrontPanelPlayTCChaseSettingPopupForm_ApplyButtonFont
		{
			get {
				switch (CurrentLanguage) {
					case Language.German:               return (FontManager.TAHOMA_9PT_BOLD);
					default:                                return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The channel and TC chase controls are regular 11pt under a bold group caption. The
		/// offset and relock frame fields use Tahoma, not Lucida Console.
		/// </summary>
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelChannelTitle {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelChannel {get{return(FontManager.TAHOMA_11PT);}}

		public static Font FrontPanelPlayTCChaseSettingPopupForm_groupTCChase {get{return(FontManager.TAHOMA_11PT_BOLD);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelFreeWheelTitle {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_comboFreeWheel {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelOffsetTitle {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_comboOffset {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_textOffsetFrames {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelOffsetFrames {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelOffsetFrameUnit {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelRelockToleranceTitle {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_comboRelockTolerance {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_textRelockToleranceFrames {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_labelRelockToleranceUnit {get{return(FontManager.TAHOMA_11PT);}}
		public static Font FrontPanelPlayTCChaseSettingPopupForm_cbRelockMode {get{return(FontManager.TAHOMA_11PT);}}

		/// <summary>
		/// Marker property labels and text fields are all 11pt bold Tahoma, including the timecode
		/// control, unlike the Lucida Console timecode values used elsewhere.
		/// </summary>
		public static Font FrontPanelMarkerPropertyPopupFormEventNameFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }
		public static Font FrontPanelMarkerPropertyPopupFormTimecodeFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }
		public static Font FrontPanelMarkerPropertyPopupFormCommentFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }
		public static Font FrontPanelMarkerPropertyPopupFormEventNameTextFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }
		public static Font FrontPanelMarkerPropertyPopupFormTimecodeTextFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }
		public static Font FrontPanelMarkerPropertyPopupFormTimeCodeCtrlFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }
		public static Font FrontPanelMarkerPropertyPopupFormWrapCommentFont {get{return (FontManager.TAHOMA_11PT_BOLD);} }

		/// <summary>
		/// OK is fixed, and the Cancel and Apply getters below repeat the popup switches in their
		/// own code.
		/// </summary>
		public static Font MarkerPropertyPopupOkButtonFont { get { return (FontManager.TAHOMA_11PT_BOLD); } }

		public static Font MarkerPropertyPopupCancelButtonFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					case Language.Italian: return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font MarkerPropertyPopupApplyButtonFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					case Language.German: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		/// <summary>
		/// Maps the calling thread's UI culture to a Language. Only these exact culture names are
		/// matched, so a regional variant such as "de-AT", "fr-CA", "es-MX" or "zh-HK" falls to
		/// English and gets the default, largest sizes. The culture is read fresh on every call
		/// from the current thread, so a control built on a thread with a different
		/// CurrentUICulture gets different fonts.
		/// </summary>
		private static Language CurrentLanguage
		{
			// Each read walks this switch anew and nothing caches the result. Every getter reads
			// CurrentLanguage once, so each one returns a result for a single culture even if
			// another thread changes its own culture meanwhile.
			get
			{
				// Only the UI culture is read, not CurrentCulture, so date and number formatting
				// settings have no effect on font sizes.
				switch (System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
				{
					// Chinese is split by exact region into two members. Every getter that names
					// one Chinese member also names the other with the same result.
					case "zh-CN":
						return Language.ChineseSimplified;
					case "zh-TW":
						return Language.ChineseTraditional;
					case "fr-FR":
						return Language.French;
					case "de-DE":
						return Language.German;
					case "it-IT":
						return Language.Italian;
					case "ja-JP":
						return Language.Japanese;
					case "es-ES":
						return Language.Spanish;
					// English also covers every unmatched culture, including the invariant
					// culture. No getter below has an English case, so English always takes each
					// switch's default branch.
					default:
						return Language.English;
				}
			}
		}


		/// <summary>
		/// Worked trace: "fr-FR" gets 9pt, while "fr-CA" resolves to English and gets 11pt.
		/// </summary>
		public static Font MarkerSettingPopupUpDownButtonFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					// Only French needs the smaller label on the marker up and down buttons.
					case Language.French: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// Change keeps 11pt in every culture, unlike the up and down buttons beside it.
		/// </summary>
		public static Font MarkerSettingPopupChangeButtonFont
		{
			get
			{
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}
		public static Font MarkerSettingPopupOkButtonFont { get { return (FontManager.TAHOMA_11PT_BOLD); } }

		public static Font MarkerSettingPopupCancelButtonFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					case Language.Italian: return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font MarkerSettingPopupApplyButtonFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					case Language.German: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}
		/// <summary>
		/// The group caption is bold, while the edit-point label, its combo box and the two check
		/// boxes below use regular 11pt.
		/// </summary>
		public static Font MarkerSettingPopupGroupFont
		{
			get
			{
				return (FontManager.TAHOMA_11PT_BOLD);
			}
		}
		public static Font MarkerSettingPopupBehaviorWhenMovingToEditPointLabelFont
		{
			get
			{
				return (FontManager.TAHOMA_11PT);
			}
		}
		public static Font MarkerSettingPopupBehaviorWhenMovingToEditPointComboBoxFont
		{
			get
			{
				return (FontManager.TAHOMA_11PT);
			}
		}
		public static Font MarkerSettingPopupShouldShowMarkerEditDialogCheckBoxFont
		{
			get
			{
				return (FontManager.TAHOMA_11PT);
			}
		}
		public static Font MarkerSettingPopupShouldShowMarkersOnScrubBarCheckBoxFont
		{
			get
			{
				return (FontManager.TAHOMA_11PT);
			}
		}

		/// <summary>
		/// One 11pt bold font covers this popup's general text. Cancel and Apply have their own
		/// switches with the same cases as the other popups.
		/// </summary>
		public static Font EventJumpTransitionDurationPopupFont
		{
			get { return (FontManager.TAHOMA_11PT_BOLD); }
		}

		public static Font EventJumpTransitionDurationPopupCancelFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					case Language.Italian: return (FontManager.TAHOMA_10PT_BOLD);
					case Language.German: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font EventJumpTransitionDurationPopupApplyFont
		{
			get
			{
				switch (CurrentLanguage)
				{
					case Language.German: return (FontManager.TAHOMA_9PT_BOLD);
					default: return (FontManager.TAHOMA_11PT_BOLD);
				}
			}
		}

		public static Font EventJumpTransitionDurationPopupTextBoxFont
		{
			// Monospaced font for the duration entry, matching the other timecode values.
			get { return (FontManager.LUCIDA_CONSOLE_11PT_BOLD); }
		}
	}
}
