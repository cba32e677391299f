/*
 * Remembers which registered control the user clicked last, so callers can check a control with
 * IsUserClicked and clear the record with ResetUserClicked. Plain controls report through Click,
 * and CynodorImageToggleRadioButtonCtrl reports through UserClicked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ObmeZo;

namespace Cytaria.UI.Graphics
{
    public class UserClickTracker
    {
        List<Control> _controls = new List<Control>();

        Control _lastUserClickedControl;

        /// <summary>
        /// Detaches the handler from every registered control.
        /// </summary>
        ~UserClickTracker()
        {
            foreach (var control in this._controls)
            {
                control.Click -= this.OnClick;
            }
        }

        void OnClick(object sender, EventArgs e)
        {
            this._lastUserClickedControl = sender as Control;
        }

        public void Add(Control control)
        {
            // Removing the handler first keeps a single subscription if the same control is added
            // twice. The list still gets a second entry.
            control.Click -= this.OnClick;

            control.Click += this.OnClick;

            this._controls.Add(control);
        }

        public void Add(CynodorImageToggleRadioButtonCtrl control)
        {
            control.UserClicked -= this.OnClick;

            control.UserClicked += this.OnClick;

            this._controls.Add(control);
        }

        /// <summary>
        /// Only one control is remembered, so clicking another control replaces it.
        /// </summary>
        public bool IsUserClicked(Control control)
        {
            return this._lastUserClickedControl == control;
        }

        public void ResetUserClicked()
        {
            this._lastUserClickedControl = null;
        }
    }
}
