/*
 * Shows a modal dialog that counts down before a watchdog action on an unresponsive application,
 * letting the user either wait or act at once. Show builds it, starts the tick timer and blocks in
 * ShowDialog. Each tick lowers the count shown on the action button and asks the ApplicationSensor
 * whether the application responds again. A recovery closes the dialog as if Wait were pressed,
 * and reaching zero presses the action button, which returns OK.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Third.Common;

namespace Third.Service.SmartSensor
{
    public class CountDownDialog : Form
    {
        #region Fields
        private readonly string _actionButtonLabel;
        private readonly Timer _timer;
        private readonly ApplicationSensor _applicationSensor;

        private readonly int _timerTickInterval = 1000;
        /// <summary>
        /// Default of 10 ticks, replaced by a positive configured value.
        /// </summary>
        private int _countDownSeconds = 10;
        private readonly string _applicationName = "T2";

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Any configuration failure is swallowed, so values read before it are kept and the rest
        /// stay at their defaults of 10, 1000 ms and "T2".
        /// </summary>
        private CountDownDialog(ApplicationSensor sensor, string summary, string description, string shortLabel)
        {
            try
            {
                _applicationSensor = sensor;
                var countDownTime = AppConfigHelper.GetValue<int>("SmartSensor.ApplicationSensor.ApplicationNotRespondingTimeoutSeconds");
                if (countDownTime > 0)
                {
                    _countDownSeconds = countDownTime;
                }
                // The tick length is the sensor's polling interval, so the count is in ticks: with
                // 500 ms polling, a count of 10 runs out in about 5 s.
                var timerTickInterval = AppConfigHelper.GetValue<int>("SmartSensor.ApplicationSensor.PollingInterval");
                if (timerTickInterval > 0)
                {
                    _timerTickInterval = timerTickInterval;
                }
                _applicationName = _applicationSensor.ApplicationName;
            }
            catch (Exception)
            {
            }
            _timer = new Timer()
            {
                Interval = _timerTickInterval,
            };
            _timer.Tick += TimerOnTick;
            _actionButtonLabel = shortLabel;

            InitializeComponent();

            CustomizeComponent(summary, description);
        }

        ~CountDownDialog()
        {
            _timer.Dispose();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Customize component.
        /// </summary>
        /// <param name="summary">Summary</param>
        /// <param name="description">Description</param>
        private void CustomizeComponent(string summary, string description)
        {
            // Overrides the designer's fonts and texts. Because StartPosition is Manual, it
            // centres the dialog on the screen that shows the first matching process's main
            // window; with no such process the location is left unchanged.
            this.SuspendLayout();
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            this.Text = "T2 SmartSensor";
            this.Font = new Font("Tahoma", 10, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.Text = summary;
            this.lblTitle.Font = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMessage.Text = description;
            this.UpdateDoActionButtonLabel(_countDownSeconds);

            this.btnWait.Text = "Wait";
            var processes = MonoProcess.GetProcessesByName(_applicationName);
            // The loop breaks after the first process, so it only guards against an empty array.
            for (var i = 0; i < processes.Length; ++i)
            {
                var screen = Screen.FromHandle(processes[i].MainWindowHandle);
                this.Top = screen.WorkingArea.Y + (screen.WorkingArea.Height - this.Height) / 2;
                this.Left = screen.WorkingArea.X + (screen.WorkingArea.Width - this.Width) / 2;
                break;
            }

            this.ResumeLayout();
        }

        /// <summary>
        /// Encapsulate ShowDialg method and use this method in procedure.
        /// </summary>
        /// <param name="summary">Summary</param>
        /// <param name="description">Description</param>
        /// <returns>Dialog result</returns>
        internal static DialogResult Show(ApplicationSensor sensor, string summary, string description, string shortLabel)
        {
            // The timer starts before ShowDialog so the countdown runs while the dialog blocks,
            // and the dialog is disposed when ShowDialog returns.
            using (var dialog = new CountDownDialog(sensor, summary, description, shortLabel))
            {
                dialog.StartTimer();
                return dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Shown event handler.
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Event arguments</param>
        private void NotRespondingDialogForm_Shown(object sender, EventArgs e)
        {
            // Kept on top and focused so other windows cannot hide it.
            this.TopMost = true;
            this.Activate();
        }

        /// <summary>
        /// Start timer.
        /// </summary>
        private void StartTimer()
        {
            _timer.Start();
        }

        /// <summary>
        /// Process by tick interval time.
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Event arguments</param>
        private void TimerOnTick(object sender, EventArgs e)
        {
            // Stopped while the tick runs so a slow responsiveness check cannot overlap the next
            // tick; the finally block starts it again.
            _timer.Stop();

            try
            {
                // Traced from 10: each tick shows one less, tick 10 shows 0, and tick 11 finds
                // zero and presses the action button. If the application responds on any counting
                // tick, the dialog closes as Wait instead.
                if (_countDownSeconds > 0)
                {
                    this.UpdateDoActionButtonLabel(--_countDownSeconds);

                    if (_applicationSensor.IsApplicationResponding())
                    {
                        // Closing without setting DialogResult makes ShowDialog return Cancel.
                        this.btnWait_Click(this, EventArgs.Empty);
                        return;
                    }
                }
                else if (_countDownSeconds == 0)
                {
                    this.btnDoAction_Click(this, EventArgs.Empty);
                }
            }
            finally
            {
                _timer.Start();
            }
        }

        /// <summary>
        /// Update action button label.
        /// </summary>
        /// <param name="countDownTime">Count down time</param>
        private void UpdateDoActionButtonLabel(int countDownTime)
        {
            this.btnDoAction.Text = $"{_actionButtonLabel} ({countDownTime})";
        }

        /// <summary>
        /// FormClosed event handler.
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Event arguments</param>
        private void NotRespondingDialogForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            _timer.Stop();
        }

        /// <summary>
        /// Click event handler of Do Action button.
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Event arguments</param>
        private void btnDoAction_Click(object sender, EventArgs e)
        {
            // OK tells the caller of Show to carry out the action.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Click event handler of Wait button.
        /// </summary>
        /// <param name="sender">Event object</param>
        /// <param name="e">Event arguments</param>
        private void btnWait_Click(object sender, EventArgs e)
        {
            // Also bound to Esc through CancelButton; ShowDialog then returns Cancel.
            this.Close();
        }
        #endregion Methods

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblNotRespondingDialog;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TableLayoutPanel tblButton;
        private System.Windows.Forms.Button btnDoAction;
        private System.Windows.Forms.Button btnWait;

        private void InitializeComponent()
        {
            this.tblNotRespondingDialog = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tblButton = new System.Windows.Forms.TableLayoutPanel();
            this.btnDoAction = new System.Windows.Forms.Button();
            this.btnWait = new System.Windows.Forms.Button();
            this.tblNotRespondingDialog.SuspendLayout();
            this.tblButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblNotRespondingDialog
            // 
            this.tblNotRespondingDialog.ColumnCount = 1;
            this.tblNotRespondingDialog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblNotRespondingDialog.Controls.Add(this.lblTitle, 0, 0);
            this.tblNotRespondingDialog.Controls.Add(this.lblMessage, 0, 1);
            this.tblNotRespondingDialog.Controls.Add(this.tblButton, 0, 2);
            this.tblNotRespondingDialog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblNotRespondingDialog.Location = new System.Drawing.Point(0, 0);
            this.tblNotRespondingDialog.Name = "tblNotRespondingDialog";
            this.tblNotRespondingDialog.RowCount = 3;
            this.tblNotRespondingDialog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblNotRespondingDialog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblNotRespondingDialog.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblNotRespondingDialog.Size = new System.Drawing.Size(362, 158);
            this.tblNotRespondingDialog.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(200, 19);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "T2 is not responding.";
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(10, 50);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(342, 30);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = "You may choose to wait a short while for it to continue or force the application" +
    " to quit entirely.";
            // 
            // tblButton
            // 
            this.tblButton.ColumnCount = 2;
            this.tblButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblButton.Controls.Add(this.btnDoAction, 0, 0);
            this.tblButton.Controls.Add(this.btnWait, 1, 0);
            this.tblButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButton.Location = new System.Drawing.Point(3, 113);
            this.tblButton.Name = "tblButton";
            this.tblButton.RowCount = 1;
            this.tblButton.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButton.Size = new System.Drawing.Size(356, 42);
            this.tblButton.TabIndex = 2;
            // 
            // btnDoAction
            // 
            this.btnDoAction.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnDoAction.Location = new System.Drawing.Point(3, 9);
            this.btnDoAction.Name = "btnDoAction";
            this.btnDoAction.Size = new System.Drawing.Size(172, 30);
            this.btnDoAction.TabIndex = 0;
            this.btnDoAction.Text = "Do Action";
            this.btnDoAction.UseVisualStyleBackColor = true;
            this.btnDoAction.Click += new System.EventHandler(this.btnDoAction_Click);
            // 
            // btnWait
            // 
            this.btnWait.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnWait.Location = new System.Drawing.Point(181, 9);
            this.btnWait.Name = "btnWait";
            this.btnWait.Size = new System.Drawing.Size(172, 30);
            this.btnWait.TabIndex = 1;
            this.btnWait.Text = "Wait";
            this.btnWait.UseVisualStyleBackColor = true;
            this.btnWait.Click += new System.EventHandler(this.btnWait_Click);
            // 
            // CountDownDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnWait;
            this.ClientSize = new System.Drawing.Size(362, 158);
            this.Controls.Add(this.tblNotRespondingDialog);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountDownDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "NotRespondingDialogForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NotRespondingDialogForm_FormClosed);
            this.Shown += new System.EventHandler(this.NotRespondingDialogForm_Shown);
            this.tblNotRespondingDialog.ResumeLayout(false);
            this.tblNotRespondingDialog.PerformLayout();
            this.tblButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
