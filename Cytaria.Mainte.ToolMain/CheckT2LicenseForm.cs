/*
 * Reads the T2 device's two product license records and shows, one per line in a read-only text
 * box, the features whose license count is above zero. Loading the form runs the check once. The
 * designer hides the Check button; clicking it would clear the box, repaint it and run the same
 * check. The constructor builds the controls first and then replaces their texts and the list
 * strings with localized resources, which the check relies on. Device or parse failures end the
 * check early with a single status line instead of a list.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

using Cytaria.License;
using Cytaria.Mainte.ToolMain.Properties;

namespace Cytaria.Mainte.ToolMain
{
    public partial class CheckT2LicenseForm : Form
    {
        #region - - - - - fields - - - - -

        /// <summary>
        /// Localized list and status texts, filled once by loadResources before any check can run.
        /// </summary>
        private string strListItemXdcam;
        private string strListItemP2;
        private string strListItemClipWithAlpha;
        private string strListItemMxfExport;
        private string strListItemGf;
        private string strStatusNoLicense;
        private string strStatusEepromAccessError;

        #endregion - - - fields - - -

        public CheckT2LicenseForm()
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
            this.Text = Resources.UI_License_Caption_CheckT2;
            this.lblLicenseTitle.Text = Resources.UI_License_Title_T2License;
            this.btnCheck.Text = Resources.UI_License_btnCheck;
            this.btnClose.Text = Resources.UI_License_btnClose;
            strListItemXdcam = Resources.UI_License_ListItem_Xdcam;
            strListItemP2 = Resources.UI_License_ListItem_P2;
            strListItemClipWithAlpha = Resources.UI_License_ListItem_ClipWithAlpha;
            strListItemMxfExport = Resources.UI_License_ListItem_MxfExport;
            strListItemGf = Resources.UI_License_ListItem_Gf;
            strStatusNoLicense = Resources.UI_License_Status_NoLicense;
            strStatusEepromAccessError = Resources.UI_License_Status_EepromAccessError;
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Clearing the box and forcing an immediate repaint keeps the old result from staying
            // visible while the device is read.
            this.tbxLicenseList.Text = "";
            this.tbxLicenseList.Update();

            this.CheckT2();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CheckT2()
        {
            // Each flag stays false unless the matching license count read from the device is
            // above zero; none turns false as soon as any line is appended.
            Boolean xdcamCest = false;
            Boolean p2Cest = false;
            Boolean clipWithAlphaCest = false;
            Boolean mxfExportCest = false;
            Boolean gfCest = false;
            Boolean none = true;

            ProductLicenseT2Sp3 productLicenseSp3;
            ProductLicenseT2Sp4 productLicenseSp4;
            Int32 tSp3;
            Int32 tSp4;
            StringBuilder licenseList;

            try
            {
                // These values are passed as a byte to ReadProductLicenseFrom to choose which T2
                // record is read.
                tSp3 = 0;  // T2 Sp#3
                tSp4 = 1;  // T2 Sp#4
                // The as casts give null when the returned object is not of the expected record
                // type, and the null checks below then leave that record's flags false.
                productLicenseSp3 = Manager.Instance.ReadProductLicenseFrom(Manager.TargetDevice.T2, (byte)tSp3) as ProductLicenseT2Sp3;
                productLicenseSp4 = Manager.Instance.ReadProductLicenseFrom(Manager.TargetDevice.T2, (byte)tSp4) as ProductLicenseT2Sp4;

                if (productLicenseSp3 != null)
                {
                    xdcamCest = productLicenseSp3.XdcamFormatSupportLicenseCount > 0;
                    p2Cest = productLicenseSp3.P2FormatSupportLicenseCount > 0;
                    clipWithAlphaCest = productLicenseSp3.ClipWithAlphaSupportLicenseCount > 0;
                    mxfExportCest = productLicenseSp3.MxfExportSupportLicenseCount > 0;
                }

                if (productLicenseSp4 != null)
                {
                    gfCest = productLicenseSp4.GfFormatSupportLicenseCount > 0;
                }
            }
            catch (PlxApiErrorException ex)
            {
                Trace.TraceError(ex.Message);
                this.tbxLicenseList.Text = this.strStatusEepromAccessError + "\r\n";

                return;
            }
            catch (ParseErrorException ex)
            {
                // A parse failure is treated as the device holding no license, so it is traced as
                // information rather than as an error.
                Trace.TraceInformation(ex.Message);
                this.tbxLicenseList.Text = this.strStatusNoLicense + "\r\n";
                
                return;
            }
            catch (Exception ex)
            {
                // Any other failure shows its raw message in place of the list.
                Trace.TraceError(ex.Message);
                this.tbxLicenseList.Text = ex.Message + "\r\n";

                return;
            }

            licenseList = new StringBuilder();

            if (xdcamCest)
            {
                licenseList.Append(this.strListItemXdcam + "\r\n");
                none = false;
            }

            if (p2Cest)
            {
                licenseList.Append(this.strListItemP2 + "\r\n");
                none = false;
            }

            if (clipWithAlphaCest)
            {
                licenseList.Append(this.strListItemClipWithAlpha + "\r\n");
                none = false;
            }

            if (gfCest)
            {
                licenseList.Append(this.strListItemGf + "\r\n");
                none = false;
            }

            // Example: all counts zero, or both records null, leaves none true, and the box then
            // shows only the no-license status line.
            if (none)
            {
                licenseList.Append(this.strStatusNoLicense + "\r\n");
            }

            this.tbxLicenseList.Text = licenseList.ToString();
        }

        private void CheckT2LicenseForm_Load(object sender, EventArgs e)
        {
            this.CheckT2();
        }
    }
}
