/*
 * A dialog that moves per-format licenses between a USB key and the T2 device. On load it reads
 * both devices and fills two list boxes. The arrow buttons only shuffle items between the lists on
 * screen. OK and Apply call MoveLicense, which compares the T2 list with the snapshot in
 * orgT2LicenseList, rewrites the key's license counts, writes the key, then writes the T2 and
 * refreshes the snapshot. The localized item strings serve both as display text and as the
 * identity of each license kind.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cytaria.License;

namespace Cytaria.Mainte.ToolMain {
    /// <summary>
    /// FORM:T2、USBキーライセンス移動 画面クラス です。
    /// </summary>
    public class MoveLicenseForm : Form {
        /// <summary>
        /// These localized texts are compared by string equality in MoveListItem and MoveLicense to
        /// tell license kinds apart, so each resource must hold a distinct text; two equal texts
        /// would be treated as one kind.
        /// </summary>
        private string strListItemXdcam;
        private string strListItemP2;
        private string strListItemClipWithAlpha;
        private string strListItemMxfExport;
        private string strListItemGf;
        /// <summary>
        /// Caption and message texts for the error boxes that MoveLicense shows before it returns
        /// false.
        /// </summary>
        private string strCaptionLicenseMoveError;
        private string strErrorTextKeyAccessError;
        private string strErrorTextLicenseMissing;
        private string strErrorTextFullOfLicense;
        private string strErrorTextEepromAccessError;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblKeyLicenseTitle;
        private System.Windows.Forms.ListBox lbxKeyLicenseList;
        private System.Windows.Forms.Label lblT2LicenseTitle;
        private System.Windows.Forms.ListBox lbxT2LicenseList;
        private System.Windows.Forms.Button btnMoveToT2;
        private System.Windows.Forms.Button btnMoveToKey;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        /// <summary>
        /// Snapshot of the T2 list as last read on load or last written by a successful
        /// MoveLicense; MoveLicense diffs the current T2 list box against it to decide what moved.
        /// It is cleared and refilled, never replaced.
        /// </summary>
        private readonly List<string> orgT2LicenseList = new List<string>();
        #region Constructor
        /// <summary>
        /// <see cref="MoveLicenseForm" /> クラスのインスタンスを初期化します。
        /// </summary>
        public MoveLicenseForm() {
            // loadResources sets Text on controls created by InitializeComponent, so this order is
            // required; the other way round the controls would still be null.
            InitializeComponent();
            loadResources();
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Resource (Locale) の読み込み
        /// </summary>
        private void loadResources() {
            // Replaces the designer's default English texts with the resource strings, including
            // the button captions.
            Text = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Caption_MoveLicense;
            this.lblKeyLicenseTitle.Text = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Title_UsbKeyLicense;
            this.lblT2LicenseTitle.Text = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Title_T2License;

            this.btnOk.Text = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_btnOk;
            this.btnApply.Text = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_btnApply;
            this.btnCancel.Text = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_btnCancel;

            this.strListItemXdcam = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_ListItem_Xdcam;
            this.strListItemP2 = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_ListItem_P2;
            this.strListItemClipWithAlpha = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_ListItem_ClipWithAlpha;
            this.strListItemMxfExport = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_ListItem_MxfExport;
            this.strListItemGf = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_ListItem_Gf;

            this.strCaptionLicenseMoveError = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Caption_LicenseMoveError;
            this.strErrorTextKeyAccessError = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Text_KeyAccessError;
            this.strErrorTextLicenseMissing = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Text_LicenseMissing;
            this.strErrorTextFullOfLicense = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Text_FullOfLicense;
            this.strErrorTextEepromAccessError = Cytaria.Mainte.ToolMain.Properties.Resources.UI_License_Text_EepromAccessError;
        }

        /// <summary>
        /// Load handler wired in InitializeComponent. It reads the T2 first, because the key list
        /// depends on the T2 flags. A kind the T2 already has is left out of the key list, so each
        /// kind appears in at most one list at the start.
        /// </summary>
        private void MoveLicenseForm_Load(object sender, EventArgs e) {
            bool errorOccurred = false;

            bool t2HasXdcam = false;
            bool t2HasP2 = false;
            bool t2HasClipWithAlpha = false;
            bool t2HasGf = false;

            this.lbxT2LicenseList.Items.Clear();
            this.lbxKeyLicenseList.Items.Clear();

            this.orgT2LicenseList.Clear();

            // read t2 license
            try {
                // Slots 0 and 1 are read separately; the as casts give null when the result is not
                // the expected type, and the matching flags then stay false.
                var productLicense_sp3 = Manager.Instance.ReadProductLicenseFrom(Manager.TargetDevice.T2, 0) as ProductLicenseT2Sp3;
                var productLicense_sp4 = Manager.Instance.ReadProductLicenseFrom(Manager.TargetDevice.T2, 1) as ProductLicenseT2Sp4;
                if (productLicense_sp3 != null) {
                    // Only presence matters for the T2 (count above zero), while the key section
                    // below keeps the actual byte counts.
                    t2HasXdcam = productLicense_sp3.XdcamFormatSupportLicenseCount > 0;
                    t2HasP2 = productLicense_sp3.P2FormatSupportLicenseCount > 0;
                    t2HasClipWithAlpha = productLicense_sp3.ClipWithAlphaSupportLicenseCount > 0;
                }
                if (productLicense_sp4 != null) {
                    t2HasGf = productLicense_sp4.GfFormatSupportLicenseCount > 0;
                }

                // Items are added in the fixed order Xdcam, P2, ClipWithAlpha, Gf, and each one is
                // also copied into the snapshot that MoveLicense diffs against. Load never lists
                // MxfExport.
                if (t2HasXdcam) {
                    this.lbxT2LicenseList.Items.Add(strListItemXdcam);
                    this.orgT2LicenseList.Add(strListItemXdcam);
                }
                if (t2HasP2) {
                    this.lbxT2LicenseList.Items.Add(strListItemP2);
                    this.orgT2LicenseList.Add(strListItemP2);
                }
                if (t2HasClipWithAlpha) {
                    this.lbxT2LicenseList.Items.Add(strListItemClipWithAlpha);
                    this.orgT2LicenseList.Add(strListItemClipWithAlpha);
                }
                if (t2HasGf) {
                    this.lbxT2LicenseList.Items.Add(strListItemGf);
                    this.orgT2LicenseList.Add(strListItemGf);
                }
                // Selecting the first item gives the arrow buttons a selection to move right away.
                if (this.lbxT2LicenseList.Items.Count > 0) {
                    this.lbxT2LicenseList.SelectedIndex = 0;
                }
            } catch (PlxApiErrorException ex) {
                // PlxApiErrorException and any other exception set errorOccurred, which disables
                // both arrows. ParseErrorException is only logged as information: it keeps
                // whatever was added before the throw and does not block moving.
                System.Diagnostics.Trace.TraceError(ex.Message);
                errorOccurred = true;
            } catch (ParseErrorException ex) {
                System.Diagnostics.Trace.TraceInformation(ex.Message);
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                errorOccurred = true;
            }

            // read usb key license
            byte keyCount_xdcam = 0;
            // Counts are bytes, so they range from 0 to 255; they stay 0 when the key has no
            // matching product entry.
            byte keyCount_p2 = 0;
            byte keyCount_clipWithAlpha = 0;
            byte keyCount_gf = 0;
            try {
                var features = Manager.Instance.ReadEnabledFeaturesFromHaspKey();
                // The key must report feature 99 among its enabled features; otherwise the thrown
                // KeyAccessErrorException is caught below and disables moving.
                if (features.Contains(99) == false) {
                    throw new KeyAccessErrorException("This USB key is not for T2.");
                }
                var list = Manager.Instance.ReadProductLicensesFrom(Manager.TargetDevice.HaspKey);
                // Entries are picked by ProductId, 0 for the Sp3 type and 1 for the Sp4 type; a
                // missing entry or one of another type leaves its counts at 0.
                var productLicense_sp3 = list.Find(license => license.ProductId == 0) as ProductLicenseT2Sp3;
                var productLicense_sp4 = list.Find(license => license.ProductId == 1) as ProductLicenseT2Sp4;
                if (productLicense_sp3 != null) {
                    keyCount_xdcam = productLicense_sp3.XdcamFormatSupportLicenseCount;
                    keyCount_p2 = productLicense_sp3.P2FormatSupportLicenseCount;
                    keyCount_clipWithAlpha = productLicense_sp3.ClipWithAlphaSupportLicenseCount;
                }
                if (productLicense_sp4 != null) {
                    keyCount_gf = productLicense_sp4.GfFormatSupportLicenseCount;
                }

                // A kind is offered on the key side only if the key holds at least one license and
                // the T2 lacks it. Example: key Xdcam count 3 while the T2 has Xdcam, so Xdcam
                // shows only in the T2 list.
                if ((keyCount_xdcam > 0) && (t2HasXdcam == false)) {
                    this.lbxKeyLicenseList.Items.Add(strListItemXdcam);
                }
                if ((keyCount_p2 > 0) && (t2HasP2 == false)) {
                    this.lbxKeyLicenseList.Items.Add(strListItemP2);
                }
                if ((keyCount_clipWithAlpha > 0) && (t2HasClipWithAlpha == false)) {
                    this.lbxKeyLicenseList.Items.Add(strListItemClipWithAlpha);
                }
                if ((keyCount_gf > 0) && (t2HasGf == false)) {
                    this.lbxKeyLicenseList.Items.Add(strListItemGf);
                }
                if (this.lbxKeyLicenseList.Items.Count > 0) {
                    this.lbxKeyLicenseList.SelectedIndex = 0;
                }
            } catch (KeyAccessErrorException ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                errorOccurred = true;
            } catch (ParseErrorException ex) {
                System.Diagnostics.Trace.TraceInformation(ex.Message);
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                errorOccurred = true;
            }

            // Buttons are enabled from the final list counts, so an arrow is active only when its
            // source list has something to move.
            if (errorOccurred == true) {
                // Error時は全て操作不能
                this.btnMoveToT2.Enabled = false;
                this.btnMoveToKey.Enabled = false;
            } else {
                // 必要な操作のみ有効
                this.btnMoveToT2.Enabled = (this.lbxKeyLicenseList.Items.Count > 0);
                this.btnMoveToKey.Enabled = (this.lbxT2LicenseList.Items.Count > 0);
            }

            // Apply stays off until an arrow click changes the lists.
            this.btnApply.Enabled = false;
        }

        /// <summary>
        /// The dialog closes only when MoveLicense succeeds; on failure it has already shown a
        /// message and the form stays open with the lists as edited.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            if (MoveLicense() == true) {
                this.Close();
            }
        }

        /// <summary>
        /// Apply keeps the dialog open and turns itself off after success; after a failure it stays
        /// enabled so the user can try again.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            if (MoveLicense() == true) {
                this.btnApply.Enabled = false;
            }
        }

        /// <summary>
        /// Closes without writing: arrow moves live only in the list boxes, so any unapplied
        /// changes are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Moves the selected key item into the T2 list, then re-derives both arrows from the new
        /// counts and enables Apply.
        /// </summary>
        private void btnMoveToT2_Click(object sender, EventArgs e) {
            MoveListItem(this.lbxKeyLicenseList, this.lbxT2LicenseList, (string)this.lbxT2LicenseList.SelectedItem);
            this.btnMoveToT2.Enabled = (this.lbxKeyLicenseList.Items.Count > 0);
            this.btnMoveToKey.Enabled = (this.lbxT2LicenseList.Items.Count > 0);
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Mirror of the key-to-T2 move: the selected T2 item goes to the key list.
        /// </summary>
        private void btnMoveToKey_Click(object sender, EventArgs e) {
            MoveListItem(this.lbxT2LicenseList, this.lbxKeyLicenseList, (string)this.lbxT2LicenseList.SelectedItem);
            this.btnMoveToT2.Enabled = (this.lbxKeyLicenseList.Items.Count > 0);
            this.btnMoveToKey.Enabled = (this.lbxT2LicenseList.Items.Count > 0);
            this.btnApply.Enabled = true;
        }

        /// <summary>
        /// Moves the selected item of srcList into dstList and rebuilds dstList in the fixed order
        /// Xdcam, P2, ClipWithAlpha, MxfExport, Gf, so the order does not depend on the order of
        /// moves and a kind already present is not duplicated. Example: dst [P2] plus selected
        /// Xdcam gives [Xdcam, P2]. The item argument is not read; the source selection decides
        /// what moves.
        /// </summary>
        private void MoveListItem(ListBox srcList, ListBox dstList, string item) {
            bool dstHasXdcam = false;
            bool dstHasP2 = false;
            bool dstHasClipWithAlpha = false;
            bool dstHasMxfExport = false;
            bool dstHasGf = false;

            // Turns the current destination contents into one flag per kind; texts that match no
            // kind are dropped when the list is rebuilt below.
            foreach (string v in dstList.Items) {
                if (v == strListItemXdcam) {
                    dstHasXdcam = true;
                } else if (v == strListItemP2) {
                    dstHasP2 = true;
                } else if (v == strListItemClipWithAlpha) {
                    dstHasClipWithAlpha = true;
                } else if (v == strListItemMxfExport) {
                    dstHasMxfExport = true;
                } else if (v == strListItemGf) {
                    dstHasGf = true;
                }
            }

            // Both selections are captured before Clear, because clearing the destination loses
            // its selection.
            string selectedItemSrc = (string)srcList.SelectedItem;
            string selectedItemDst = (string)dstList.SelectedItem;

            // Adds the moved kind to the destination flags; if it was already there the flag is
            // simply set again.
            if (selectedItemSrc == strListItemXdcam) {
                dstHasXdcam = true;
            } else if (selectedItemSrc == strListItemP2) {
                dstHasP2 = true;
            } else if (selectedItemSrc == strListItemClipWithAlpha) {
                dstHasClipWithAlpha = true;
            } else if (selectedItemSrc == strListItemMxfExport) {
                dstHasMxfExport = true;
            } else if (selectedItemSrc == strListItemGf) {
                dstHasGf = true;
            }

            // The rebuild order mirrors the flag order used everywhere else in this class.
            dstList.Items.Clear();
            if (dstHasXdcam) {
                dstList.Items.Add(strListItemXdcam);
            }
            if (dstHasP2) {
                dstList.Items.Add(strListItemP2);
            }
            if (dstHasClipWithAlpha) {
                dstList.Items.Add(strListItemClipWithAlpha);
            }
            if (dstHasMxfExport) {
                dstList.Items.Add(strListItemMxfExport);
            }
            if (dstHasGf) {
                dstList.Items.Add(strListItemGf);
            }

            // Keeps the user's previous destination selection. If the destination had none, for
            // instance because it was empty, the first item is selected; the list then holds at
            // least the moved item.
            if (selectedItemDst != null) {
                dstList.SelectedItem = selectedItemDst;
            } else {
                dstList.SelectedIndex = 0;
            }

            // Removes the moved item and keeps the selection at the same position, or at the new
            // last item when the last one was removed. Example: 3 items, remove index 2, select
            // index 1; when the list empties, Count - 1 is -1, which clears the selection.
            int idx = srcList.SelectedIndex;
            srcList.Items.RemoveAt(idx);
            if (idx < srcList.Items.Count) {
                srcList.SelectedIndex = idx;
            } else {
                srcList.SelectedIndex = srcList.Items.Count - 1;
            }
        }

        /// <summary>
        /// Applies the on-screen state to the devices and returns true when there was nothing to do
        /// or both writes succeeded; every false return follows a message box. The XOR marks a kind
        /// as moved when it is in exactly one of the snapshot and the current T2 list. Example:
        /// snapshot [Xdcam], list [P2] means Xdcam goes T2 to key and P2 goes key to T2.
        /// </summary>
        private bool MoveLicense() {
            List<string> moveKeyToT2List = new List<string>();
            List<string> moveT2ToKeyList = new List<string>();

            foreach (string item in new string[] { this.strListItemXdcam, this.strListItemP2, this.strListItemClipWithAlpha, this.strListItemMxfExport, this.strListItemGf }) {
                if (orgT2LicenseList.Contains(item) ^ lbxT2LicenseList.Items.Contains(item)) {
                    if (orgT2LicenseList.Contains(item)) {
                        moveT2ToKeyList.Add(item);
                    } else {
                        moveKeyToT2List.Add(item);
                    }
                }
            }

            // Moving an item away and back leaves no difference, so nothing is written and OK just
            // closes.
            if ((moveKeyToT2List.Count == 0) && (moveT2ToKeyList.Count == 0)) {
                return true; // no need to move
            }

            // read usb key license
            byte keyCount_xdcam = 0;
            byte keyCount_p2 = 0;
            byte keyCount_clipWithAlpha = 0;
            byte keyCount_mxfExport = 0;
            byte keyCount_gf = 0;
            List<ProductLicense> keyList = null;
            try {
                var features = Manager.Instance.ReadEnabledFeaturesFromHaspKey();
                if (features.Contains(99) == false) {
                    throw new KeyAccessErrorException("This USB key is not for T2.");
                }
                keyList = Manager.Instance.ReadProductLicensesFrom(Manager.TargetDevice.HaspKey);
                var productLicense_sp3 = keyList.Find(l => l.ProductId == 0) as ProductLicenseT2Sp3;
                var productLicense_sp4 = keyList.Find(l => l.ProductId == 1) as ProductLicenseT2Sp4;
                if (productLicense_sp3 != null) {
                    keyCount_xdcam = productLicense_sp3.XdcamFormatSupportLicenseCount;
                    keyCount_p2 = productLicense_sp3.P2FormatSupportLicenseCount;
                    keyCount_clipWithAlpha = productLicense_sp3.ClipWithAlphaSupportLicenseCount;
                    keyCount_mxfExport = productLicense_sp3.MxfExportSupportLicenseCount;
                }
                if (productLicense_sp4 != null) {
                    keyCount_gf = productLicense_sp4.GfFormatSupportLicenseCount;
                }
            } catch (KeyAccessErrorException ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, strErrorTextKeyAccessError, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            } catch (ParseErrorException ex) {
                // ParseErrorException does not stop the move. If the read failed, keyList becomes
                // empty and the counts stay 0, so any key-to-T2 move then fails the
                // missing-license check, while T2-to-key moves go on and create new entries.
                System.Diagnostics.Trace.TraceInformation(ex.Message);
                if (keyList == null) {
                    keyList = new List<ProductLicense>();
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, ex.Message, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            }

            // A key-to-T2 move needs at least one license on the key; this also keeps the byte
            // decrement below from wrapping 0 to 255.
            if ((moveKeyToT2List.Contains(this.strListItemXdcam) && keyCount_xdcam == 0) || (moveKeyToT2List.Contains(this.strListItemP2) && keyCount_p2 == 0) || (moveKeyToT2List.Contains(this.strListItemClipWithAlpha) && keyCount_clipWithAlpha == 0) || (moveKeyToT2List.Contains(this.strListItemMxfExport) && keyCount_mxfExport == 0) || (moveKeyToT2List.Contains(this.strListItemGf) && keyCount_gf == 0)) {
                MessageBox.Show(this, strErrorTextLicenseMissing, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            }

            // A T2-to-key move is refused at 255, the byte maximum, so the increment below cannot
            // wrap to 0.
            if ((moveT2ToKeyList.Contains(this.strListItemXdcam) && keyCount_xdcam == 255) || (moveT2ToKeyList.Contains(this.strListItemP2) && keyCount_p2 == 255) || (moveT2ToKeyList.Contains(this.strListItemClipWithAlpha) && keyCount_clipWithAlpha == 255) || (moveT2ToKeyList.Contains(this.strListItemMxfExport) && keyCount_mxfExport == 255) || (moveT2ToKeyList.Contains(this.strListItemGf) && keyCount_gf == 255)) {
                MessageBox.Show(this, strErrorTextFullOfLicense, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            }

            // Each moved kind changes the key count by one. Example: Xdcam count 2 becomes 1 when
            // it moves to the T2 and 3 when it moves back to the key.
            if (moveKeyToT2List.Contains(this.strListItemXdcam)) {
                keyCount_xdcam--;
            }
            if (moveKeyToT2List.Contains(this.strListItemP2)) {
                keyCount_p2--;
            }
            if (moveKeyToT2List.Contains(this.strListItemClipWithAlpha)) {
                keyCount_clipWithAlpha--;
            }
            if (moveKeyToT2List.Contains(this.strListItemMxfExport)) {
                keyCount_mxfExport--;
            }
            if (moveKeyToT2List.Contains(this.strListItemGf)) {
                keyCount_gf--;
            }

            if (moveT2ToKeyList.Contains(this.strListItemXdcam)) {
                keyCount_xdcam++;
            }
            if (moveT2ToKeyList.Contains(this.strListItemP2)) {
                keyCount_p2++;
            }
            if (moveT2ToKeyList.Contains(this.strListItemClipWithAlpha)) {
                keyCount_clipWithAlpha++;
            }
            if (moveT2ToKeyList.Contains(this.strListItemMxfExport)) {
                keyCount_mxfExport++;
            }
            if (moveT2ToKeyList.Contains(this.strListItemGf)) {
                keyCount_gf++;
            }

            // write usb key license
            try {
                // New counts go into the entries already read, found by ProductId, or into newly
                // added Sp3/Sp4 objects; the whole list, including entries of other products, is
                // written back together.
                var productLicense_sp3 = keyList.Find(l => l.ProductId == 0) as ProductLicenseT2Sp3;
                var productLicense_sp4 = keyList.Find(l => l.ProductId == 1) as ProductLicenseT2Sp4;
                if (productLicense_sp3 != null) {
                    productLicense_sp3.XdcamFormatSupportLicenseCount = keyCount_xdcam;
                    productLicense_sp3.P2FormatSupportLicenseCount = keyCount_p2;
                    productLicense_sp3.ClipWithAlphaSupportLicenseCount = keyCount_clipWithAlpha;
                    productLicense_sp3.MxfExportSupportLicenseCount = keyCount_mxfExport;
                } else {
                    keyList.Add(new ProductLicenseT2Sp3() { XdcamFormatSupportLicenseCount = keyCount_xdcam, P2FormatSupportLicenseCount = keyCount_p2, ClipWithAlphaSupportLicenseCount = keyCount_clipWithAlpha, MxfExportSupportLicenseCount = keyCount_mxfExport });
                }
                if (productLicense_sp4 != null) {
                    productLicense_sp4.GfFormatSupportLicenseCount = keyCount_gf;
                } else {
                    keyList.Add(new ProductLicenseT2Sp4() { GfFormatSupportLicenseCount = keyCount_gf });
                }
                // The key is written before the T2 is touched. If the T2 steps below fail, the
                // method returns false without changing the key again, and the snapshot keeps its
                // old contents.
                Manager.Instance.WriteProductLicensesTo(Manager.TargetDevice.HaspKey, keyList);
            } catch (KeyAccessErrorException ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, strErrorTextKeyAccessError, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, ex.Message, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            }

            // read t2 license
            List<ProductLicense> t2DeviceList = null;
            try {
                // The full T2 list is read so other entries survive the write;
                // PlxApiErrorException is reported with the EEPROM access text.
                t2DeviceList = Manager.Instance.ReadProductLicensesFrom(Manager.TargetDevice.T2);
            } catch (PlxApiErrorException ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, strErrorTextEepromAccessError, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            } catch (ParseErrorException ex) {
                // As with the key, a parse error leads to an empty list, and the entries below are
                // then created from scratch.
                System.Diagnostics.Trace.TraceInformation(ex.Message);
                if (t2DeviceList == null) {
                    t2DeviceList = new List<ProductLicense>();
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, ex.Message, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            }

            // write T2 license
            try {
                var productLicense_sp3 = t2DeviceList.Find(l => l.ProductId == 0) as ProductLicenseT2Sp3;
                var productLicense_sp4 = t2DeviceList.Find(l => l.ProductId == 1) as ProductLicenseT2Sp4;
                if (productLicense_sp3 != null) {
                    // T2 values are set to 1 or 0 purely from the list box contents, so the T2
                    // holds presence flags, and any other value it had is overwritten.
                    productLicense_sp3.XdcamFormatSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemXdcam) ? 1 : 0);
                    productLicense_sp3.P2FormatSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemP2) ? 1 : 0);
                    productLicense_sp3.ClipWithAlphaSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemClipWithAlpha) ? 1 : 0);
                    productLicense_sp3.MxfExportSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemMxfExport) ? 1 : 0);
                } else {
                    t2DeviceList.Add(new ProductLicenseT2Sp3() { XdcamFormatSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemXdcam) ? 1 : 0), P2FormatSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemP2) ? 1 : 0), ClipWithAlphaSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemClipWithAlpha) ? 1 : 0), MxfExportSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemMxfExport) ? 1 : 0) });
                }
                if (productLicense_sp4 != null) {
                    productLicense_sp4.GfFormatSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemGf) ? 1 : 0);
                } else {
                    t2DeviceList.Add(new ProductLicenseT2Sp4() { GfFormatSupportLicenseCount = (byte)(this.lbxT2LicenseList.Items.Contains(this.strListItemGf) ? 1 : 0) });
                }
                // PlxApiErrorException from this write is reported with the EEPROM access text;
                // any other exception shows its own message.
                Manager.Instance.WriteProductLicensesTo(Manager.TargetDevice.T2, t2DeviceList);
            } catch (PlxApiErrorException ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, strErrorTextEepromAccessError, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            } catch (Exception ex) {
                System.Diagnostics.Trace.TraceError(ex.Message);
                MessageBox.Show(this, ex.Message, strCaptionLicenseMoveError, MessageBoxButtons.OK);
                return false;
            }

            // The snapshot is refreshed only after both writes succeed, so a later Apply diffs
            // against what the devices now hold.
            this.orgT2LicenseList.Clear();
            foreach (string item in this.lbxT2LicenseList.Items) {
                this.orgT2LicenseList.Add(item);
            }

            return true;
        }
        #endregion
        #region Designer
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Designer pattern: the components container is disposed only on an explicit Dispose,
            // not during finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: it creates the controls, sets placeholder texts that
        /// loadResources replaces, wires the Click and Load handlers, and turns off the title-bar
        /// control box.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnMoveToKey = new System.Windows.Forms.Button();
            this.btnMoveToT2 = new System.Windows.Forms.Button();
            this.lbxT2LicenseList = new System.Windows.Forms.ListBox();
            this.lbxKeyLicenseList = new System.Windows.Forms.ListBox();
            this.lblT2LicenseTitle = new System.Windows.Forms.Label();
            this.lblKeyLicenseTitle = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panel1
            //
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnApply);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnMoveToKey);
            this.panel1.Controls.Add(this.btnMoveToT2);
            this.panel1.Controls.Add(this.lbxT2LicenseList);
            this.panel1.Controls.Add(this.lbxKeyLicenseList);
            this.panel1.Controls.Add(this.lblT2LicenseTitle);
            this.panel1.Controls.Add(this.lblKeyLicenseTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 266);
            this.panel1.TabIndex = 0;
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(436, 231);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnApply
            //
            this.btnApply.Location = new System.Drawing.Point(517, 231);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 10;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            //
            // btnOk
            //
            this.btnOk.Location = new System.Drawing.Point(355, 231);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnMoveToKey
            //
            this.btnMoveToKey.Location = new System.Drawing.Point(272, 133);
            this.btnMoveToKey.Name = "btnMoveToKey";
            this.btnMoveToKey.Size = new System.Drawing.Size(60, 50);
            this.btnMoveToKey.TabIndex = 8;
            this.btnMoveToKey.Text = "<";
            this.btnMoveToKey.UseVisualStyleBackColor = true;
            this.btnMoveToKey.Click += new System.EventHandler(this.btnMoveToKey_Click);
            //
            // btnMoveToT2
            //
            this.btnMoveToT2.Location = new System.Drawing.Point(272, 53);
            this.btnMoveToT2.Name = "btnMoveToT2";
            this.btnMoveToT2.Size = new System.Drawing.Size(60, 50);
            this.btnMoveToT2.TabIndex = 7;
            this.btnMoveToT2.Text = ">";
            this.btnMoveToT2.UseVisualStyleBackColor = true;
            this.btnMoveToT2.Click += new System.EventHandler(this.btnMoveToT2_Click);
            //
            // lbxT2LicenseList
            //
            this.lbxT2LicenseList.FormattingEnabled = true;
            this.lbxT2LicenseList.ItemHeight = 12;
            this.lbxT2LicenseList.Location = new System.Drawing.Point(342, 32);
            this.lbxT2LicenseList.Name = "lbxT2LicenseList";
            this.lbxT2LicenseList.Size = new System.Drawing.Size(250, 184);
            this.lbxT2LicenseList.TabIndex = 6;
            //
            // lbxKeyLicenseList
            //
            this.lbxKeyLicenseList.FormattingEnabled = true;
            this.lbxKeyLicenseList.ItemHeight = 12;
            this.lbxKeyLicenseList.Location = new System.Drawing.Point(12, 32);
            this.lbxKeyLicenseList.Name = "lbxKeyLicenseList";
            this.lbxKeyLicenseList.Size = new System.Drawing.Size(250, 184);
            this.lbxKeyLicenseList.TabIndex = 5;
            //
            // lblT2LicenseTitle
            //
            this.lblT2LicenseTitle.AutoSize = true;
            this.lblT2LicenseTitle.Location = new System.Drawing.Point(342, 17);
            this.lblT2LicenseTitle.Name = "lblT2LicenseTitle";
            this.lblT2LicenseTitle.Size = new System.Drawing.Size(63, 12);
            this.lblT2LicenseTitle.TabIndex = 4;
            this.lblT2LicenseTitle.Text = "T2 License:";
            //
            // lblKeyLicenseTitle
            //
            this.lblKeyLicenseTitle.AutoSize = true;
            this.lblKeyLicenseTitle.Location = new System.Drawing.Point(12, 17);
            this.lblKeyLicenseTitle.Name = "lblKeyLicenseTitle";
            this.lblKeyLicenseTitle.Size = new System.Drawing.Size(96, 12);
            this.lblKeyLicenseTitle.TabIndex = 3;
            this.lblKeyLicenseTitle.Text = "USB Key License:";
            //
            // MoveLicenseForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 266);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Name = "MoveLicenseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MoveLicenseForm";
            this.Load += new System.EventHandler(this.MoveLicenseForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
