/*
 * Edits one channel's capture save settings: whether recordings go to internal or external
 * storage, which bin on each side receives them, and the naming rule for new clips. The
 * constructor and OnLoad fill both bin combos from the database, then LoadDataToForm reads a
 * RecordSaveSettingInfo built for the channel into the controls. Every control change goes through
 * ModifiedFlagOn, which decides whether OK and Apply are enabled. OK and Apply check the naming
 * rule, then SaveDataFromForm writes the settings and reloads them. Clicking the rule text box
 * opens the shared on-screen keyboard, and the "..." menu appends template fragments to the rule.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Third.Common;
using Logger = Third.Common.Logger;
using Third.Common.Application;
using Third.Config;
using ObmeZo;
using Cytaria.Contents;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.Workstation;
using System.Drawing;
using Cytaria.Contents.Database;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using ChannelType = Third.Common.Application.ChannelType;
using Bin = Cytaria.Contents.Database.Bin;

namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
	public partial class FrontPanelCaptureDestSettingPopupForm : FrontPanelPopupForm
	{
		/// <summary>
		/// Channel whose settings are read and written; every RecordSaveSettingInfo in this form is
		/// built with it.
		/// </summary>
		private readonly ChannelType _channel;

		/// <summary>
		/// Combo box item. ToString supplies the shown text, and OutputBin is null for the
		/// placeholder entry, which is how later code tells a real bin from the placeholder.
		/// </summary>
		private class OutputBinInfo
		{
			public OutputBinInfo(Bin bin)
				: this(bin, "")
			{ }
			public OutputBinInfo(string specialTitle)
				: this(null, specialTitle)
			{ }
			public OutputBinInfo(Bin bin, string specialTitle)
			{
				OutputBin = bin;
				SpecialTitle = specialTitle;
			}

			public Bin OutputBin { get; set; }
			public string SpecialTitle { get; set; }

			public override string ToString()
			{
				// A non-empty SpecialTitle wins; a bin is shown by its FolderName, e.g. a bin with
				// folder "News" and title "" shows "News"; with neither, "Untitled".
				if (SpecialTitle != "")
				{
					return SpecialTitle;
				}

				string title = "Untitled";

				if (OutputBin != null)
				{
					return OutputBin.FolderName;
				}

				return title;
			}
		}

		#region Constracturs/Destructur

		public FrontPanelCaptureDestSettingPopupForm( ChannelType channel )
		{
			this._channel = channel;

			// Must run first: the font, text and skin steps below all touch controls it creates.
			this.InitializeComponent();

			// フォントを設定します。
			this.InitializeFont();

			// 文字列を設定します。
			this.InitializeText();

			// Overrides the Auto mode set in the designer for both group boxes.
			this.groupCaptureSaveLocation.SkinGetMode = SkinGetType.Fixed;
			this.groupCaptureNamingRule.SkinGetMode = SkinGetType.Fixed;

			// Called with the inner TextBox handlers not yet attached. Its ModifiedFlagOff sees an
			// empty rule, so OK starts disabled.
			InitControls();

			// These handlers are wired here on the wrapper's inner TextBox; the designer sets up
			// none for it.
			this.textWrapClipNameRule.TextBox.Click += new EventHandler( OnTextWrapClipNameRule_Click );
			this.textWrapClipNameRule.TextBox.TextChanged += new EventHandler( OnWrapClipNameRuleTextBox_TextChanged );
		}

		private void InitializeFont()
		{
			// 「保存先」
			this.groupCaptureSaveLocation.Font = FrontPanelFontManager.CaptureDestSettingPopupGroupCaptureSaveLocationFont;
			// 「本機（内部）のストレージに保存する。」
			this.radioOutputDeviceInternal.Font = FrontPanelFontManager.CaptureDestSettingPopupRadioOutputDeviceInternalFont;
			// "All Bin"コンボボックス
			this.comboInternalOutputBin.Font = FrontPanelFontManager.CaptureDestSettingPopupComboInternalOutputBinFont;
			// 「外部のストレージに保存する。」
			this.radioOutputDeviceExternal.Font = FrontPanelFontManager.CaptureDestSettingPopupRadioOutputDeviceExternalFont;
			// "All Bin"コンボボックス
			this.comboExternalOutputBin.Font = FrontPanelFontManager.CaptureDestSettingPopupComboExternalOutputBinFont;
			// 「クリップ命名規則」
			this.groupCaptureNamingRule.Font = FrontPanelFontManager.CaptureDestSettingPopupGroupCaptureNamingRulFont;
			// 「クリップの命名テキスト」
			this.textWrapClipNameRule.Font = FrontPanelFontManager.CaptureDestSettingPopupTextWrapClipNameRuleFont;
			// 「命名補助テキスト入力ボタン」
			this.buttonClipNamingRuleHelp.Font = FrontPanelFontManager.CaptureDestSettingPopupButtonClipNamingRuleHelpFont;	
			// 「命名補助入力」コンテキストメニュー
			this.contextMenuClipNameInputSupport.Font = FrontPanelFontManager.CaptureDestSettingPopupContextMenuClipNameInputSupport;

			// The context menu captions replace the designer's English defaults with resource
			// strings.
			this.contextMenuClipName_Date.Text = Resources.Str_ClipNameInputSupport_Date;
			this.contextMenuClipName_Date_All.Text = Resources.Str_ClipNameInputSupport_Date_PatternAll;
			this.contextMenuClipName_Date_Year.Text = Resources.Str_ClipNameInputSupport_Date_PatternYear;
			this.contextMenuClipName_Date_Month.Text = Resources.Str_ClipNameInputSupport_Date_PatternMonth;
			this.contextMenuClipName_Date_Day.Text = Resources.Str_ClipNameInputSupport_Date_PatternDay;
			this.contextMenuClipName_Time.Text = Resources.Str_ClipNameInputSupport_Time;
			this.contextMenuClipName_Time_All.Text = Resources.Str_ClipNameInputSupport_Time_PatternAll;
			this.contextMenuClipName_Time_Hour.Text = Resources.Str_ClipNameInputSupport_Time_PatternHour;
			this.contextMenuClipName_Time_Minute.Text = Resources.Str_ClipNameInputSupport_Time_PatternMinute;
			this.contextMenuClipName_Time_Second.Text = Resources.Str_ClipNameInputSupport_Time_PatternSecond;

			// 「OK」ボタン
			this.buttonOK.Font = FrontPanelFontManager.BinSelectionPopupOkButtonFont;
			// 「CANCEL」ボタン
			this.buttonCancel.Font = FrontPanelFontManager.BinSelectionPopupCancelButtonFont;
			// 「Apply」ボタン
			this.buttonApply.Font = FrontPanelFontManager.MessagePopupApplyButtonFont;
		}

		private void InitializeText()
		{
			// Replaces the designer's built-in labels with resource strings.
			this.groupCaptureSaveLocation.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Config_R1CaptureDestSettingForm_groupCaptureSaveLocation;
			this.radioOutputDeviceInternal.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Config_R1CaptureDestSettingForm_radioOutputDeviceInternal;
			this.radioOutputDeviceExternal.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Config_R1CaptureDestSettingForm_radioOutputDeviceExternal;
			this.groupCaptureNamingRule.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Config_R1CaptureDestSettingForm_groupCaptureNamingRule;
			this.lbCaptureNamingRuleDescription.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Config_R1CaptureDestSettingForm_lbCaptureNamingRuleDescription;

			this.buttonOK.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
			this.buttonCancel.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
			this.buttonApply.Text = global::Cytaria.Resource.FrontPanel.Resources.Str_Button_Apply;
		}


		/// <summary>
		/// 不要になったリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false。</param>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer's component container, which owns the context menu.
			if ( disposing && (this.components != null) )
			{
				this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion
		#region For External Control

		public void Close()
		{
			// Closes only a visible form; on a hidden one the call does nothing.
			if( Visible )
			{
				base.Close();
			}
		}

		public void CancelClose()
		{
			// DialogResult is set before closing, so the caller sees Cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void btnOk_ButtonClicked( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::btnOk_ButtonClicked()" );

			if ( !Naming.IsValidNamingRule( this.textWrapClipNameRule.TextBox.Text ) )
			{
				FrontPanelAppForm.AppForm.MessagePopup.Show( Resources.Str_Message_InvalidName, MessageBoxButtons.OK );
				return;
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_ButtonClicked( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::btnCancel_ButtonClicked()" );

			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

        #endregion

        #region Overrides

        protected override void OnLoad( EventArgs e )
        {
            // InitControls runs again here, so the bin lists match the database at the time the
            // form is shown, not when it was built.
            base.OnLoad( e );

            InitControls();

            // Must follow InitControls, because SelectComboBin searches the combo items. Loading
            // changes radios, combos and text, and each change fires ModifiedFlagOn;
            // ModifiedFlagOff then disables Apply again, as nothing has been edited yet.
            LoadDataToForm();
            ModifiedFlagOff();
        }

        #endregion

        private void OnTextWrapClipNameRule_Click( object sender, EventArgs e )
        {
            Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::OnTextWrapClipNameRule_Click()" );
            // The handler is attached only for the span of Show and removed as soon as Show
            // returns. Removal with a new delegate works because delegates for the same method and
            // target compare equal.
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += new FrontPanelKeyboardForm.OkButtonClickedEventHander( this.OnTextWrapClipNameRule_Keyboard_OkButtonClicked );
            FrontPanelAppForm.AppForm.Keyboard.Show( this.textWrapClipNameRule.TextBox.Text );
            FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= new FrontPanelKeyboardForm.OkButtonClickedEventHander( this.OnTextWrapClipNameRule_Keyboard_OkButtonClicked );
        }

        private void OnTextWrapClipNameRule_Keyboard_OkButtonClicked( object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e )
        {
            Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::OnTextWrapClipNameRule_Keyboard_OkButtonClicked()" );
            // Setting Text fires TextChanged, so the new rule runs through ModifiedFlagOn.
            this.textWrapClipNameRule.TextBox.Text = e.Text;
        }

        #region Event Handlers

        private void buttonOK_ButtonClicked( object sender, EventArgs e )
        {
            Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::buttonOK_ButtonClicked()" );
            try
            {
                // An invalid rule shows a message and leaves the form open with nothing saved.
                if ( !Naming.IsValidNamingRule( this.textWrapClipNameRule.TextBox.Text ) )
                {
                    FrontPanelAppForm.AppForm.MessagePopup.Show( Resources.Str_Message_InvalidName, MessageBoxButtons.OK );
                    return;
                }

                SaveDataFromForm();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch ( Exception )
            {
            }
        }

		private void buttonCancel_ButtonClicked( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::buttonCancel_ButtonClicked()" );
			// Closes without calling SaveDataFromForm, so edits since the last Apply are not
			// stored.
			this.Close();
		}

        private void buttonApply_ButtonClicked( object sender, EventArgs e )
        {
            Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::buttonApply_ButtonClicked()" );

            if ( !Naming.IsValidNamingRule( this.textWrapClipNameRule.TextBox.Text ) )
            {
                FrontPanelAppForm.AppForm.MessagePopup.Show( Resources.Str_Message_InvalidName, MessageBoxButtons.OK );
                return;
            }

            // Saves without closing; SaveDataFromForm reloads the form, which disables Apply until
            // the next edit.
            SaveDataFromForm();
        }

        #endregion

		#region Private Methods

		private void InitControls()
		{
			// Only fills the lists; Items.Add does not change SelectedIndex, so no selection
			// events fire here.
			InitComboInternalOutputBin();
			InitComboExternalOutputBin();
			ModifiedFlagOff();
		}

		private void InitComboInternalOutputBin()
		{
			this.comboInternalOutputBin.Items.Clear();
			// One item per database bin and no placeholder, so this combo can be empty. Then
			// nothing is selected, and the internal bin is saved as null.
			foreach ( Bin bin in AfxGetApp.Database.GetBinList() )
			{
				this.comboInternalOutputBin.Items.Add( new OutputBinInfo( bin ) );
			} 
		}

		private void InitComboExternalOutputBin()
		{
			this.comboExternalOutputBin.Items.Clear();

			foreach ( Bin bin in AfxGetApp.Database.GetBrowseRemovableBinList() )
			{
				this.comboExternalOutputBin.Items.Add( new OutputBinInfo( bin ) );
			}
			// クリップ命名規則ファイルが無い場合
			if ( this.comboExternalOutputBin.Items.Count <= 0 )
			{
				// With no removable bins, one placeholder with a null bin is added. It keeps the
				// combo from being empty and makes IsOKEnableApply reject the external choice.
				string specialTitle = "<" + global::Cytaria.Resource.FrontPanel.Resources.Str_Config_R1CaptureDestSettingForm_NotEntry + ">";
				this.comboExternalOutputBin.Items.Add( new OutputBinInfo( specialTitle ) );
			}

		}

		private void SelectComboBin( CynodorComboBoxCtrl ctrlCombo, int binID )
		{
			if ( ctrlCombo == null ) 
				return;

			int idxSelBin = -1;
			int index = 0;

			// Every item this form adds is an OutputBinInfo, so the cast holds. The placeholder is
			// skipped because its OutputBin is null.
			foreach ( OutputBinInfo info in ctrlCombo.Items )
			{
				if ( info != null  &&  info.OutputBin != null  &&  info.OutputBin.BinID == binID )
				{
					idxSelBin = index;
					break;
				}

				++index;
			}
	
			// First matching ID wins. E.g. bin IDs [3, 7, 9]: binID 7 selects index 1, binID 5
			// falls back to index 0; an empty combo is left alone.
			if ( idxSelBin >= 0 )
			{
				ctrlCombo.SelectedIndex = idxSelBin;
			}
			else
			{
				if ( ctrlCombo.Items.Count > 0 )
				{
					// 該当するBINが無かったときは、ソートされているコレクションの先頭のBIN
					ctrlCombo.SelectedIndex = 0;
				}
			}
		}

		private void UpdateEnableCtrls()
        {
            bool isInternallChecked = this.radioOutputDeviceInternal.Checked;
            
			// Only the combo matching the chosen destination can be used. If neither radio is
			// checked, the external combo is enabled.
			this.comboInternalOutputBin.Enabled = isInternallChecked;
			this.comboExternalOutputBin.Enabled = !isInternallChecked;
		}

		// DB -> Form
		private void LoadDataToForm()
		{
			try
			{
				global::Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.RecordSaveSettingInfo recordSaveSettingInfo =
					new global::Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.RecordSaveSettingInfo( this._channel );
				// Each radio is set from its own test on the saved mode, so the form follows
				// whatever those two tests return.
				this.radioOutputDeviceInternal.Checked = recordSaveSettingInfo.DestinationMode.IsInternal();
				this.radioOutputDeviceExternal.Checked = recordSaveSettingInfo.DestinationMode.IsExternal();
				// 内部出力BIN
				if (recordSaveSettingInfo.InternalBin != null)
				{
					// With no saved internal bin the combo keeps its current selection, which may
					// be none.
					this.SelectComboBin(this.comboInternalOutputBin, recordSaveSettingInfo.InternalBin.BinID);
				}
				if (recordSaveSettingInfo.ExternalBin != null)
				{
					this.SelectComboBin(this.comboExternalOutputBin, recordSaveSettingInfo.ExternalBin.BinID);
				}
				else
				{
					// -1 is passed so that, unless some bin has that ID, the first entry is
					// selected, which may be the placeholder.
					this.SelectComboBin(this.comboExternalOutputBin, -1);
				}
                // クリップ名称命名規則ファイル名
				this.textWrapClipNameRule.TextBox.Text = recordSaveSettingInfo.NewClipNamingRule;
				// Loading fires ModifiedFlagOn through the control events; this resets Apply
				// afterwards.
				ModifiedFlagOff();
			}
			catch { }
		}

		// Form -> DB
		private void SaveDataFromForm()
		{
			try
			{
				global::Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.RecordSaveSettingInfo recordSaveSettingInfo =
					new global::Cytaria.UI.Graphics.Workstation.AfxGetApp.Config.RecordSaveSettingInfo( this._channel );
				// Any state other than external checked, including neither checked, is saved as
				// Internal.
				recordSaveSettingInfo.DestinationMode = 
					this.radioOutputDeviceExternal.Checked ? RecordDestinationMode.External : RecordDestinationMode.Internal;
				// 内部出力BIN
				OutputBinInfo internalBinInfo = this.comboInternalOutputBin.SelectedItem as OutputBinInfo;
				// Both bins are stored whatever the mode. A missing selection or the placeholder
				// stores null.
				if ( internalBinInfo != null && internalBinInfo.OutputBin != null )
				{
					recordSaveSettingInfo.InternalBin = internalBinInfo.OutputBin;
				}
				else
				{
					recordSaveSettingInfo.InternalBin = null;
				}
				// 外部出力BIN
				OutputBinInfo binInfo = this.comboExternalOutputBin.SelectedItem as OutputBinInfo;
				if ( binInfo != null && binInfo.OutputBin != null )
				{
					recordSaveSettingInfo.ExternalBin = binInfo.OutputBin;
				}
				else
				{
					recordSaveSettingInfo.ExternalBin = null;
				}
                // クリップ名称命名規則ファイル名
				recordSaveSettingInfo.NewClipNamingRule = this.textWrapClipNameRule.TextBox.Text;

				// Reloading after the save shows the stored values again and disables Apply.
				recordSaveSettingInfo.SaveConfig();
				LoadDataToForm();
			}
			catch { }
		}

		private bool IsOKEnableApply()
        {
			// The internal choice needs no bin check; the external choice needs a real bin, not
			// the placeholder.
			if ( this.radioOutputDeviceExternal.Checked )
			{
				OutputBinInfo info = this.comboExternalOutputBin.SelectedItem as OutputBinInfo;
				if ( info == null || info.OutputBin == null )
				{
					return false;
				}
			}
			// A rule of only spaces, e.g. "   ", trims to "" and disables OK and Apply.
			// Naming.IsValidNamingRule is checked separately when a button is pressed.
			if ( this.textWrapClipNameRule.TextBox.Text.Trim() == "" )
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// クリップ名称入力補助メニューでの項目選択時の処理
		/// </summary>
		/// <param name="type">補助テキストの種類</param>
		private void SetTextInputSupport( TextInputType type )
		{
			// A null or empty template leaves the rule unchanged.
			string text = AfxGetApp.General.GetClipNameTextTemplate( type );
			if ( text != null && text != "" )
			{
				string result = this.textWrapClipNameRule.TextBox.Text;
				if ( result == null || result == "" )
				{
					result = text;
				}
				else
				{
					// Fragments are joined with "-". E.g. rule "CAM" plus a template T gives
					// "CAM-T"; an empty rule becomes just T. The Text change then fires
					// ModifiedFlagOn.
					result = result + "-" + text;
				}

				this.textWrapClipNameRule.TextBox.Text = result;
			}	
		}

		#region 変更フラグ

		private void ModifiedFlagOn()
        {
			// The combo enable state is refreshed first, so the destination shown matches the one
			// IsOKEnableApply checks.
			UpdateEnableCtrls();

            // OKボタン
			if ( IsOKEnableApply() )
            {
				// After an edit, OK and Apply are enabled or disabled together, following
				// IsOKEnableApply.
				this.buttonOK.Enabled = true;
				this.buttonApply.Enabled = true;
            }
            else
            {
				this.buttonOK.Enabled = false;
				this.buttonApply.Enabled = false;
            }
        }

		private void ModifiedFlagOff()
		{
			// With no pending edit, Apply is always off, while OK still follows the input check.
			this.buttonApply.Enabled = false;

            // OKボタン
			if ( IsOKEnableApply() )
            {
				this.buttonOK.Enabled = true;
            }
            else
            {
				this.buttonOK.Enabled = false;
            }
        }

		#endregion
		#region ファイル出力先

		private void radioOutputDeviceInternal_CheckedChanged( object sender, EventArgs e )
		{
			// A switch fires CheckedChanged on both radios, one for the uncheck and one for the
			// check. ModifiedFlagOn gives the same result each time, so the second call changes
			// nothing.
			ModifiedFlagOn();
		}

		private void radioOutputDeviceExternal_CheckedChanged( object sender, EventArgs e )
		{
			ModifiedFlagOn();
		}

		private void checkWSBinSelectLink_CheckedChanged(object sender, EventArgs e)
		{
            ModifiedFlagOn();
		}

		private void comboInternalOutputBin_SelectedIndexChanged( object sender, EventArgs e )
		{
            // The designer wires both the internal and the external combo to this handler.
            ModifiedFlagOn();
		}

		private void comboExternalOutputBin_SelectedIndexChanged( object sender, EventArgs e )
		{
            ModifiedFlagOn();
		}

		#endregion
		#region クリップ名命名規則

		private void OnWrapClipNameRuleTextBox_TextChanged( object sender, EventArgs e )
		{
			ModifiedFlagOn();
		}

		private void buttonClipNamingRuleHelp_ButtonClicked( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::buttonClipNamingRuleHelp_ButtonClicked()" );
			// The menu opens at the screen position of the button's top-right corner.
			Point pt = this.buttonClipNamingRuleHelp.PointToScreen( new Point( this.buttonClipNamingRuleHelp.Width, 0 ) );
			this.contextMenuClipNameInputSupport.Show( pt );
		}

		private void contextMenuClipNameInputSupport_Closed( object sender, ToolStripDropDownClosedEventArgs e )
		{
			// The toggle button is released whenever the menu closes, whether an item was chosen
			// or the menu was dismissed.
			this.buttonClipNamingRuleHelp.Checked = false;
		}

		/// <summary>
		/// Each menu item maps to one TextInputType, and SetTextInputSupport appends that type's
		/// template to the rule.
		/// </summary>
		private void contextMenuClipName_Date_All_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Date_All_Click()" );
			SetTextInputSupport( TextInputType.AllDate );
		}

		private void contextMenuClipName_Date_Year_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Date_Year_Click()" );
			SetTextInputSupport( TextInputType.Year );
		}

		private void contextMenuClipName_Date_Month_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Date_Month_Click()" );
			SetTextInputSupport( TextInputType.Month );
		}

		private void contextMenuClipName_Date_Day_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Date_Day_Click()" );
			SetTextInputSupport( TextInputType.Day );
		}

		private void contextMenuClipName_Time_All_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Time_All_Click()" );
			SetTextInputSupport( TextInputType.AllTime );
		}

		private void contextMenuClipName_Time_Hour_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Time_Hour_Click()" );
			SetTextInputSupport( TextInputType.Hour );
		}

		private void contextMenuClipName_Time_Minute_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Time_Minute_Click()" );
			SetTextInputSupport( TextInputType.Minute );
		}

		private void contextMenuClipName_Time_Second_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Time_Second_Click()" );
			SetTextInputSupport( TextInputType.Second );
		}

		private void contextMenuClipName_Channel_Click( object sender, EventArgs e )
		{
			Logger.Operation.Info( "FrontPanelCaptureDestSettingPopupForm::contextMenuClipName_Channel_Click()" );
			// Appends the channel fragment the same way as the date and time items.
			SetTextInputSupport( TextInputType.Channel );
		}

		#endregion

		#endregion
	}
}
