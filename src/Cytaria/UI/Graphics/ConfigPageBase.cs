/*
 * Base window for configuration pages, with no control box, icon or taskbar entry, and placed
 * manually by the caller. Derived pages override ValidateConfig and IsDirty; the base versions
 * report valid and unchanged. The static IsValidIpAddress checks a dotted IPv4 string.
 */
using System.Net;

namespace Cytaria.UI.Graphics
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using Third.Common.Application;

    using Cytaria.Resource;

    public class ConfigPageBase : CytariaForm
    {
        /// <summary>
        /// Error flag that the base ValidateConfig clears; it is protected so derived pages can set
        /// it.
        /// </summary>
        protected bool hasError;

        private System.ComponentModel.IContainer components = null;

        public ConfigPageBase()
        {
            InitializeComponent();
        }

        public ConfigPageBase(string text)
        {
            InitializeComponent();
            this.Text = text;
        }

        public virtual bool ValidateConfig()
        {
            this.hasError = false;
            return true;
        }

        public virtual bool IsDirty()
        {
            return false;
        }

        public static bool IsValidIpAddress(string addrStr)
        {
            try
            {
                string s = ".";
                // Empty pieces are dropped, so "1..2.3.4" still yields four items, and TryParse
                // below judges the full string.
                string[] items = addrStr.Split(s.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                if (items.Length != 4)
                {
                    return false;
                }

                int[] n = new int[4];
                for (int i = 0; i < 4; ++i)
                {
                    n[i] = Convert.ToInt32(items[i]);
                    if (i == 0)
                    {
                        if (n[i] < 1 || n[i] > 223) //1-223)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (n[i] < 0 || n[i] > 255)
                        {
                            return false;
                        }
                    }
                }
                IPAddress address;
                if (!IPAddress.TryParse(addrStr, out address))
                {
                    return false;
                }
            }
            catch (Exception)
            {
                // A null string, a non-numeric part or a value outside Int32 throws, and ends here
                // as false.
                return false;
            }

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(457, 392);
            this.ControlBox = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigPageBase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ConfigPageBase";
            this.ResumeLayout(false);
        }
    }
}
