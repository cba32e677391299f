/*
 * Shows a modal front-panel popup where the user picks a bin (folder) from a list box, and can
 * create a new one. The Show overloads fill the list in one of two ways. They use either
 * BinBuilder's bins whose RecycleFlag is not 1, or a BinInfo sequence from the caller. They then
 * preselect a given bin and block in ShowDialog until a button handler or CancelClose sets
 * DialogResult and closes. Afterwards callers read SelectedBin, SelectedBinID or
 * SelectedBinFolderName, all taken from the list box's current selection. The new-folder button
 * creates a bin, keeps it in newBin, and subscribes Keyboard_OkButtonClicked to the shared
 * keyboard around Keyboard.Show so the typed name becomes a rename.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ObmeZo;
using static Third.Common.Logger;
using Cytaria.Contents.Database;
using Cytaria.Resource.Workstation;
using Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl;
using Cytaria.Resource.FrontPanel;


namespace Cytaria.UI.Graphics.FrontPanel.Popup
{
    public class FrontPanelBinSelectionPopupForm : FrontPanelPopupForm
    {
        /// <summary>
        /// Pairs a bin with the text to show for it, so the third Show overload lets the caller
        /// choose each item's label.
        /// </summary>
        public struct BinInfo
        {
            public Bin bin;
            public string folderName;
        }

        /// <summary>
        /// Holds the bin made by the new-folder button so Keyboard_OkButtonClicked knows which bin
        /// to rename.
        /// </summary>
        Bin newBin;
        IContainer components;
        FpListBoxCtrl listBox;
        FpImageButtonCtrl btnOk;
        FpImageButtonCtrl btnCancel;
        CynodorLabelCtrl lblMessage;
        FpImageButtonCtrl btnNewFolder;


        /// <summary>
        /// InitializeComponent must run first because it creates the controls that InitializeFont
        /// and InitializeText assign to.
        /// </summary>
        public FrontPanelBinSelectionPopupForm()
        {
            InitializeComponent();
            InitializeFont();
            InitializeText();
        }

        void InitializeFont()
        {
            this.btnOk.Font = FrontPanelFontManager.BinSelectionPopupOkButtonFont;
            this.btnCancel.Font = FrontPanelFontManager.BinSelectionPopupCancelButtonFont;
            this.listBox.Font = FrontPanelFontManager.BinSelectionPopupBinFolderListFont;
            this.lblMessage.Font = FrontPanelFontManager.BinSelectionPopupMessageFont;
        }

        void InitializeText()
        {
            // Resource strings replace the literal "OK" and "Cancel" set in InitializeComponent.
            this.btnOk.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Ok;
            this.btnCancel.Text = Cytaria.Resource.FrontPanel.Resources.Str_Button_Cancel;
        }

        /// <summary>
        /// The getter returns the tag of the selected item. The setter selects the first item whose
        /// tag matches, and a null or unmatched value leaves the selection as it was.
        /// </summary>
        public Bin SelectedBin
        {
            get { return (Bin)listBox.GetItemTag(listBox.SelectedIndex); }
            set
            {
                if (value != null)
                {
                    for (int i = 0; i < listBox.ItemCount; i++)
                    {
                        var bin = (Bin)listBox.GetItemTag(i);
                        if (bin != null && bin == value)
                        {
                            listBox.SelectedIndex = i; return;
                        }
                    }
                }


            }
        }

        public string SelectedBinFolderName
        {
            get { return listBox.GetItemText(listBox.SelectedIndex); }
        }

        /// <summary>
        /// Gives -1 when the selected item carries no Bin. The setter ignores -1 and unknown IDs.
        /// For example, value 7 with items tagged IDs 3 and 7 selects index 1.
        /// </summary>
        public int SelectedBinID
        {
            get
            {
                var bin = (Bin)listBox.GetItemTag(listBox.SelectedIndex);
                if (bin != null)
                    return bin.BinID;
                return -1;
            }

            set
            {
                if (value != -1)
                {
                    for (int i = 0; i < listBox.ItemCount; i++)
                    {
                        var bin = (Bin)listBox.GetItemTag(i);
                        if (bin != null && bin.BinID == value)
                        {
                            listBox.SelectedIndex = i; return;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Same as the three-argument form with the new-folder button hidden.
        /// </summary>
        public new DialogResult Show(string message, Bin selectedBin)
        {
            return Show(message, selectedBin, false);
        }

        /// <summary>
        /// Hides the base Show so the caller gets the modal DialogResult.
        /// </summary>
        public new DialogResult Show(string message, Bin selectedBin, bool showNewFolderButton)
        {
            lblMessage.Text = message ?? "";

            listBox.ClearItems();
            var binInfos = BinBuilder.Instance.Find(ktbin => ktbin.RecycleFlag != 1);            
            foreach (var ktbin in binInfos)
            {
                // The list box has AutoSort set, so item order need not follow insertion order.
                var item = new FpListBoxItem(ktbin.FolderName, -1, ktbin);
                this.listBox.AddItem(item);
            }


            // Selection is found by searching item tags after filling, not by insertion position,
            // because sorting may have moved items.
            if (selectedBin != null)
            {
                for (int i = 0; i < listBox.ItemCount; i++)
                {
                    var bin = (Bin)listBox.GetItemTag(i);
                    if (bin != null && bin == selectedBin)
                    {
                        listBox.SelectedIndex = i;
                        break;
                    }
                }
            }

            // Visibility is set on every call, so a reused instance does not keep the previous
            // call's setting.
            btnNewFolder.Visible = showNewFolderButton;

            return base.ShowDialog();
        }

        /// <summary>
        /// Leaves btnNewFolder's visibility as the last call set it.
        /// </summary>
        public DialogResult Show(string message, Bin selectedBin, IEnumerable<BinInfo> binList)
        {
            lblMessage.Text = message ?? "";

            listBox.ClearItems();
            foreach (var binInfo in binList)
            {
                var item = new FpListBoxItem(binInfo.folderName, -1, binInfo.bin);
                this.listBox.AddItem(item);
            }


            if (selectedBin != null)
            {
                for (int i = 0; i < listBox.ItemCount; i++)
                {
                    var bin = (Bin)listBox.GetItemTag(i);
                    if (bin != null && bin == selectedBin)
                    {
                        listBox.SelectedIndex = i;
                        break;
                    }
                }
            }

            return base.ShowDialog();
        }

        /// <summary>
        /// Only closes when visible, so calling it on a hidden popup does nothing.
        /// </summary>
        public void Close()
        {
            if (this.Visible)
                base.Close();
        }

        /// <summary>
        /// Lets other code dismiss the popup with the same Cancel result as the Cancel button.
        /// </summary>
        public void CancelClose()
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        void btnOk_ButtonClicked(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelBinSelectionPopupForm::btnOk_ButtonClicked()");
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        void btnCancel_ButtonClicked(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelBinSelectionPopupForm::btnCancel_ButtonClicked()");
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        void btnNewFolder_ButtonClicked(object sender, System.EventArgs e)
        {
            Operation.Info("FrontPanelBinSelectionPopupForm::btnNewFolder_ButtonClicked()");
            // A result of -1 means no bin was created, and then nothing changes.
            var newBinId = BinBuilder.Instance.Create();
            if (newBinId != -1)
            {
                newBin = BinBuilder.Instance.Get(newBinId);
                // The keyboard belongs to the whole app, so the handler is attached just before
                // Show and removed right after. This keeps it tied to this bin only.
                FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked += 
                    new FrontPanelKeyboardForm.OkButtonClickedEventHander(Keyboard_OkButtonClicked);
                FrontPanelAppForm.AppForm.Keyboard.Show(newBin.FolderName);
                FrontPanelAppForm.AppForm.Keyboard.OkButtonClicked -= 
                    new FrontPanelKeyboardForm.OkButtonClickedEventHander(Keyboard_OkButtonClicked);

                // Reads FolderName after the keyboard step, so the item shows the new name if the
                // rename succeeded.
                var item = new FpListBoxItem(newBin.FolderName, -1, newBin);
                this.listBox.AddItem(item);

                for (int i = 0; i < listBox.ItemCount; i++)
                {
                    var bin = (Bin)listBox.GetItemTag(i);
                    if (bin != null && bin == newBin)
                    {
                        listBox.SelectedIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets e.Cancel when no rename happened. Fail gives cancel. FailInvalidName shows a
        /// message and gives cancel. Any other result calls Rename, and a false return gives
        /// cancel.
        /// </summary>
        void Keyboard_OkButtonClicked(object sender, FrontPanelKeyboardForm.OkButtonClickedEventArgs e)
        {
            Operation.Info("FrontPanelBinSelectionPopupForm::Keyboard_OkButtonClicked()");
            bool ret = false;

            if (newBin != null)
            {
                CmResult retResult = newBin.CanRename(e.Text);

                if (retResult != CmResult.Fail)
                {
                    if (retResult == CmResult.FailInvalidName)
                        FrontPanelAppForm.AppForm.MessagePopup.Show(Cytaria.Resource.Workstation.Resources.Str_Message_InvalidName, MessageBoxButtons.OK);
                    else
                        ret = true;
                }

                if (ret)
                    ret = newBin.Rename(e.Text);
            }

            e.Cancel = !ret;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 400x450 client area: the message at top, a 376x316 list box, and new-folder,
        /// OK and Cancel buttons along the bottom at y 384.
        /// </summary>
        void InitializeComponent()
        {
            this.lblMessage = new CynodorLabelCtrl();
            this.btnOk = new FpImageButtonCtrl();
            this.btnCancel = new FpImageButtonCtrl();
            this.listBox = new FpListBoxCtrl();
            this.btnNewFolder = new FpImageButtonCtrl();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(376, 50);
            this.lblMessage.SkinGetMode = ObmeZo.SkinGetType.All;
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "cynodorLabelCtrl1";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOk
            // 
            this.btnOk.AutoResize = false;
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnOk.ButtonImageCount = 2;
            this.btnOk.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnOk.DisabledButtonImageIndex = 0;
            this.btnOk.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnOk.FixedImageEdgeBottom = 11;
            this.btnOk.FixedImageEdgeLeft = 7;
            this.btnOk.FixedImageEdgeRight = 7;
            this.btnOk.FixedImageEdgeTop = 8;
            this.btnOk.Location = new System.Drawing.Point(218, 384);
            this.btnOk.Name = "btnOk";
            this.btnOk.NormalButtonImageIndex = 0;
            this.btnOk.PushedButtonImageIndex = 1;
            this.btnOk.Size = new System.Drawing.Size(82, 54);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Texts = new string[] {
        "OK"};
            this.btnOk.ButtonClicked += new System.EventHandler(this.btnOk_ButtonClicked);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoResize = false;
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_text_button;
            this.btnCancel.ButtonImageCount = 2;
            this.btnCancel.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnCancel.DisabledButtonImageIndex = 0;
            this.btnCancel.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnCancel.FixedImageEdgeBottom = 11;
            this.btnCancel.FixedImageEdgeLeft = 7;
            this.btnCancel.FixedImageEdgeRight = 7;
            this.btnCancel.FixedImageEdgeTop = 8;
            this.btnCancel.Location = new System.Drawing.Point(306, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalButtonImageIndex = 0;
            this.btnCancel.PushedButtonImageIndex = 1;
            this.btnCancel.Size = new System.Drawing.Size(82, 54);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Texts = new string[] {
        "Cancel"};
            this.btnCancel.ButtonClicked += new System.EventHandler(this.btnCancel_ButtonClicked);
            // 
            // listBox
            // 
            this.listBox.AutoSort = true;
            this.listBox.HScrollBarVisible = true;
            this.listBox.ImageList = null;
            this.listBox.ItemHeight = 32;
            this.listBox.Location = new System.Drawing.Point(12, 62);
            this.listBox.Name = "listBox";
            this.listBox.Selectable = true;
            this.listBox.SelectableInMouseDownMove = false;
            this.listBox.SelectedIndex = -1;
            this.listBox.Size = new System.Drawing.Size(376, 316);
            this.listBox.TabIndex = 0;
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.AutoResize = false;
            this.btnNewFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnNewFolder.ButtonImage = global::Cytaria.UI.Graphics.FrontPanel.Properties.Resources.fp_new_folder_button;
            this.btnNewFolder.ButtonImageCount = 5;
            this.btnNewFolder.ButtonSize = new System.Drawing.Size(82, 54);
            this.btnNewFolder.DisabledButtonImageIndex = 0;
            this.btnNewFolder.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.btnNewFolder.FixedImageEdgeBottom = 11;
            this.btnNewFolder.FixedImageEdgeLeft = 7;
            this.btnNewFolder.FixedImageEdgeRight = 7;
            this.btnNewFolder.FixedImageEdgeTop = 8;
            this.btnNewFolder.Location = new System.Drawing.Point(12, 384);
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.NormalButtonImageIndex = 0;
            this.btnNewFolder.PushedButtonImageIndex = 2;
            this.btnNewFolder.Size = new System.Drawing.Size(82, 54);
            this.btnNewFolder.TabIndex = 5;
            this.btnNewFolder.Texts = new string[] {
        ""};
            this.btnNewFolder.ButtonClicked += new System.EventHandler(this.btnNewFolder_ButtonClicked);
            // 
            // FrontPanelBinSelectionPopupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(400, 450);
            this.Controls.Add(this.btnNewFolder);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.listBox);
            this.Name = "FrontPanelBinSelectionPopupForm";
            this.Text = "FrontPanelBinSelectionPopupForm";
            this.ResumeLayout(false);

        }
    }
}
