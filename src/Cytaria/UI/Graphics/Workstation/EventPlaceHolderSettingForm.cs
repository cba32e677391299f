/*
 * Settings dialog for event placeholders: on load it fills the controls from the
 * "Playlist"/"PlaceholderUser" config items and from AfxGetApp.Config.Placeholder, then disables
 * Apply. Any user edit raises a change handler that re-enables Apply, so the Apply button's
 * enabled state is the only modified flag. OK and Apply both write the controls back through
 * SaveDataFromForm; OK then closes with DialogResult.OK. Load and save errors are caught and
 * dropped, so a failure leaves the remaining steps unrun without any message.
 */
using System;
using System.Windows.Forms;
using Cytaria.Config;
using static Cytaria.Contents.Database.Event;
using Cytaria.Resource.Workstation;
using Cytaria.UI;
using ObmeZo;
using CommonResources = Cytaria.Resource.Common.Resources;

namespace Cytaria.UI.Graphics.Workstation {
    /// <summary>
    /// プレースホルダー設定ダイアログ
    /// </summary>
    public partial class EventPlaceHolderSettingForm : CynodorDialogWindow {
        /// <summary>
        /// Time-of-day pattern for the duration picker; the value it formats is what
        /// SaveDataFromForm stores, e.g. 00:05:30 is saved as " 00:05:30", and DateTime.TryParse
        /// accepts the leading space when it is read back.
        /// </summary>
        private readonly string TimeCustomFormat = " HH:mm:ss";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventPlaceHolderSettingForm() {
            InitializeComponent();

            //--------------
            // ウィンドウ
            //--------------
            this.Text = Resources.Str_Config_EventPlaceHolderSettingForm_WindowTitle;

            //--------------
            // Widget
            //--------------
            //--------------
            // 「Placeholder」
            //--------------
            groupPlaceholder.Text = Resources.Str_Config_groupPlaceholder;

            //--------------
            // 「Duration:」
            //--------------
            labelPlaceholderDuration.Text = GuiHelper.MakeLabelString( CommonResources.Str_Tc_Duration );

            //--------------
            // 「Replace mode (置き換える素材が長い場合):」
            //--------------
            labelReplaceMode.Text = Resources.Str_Config_labelReplaceMode;

            //--------------
            // 「追加時にイベントプロパティを表示する」
            //--------------
            checkShowEventPropertyOnInsert.Text = Resources.Str_Config_checkShowEventPropertyOnInsert;

            //--------------
            // 「OK」
            //--------------
            buttonOK.Text = CommonResources.Str_Common_BtnOK;

            //--------------
            // 「キャンセル」
            //--------------
            buttonCancel.Text = CommonResources.Str_Common_BtnCancel;

            //--------------
            // 「適用」
            //--------------
            buttonApply.Text = CommonResources.Str_Common_BtnApply;

            //--------------
            // 置き換えモードの選択肢
            //--------------
            comboReplaceMode.Items.Add( new PlaceholderReplaceMode( ReplaceMethod.UseMaterialDuration ) );
            // Item order affects only the list; SelectComboReplaceMode matches items by mode
            // value, not by index.
            comboReplaceMode.Items.Add( new PlaceholderReplaceMode( ReplaceMethod.DurationAlignMarkIn ) );
            comboReplaceMode.Items.Add( new PlaceholderReplaceMode( ReplaceMethod.DurationAlignMarkOut ) );

            // Keeps the dialog above other windows, out of the taskbar, and centred on its owner.
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;

            // Replaces the designer's Time format with the custom pattern, so the picker edits
            // hours, minutes and seconds only.
            timeDurHMS.Format = DateTimePickerFormat.Custom;
            timeDurHMS.CustomFormat = TimeCustomFormat;
            timeDurHMS.MouseWheel += OnTimeDurHMS_MouseWheel;
        }

        protected override void OnLoad( EventArgs e ) {
            base.OnLoad( e );
            // Filling the controls fires their change handlers, which enable Apply;
            // ModifiedFlagOff must come after so the dialog opens with Apply disabled.
            LoadDataToForm();
            ModifiedFlagOff();
        }

        /// <summary>
        /// OK ボタンを押下する。
        /// </summary>
        private void buttonOK_Click( object sender, EventArgs e ) {
            try {
                // SaveDataFromForm catches its own exceptions, so the dialog closes with OK even
                // when a setting was not written.
                SaveDataFromForm();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch( Exception ) {
            }
        }

        /// <summary>
        /// キャンセルボタンを押下
        /// </summary>
        private void buttonCancel_Click( object sender, EventArgs e ) {
        }

        /// <summary>
        /// 適用ボタンを押下
        /// </summary>
        private void buttonApply_Click( object sender, EventArgs e ) {
            // Saves without closing; SaveDataFromForm ends by disabling Apply again.
            SaveDataFromForm();
        }

        /// <summary>
        /// フォームにデータを読み込む
        /// </summary>
        private void LoadDataToForm() {
            // One try wraps all three steps, so an exception skips the remaining controls and
            // leaves them at their designer defaults.
            try {
                //--------------
				// optionのイベントプロパティ表示
				//--------------
                checkShowEventPropertyOnInsert.Checked = Controller.Instance.FindGroup( "Playlist" ).FindGroup( "PlaceholderUser" ).FindItem( "ShowEventPropertyOnInsert" ).Value.Equals( "On", StringComparison.CurrentCultureIgnoreCase );

                //--------------
				// durationHMS
                //--------------
				DateTime durationTime;
                // A parsed time-only string takes today's date; only the time part matters for the
                // duration.
                if( DateTime.TryParse( Controller.Instance.FindGroup( "Playlist" ).FindGroup( "PlaceholderUser" ).FindItem( "DurationHMS" ).Value, out durationTime ) ) {
                    timeDurHMS.Value = durationTime;
                } else {
                    DateTime now = DateTime.Now;
                    // Unparseable or missing values fall back to midnight today, i.e. a 00:00:00
                    // duration.
                    timeDurHMS.Value = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0);
                }

                //--------------
				// Replace mode (置き換える素材が長い場合)の初期値
                //--------------
				SelectComboReplaceMode( AfxGetApp.Config.Placeholder.GetReplaceModeInLongerThanTarget() );
            }
            catch {
            }
        }

        /// <summary>
        /// フォームからデータを取る
        /// </summary>
        private void SaveDataFromForm() {
            // As in loading, one try covers every write, so a failure stops the later writes.
            try {
                //--------------
                // display event property window at insert
                //--------------
                Controller.Instance.FindGroup( "Playlist" ).FindGroup( "PlaceholderUser" ).FindItem( "ShowEventPropertyOnInsert" ).Value = checkShowEventPropertyOnInsert.Checked ? "On" : "Off";

                //--------------
                // DurationHMS
                //--------------
                Controller.Instance.FindGroup( "Playlist" ).FindGroup( "PlaceholderUser" ).FindItem( "DurationHMS" ).Value = timeDurHMS.Text;

                //--------------
                // Replace mode (置き換える素材が長い場合)の選択結果を取る
                //--------------
                if( comboReplaceMode.SelectedItem != null ) {
                    // The constructor adds only PlaceholderReplaceMode items; the as-cast plus
                    // null check leaves the mode unchanged if anything else is selected.
                    var replaceModeItem = comboReplaceMode.SelectedItem as PlaceholderReplaceMode;

                    if( replaceModeItem != null ) {
                        AfxGetApp.Config.Placeholder.SetReplaceModeInLongerThanTarget( replaceModeItem.ReplaceMode );
                    } 
                }
            }
            catch {
            }

            // Runs outside the try, so Apply is disabled even when a write failed.
            ModifiedFlagOff();
        }

        /// <summary>
        /// Scans every item and keeps the last one whose mode equals the argument; with no match
        /// SelectedItem is set to null and the combo shows no selection.
        /// </summary>
        private void SelectComboReplaceMode(ReplaceMethod mode) {
            PlaceholderReplaceMode selectedItem = null;

            foreach( var item in comboReplaceMode.Items ) {
                var replaceModeItem = item as PlaceholderReplaceMode;
                if( item != null && replaceModeItem.ReplaceMode == mode ) {
                    selectedItem = replaceModeItem;
                }
            }

            comboReplaceMode.SelectedItem = selectedItem;
        }

        /// <summary>
        /// Enabling Apply marks the dialog as modified; there is no separate flag field.
        /// </summary>
        private void ModifiedFlagOn() {
            buttonApply.Enabled = true;
        }

        private void ModifiedFlagOff() {
            buttonApply.Enabled = false;
        }

        private void tbStartTimecode_TextChanged( object sender, EventArgs e ) {
            ModifiedFlagOn();
        }

        private void checkShowEventPropertyOnInsert_CheckedChanged( object sender, EventArgs e ) {
            ModifiedFlagOn();
        }

        private void comboReplaceMode_SelectedIndexChanged( object sender, EventArgs e ) {
            ModifiedFlagOn();
        }

        private void timeDurHMS_ValueChanged( object sender, EventArgs e ) {
            ModifiedFlagOn();
        }

        private void OnTimeDurHMS_MouseWheel( object sender, MouseEventArgs e ) {
            // A positive wheel delta sends an Up key and any other delta, zero included, sends
            // Down; SendKeys goes to the active window, where the focused up-down picker steps its
            // selected field.
            if( e.Delta > 0 ) {
                SendKeys.Send( "{UP}" );
            } else {
                SendKeys.Send( "{DOWN}" );
            }
        }

        #region Combo Box Item Class

        /// <summary>
        /// Combo box entry wrapping one ReplaceMethod; the settings code reads ReplaceMode back
        /// from the selected entry.
        /// </summary>
        public class PlaceholderReplaceMode {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public PlaceholderReplaceMode( ReplaceMethod mode ) {
                ReplaceMode = mode;
            }

            /// <summary>
            /// 置き換えるモード
            /// </summary>
            public ReplaceMethod ReplaceMode { get; set; }

            /// <summary>
            /// 表示文字列 (string) に変換する
            /// </summary>
            public override string ToString() {
                string strRetVal = "";

                // Values other than the two align modes fall through to default and show the same
                // text as UseMaterialDuration.
                switch( ReplaceMode ) {
                case ReplaceMethod.UseMaterialDuration:
                default:
                    strRetVal = Resources.Str_Config_ReplaceMode_Replace;
                    break;

                case ReplaceMethod.DurationAlignMarkIn:
                    strRetVal = Resources.Str_Config_ReplaceMode_ReplaceFromStart;
                    break;
                
                case ReplaceMethod.DurationAlignMarkOut:
                    strRetVal = Resources.Str_Config_ReplaceMode_ReplaceFromEnd;
                    break;
                }

                return strRetVal;
            }
        }

        #endregion
    }
}
