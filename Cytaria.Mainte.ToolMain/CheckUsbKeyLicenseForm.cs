/*
 * Reads the product licenses stored on a HASP USB key and shows, one per line in a read-only text
 * box, each T2 feature that has licenses, with its count and a singular or plural unit. The check
 * runs only when the Check button is clicked, after the box has been cleared and repainted. The
 * constructor builds the controls and then loads the localized captions and list strings that the
 * check uses. A key without the T2 feature, a parse failure or any other exception replaces the
 * list with a single status or error line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

using Cytaria.License;
using Cytaria.Mainte.ToolMain.Properties;

namespace Cytaria.Mainte.ToolMain
{
    public partial class CheckUsbKeyLicenseForm : Form
    {
        #region - - - - - fields - - - - -

        /// <summary>
        /// Localized texts loaded once by loadResources; CheckUsbKey builds every line of its
        /// output from them.
        /// </summary>
        private String strListItemXdcam;
        private String strListItemP2;
        private String strListItemClipWithAlpha;
        private String strListItemMxfExport;
        private String strListItemGf;
        /// <summary>
        /// Unit words appended after a count: the single form for exactly 1, the multiple form for
        /// any other count above zero.
        /// </summary>
        private String strSingleLicenseUnit;
        private String strMultipleLicenseUnit;
        private String strStatusNoLicense;
        private String strStatusKeyAccessError;

        #endregion - - - fields - - -

        public CheckUsbKeyLicenseForm()
        {
            InitializeComponent();
            this.loadResources();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it overwrites the texts the designer set on
        /// the controls that call creates.
        /// </summary>
        private void loadResources()
        {
            this.Text = Resources.UI_License_Caption_CheckUsbKey;

            this.lblLicenseTitle.Text = Resources.UI_License_Title_UsbKeyLicense;
            this.btnCheck.Text = Resources.UI_License_btnCheck;
            this.btnClose.Text = Resources.UI_License_btnClose;

            this.strListItemXdcam = Resources.UI_License_ListItem_Xdcam;
            this.strListItemP2 = Resources.UI_License_ListItem_P2;
            this.strListItemClipWithAlpha = Resources.UI_License_ListItem_ClipWithAlpha;
            this.strListItemMxfExport = Resources.UI_License_ListItem_MxfExport;
            this.strListItemGf = Resources.UI_License_ListItem_Gf;
            this.strSingleLicenseUnit = Resources.UI_License_SingleLicenseUnit;
            this.strMultipleLicenseUnit = Resources.UI_License_MultipleLicenseUnit;
            this.strStatusNoLicense = Resources.UI_License_Status_NoLicense;
            this.strStatusKeyAccessError = Resources.UI_License_Status_KeyAccessError;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Clearing the box and forcing an immediate repaint keeps the previous result from
            // showing while the key is read.
            this.tbxLicenseList.Text = "";
            this.tbxLicenseList.Update();

            this.CheckUsbKey();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CheckUsbKey()
        {
            // A count left at 0 means that feature is not listed, which is the outcome whenever
            // the key has no matching record.
            Byte xdcamLicenseCount = 0;
            Byte p2LicenseCount = 0;
            Byte clipWithAlphaLicenseCount = 0;
            Byte gfLicenseCount = 0;
            Byte mxfExportLicenseCount = 0;

            StringBuilder licenseList;
            Boolean none;

            try
            {
                // A key whose enabled features lack the T2 feature id is turned into a
                // KeyAccessErrorException here, so it ends with the same key-access-error status
                // as other exceptions of that type.
                if (!Manager.Instance.ReadEnabledFeaturesFromHaspKey().Contains(Manager.FEATURE_ID_T2))
                    throw new KeyAccessErrorException("This USB key is not for T2.");

                // Find returns null when no record has the product id, and the as cast returns
                // null when the matching record is of another type; in either case the counts for
                // that record stay 0.
                List<ProductLicense> productLicenses = Manager.Instance.ReadProductLicensesFrom( Manager.TargetDevice.HaspKey);
                ProductLicenseT2Sp3 productLicenseSp3 = productLicenses.Find(
                        delegate(ProductLicense license) { return license.ProductId == ProductLicense.PRODUCT_ID_T2_SP3; }
                ) as ProductLicenseT2Sp3;
                ProductLicenseT2Sp4 productLicenseSp4 = productLicenses.Find(
                        delegate(ProductLicense license) { return license.ProductId == ProductLicense.PRODUCT_ID_T2_SP4; }
                ) as ProductLicenseT2Sp4;

                if (productLicenseSp3 != null)
                {
                    xdcamLicenseCount = productLicenseSp3.XdcamFormatSupportLicenseCount;
                    p2LicenseCount = productLicenseSp3.P2FormatSupportLicenseCount;
                    clipWithAlphaLicenseCount = productLicenseSp3.ClipWithAlphaSupportLicenseCount;
                    mxfExportLicenseCount = productLicenseSp3.MxfExportSupportLicenseCount;
                }

                if (productLicenseSp4 != null)
                {
                    gfLicenseCount = productLicenseSp4.GfFormatSupportLicenseCount;
                }
            }
            catch (KeyAccessErrorException ex)
            {
                // Exceptions of this type, including the one thrown above for a non-T2 key, show
                // the key access error status and end the check.
                Trace.TraceError(ex.Message);
                this.tbxLicenseList.Text = this.strStatusKeyAccessError + "\r\n";

                return;
            }
            catch (ParseErrorException ex)
            {
                // A parse failure is shown as the no-license status and traced only as
                // information, not as an error.
                Trace.TraceInformation(ex.Message);
                this.tbxLicenseList.Text = this.strStatusNoLicense + "\r\n";
                
                return;
            }
            catch (Exception ex)
            {
                // Any other exception shows its own message in place of the list.
                Trace.TraceError(ex.Message);
                this.tbxLicenseList.Text = ex.Message + "\r\n";

                return;
            }

            licenseList = new StringBuilder();
            none = true;

            // Example: a count of 3 appends the XDCAM item text, " : ", "3", a space, the multiple
            // unit and CRLF; a count of 1 would use the single unit instead. StringBuilder.Append
            // on a Byte writes its decimal value.
            if (xdcamLicenseCount > 0)
            {
                licenseList.Append(this.strListItemXdcam);
                licenseList.Append(" : ");
                licenseList.Append(xdcamLicenseCount);
                licenseList.Append(" ");
                licenseList.Append((xdcamLicenseCount == 1) ? this.strSingleLicenseUnit : this.strMultipleLicenseUnit);
                licenseList.Append("\r\n");
                none = false;
            }

            if (p2LicenseCount > 0)
            {
                licenseList.Append(this.strListItemP2);
                licenseList.Append(" : ");
                licenseList.Append(p2LicenseCount);
                licenseList.Append(" ");
                licenseList.Append((p2LicenseCount == 1) ? this.strSingleLicenseUnit : this.strMultipleLicenseUnit);
                licenseList.Append("\r\n");
                none = false;
            }

            if (clipWithAlphaLicenseCount > 0)
            {
                licenseList.Append(this.strListItemClipWithAlpha);
                licenseList.Append(" : ");
                licenseList.Append(clipWithAlphaLicenseCount);
                licenseList.Append(" ");
                licenseList.Append((clipWithAlphaLicenseCount == 1) ? this.strSingleLicenseUnit : this.strMultipleLicenseUnit);
                licenseList.Append("\r\n");
                none = false;
            }

            if (gfLicenseCount > 0)
            {
                licenseList.Append(this.strListItemGf);
                licenseList.Append(" : ");
                licenseList.Append(gfLicenseCount);
                licenseList.Append(" ");
                licenseList.Append((gfLicenseCount == 1) ? this.strSingleLicenseUnit : this.strMultipleLicenseUnit);
                licenseList.Append("\r\n");
                none = false;
            }

            // none is still true only when each of the four counts checked above is 0, so the box
            // then shows just the no-license status line.
            if (none)
            {
                licenseList.Append(this.strStatusNoLicense + "\r\n");
            }

            this.tbxLicenseList.Text = licenseList.ToString();
        }
    }
}
