/*
 * Runs a dialog that sets this machine's sync role to none, master or slave, and shows the
 * progress of a data sync run. Choosing a radio button stops both the shared Synchronize server
 * and client, then enables only the one for the chosen role. In master mode the form edits the
 * server's slave address list, checks each slave and its disk space, and starts the server after
 * the user confirms. Server and client events are routed through Invoke helpers before they touch
 * controls, and UpdateCtrls recomputes which buttons can be used after each state change. A
 * Stopwatch started on Began and stopped on Finished feeds a one-second timer that shows the
 * elapsed time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

using Cytaria.Contents;
using Cytaria.Resource.Workstation;

using Logger = Third.Common.Logger;

using ObmeZo;


namespace Cytaria.UI.Graphics.Workstation.Forms.Tool.SyncBackup
{
	/// <summary>
	/// Summary description for WsSyncBackupMainForm.
	/// </summary>
	public partial class WsSyncBackupMainForm : CynodorDialogWindow
	{
		#region Member Variables

		/// <summary>
		/// Server side of a sync, used in master mode. Its Clients list is the slave address list
		/// that the public methods below read and change, only through Connect and Disconnect.
		/// </summary>
		private readonly Cytaria.Contents.Synchronize.Server m_objServer;
		/// <summary>
		/// Client side of a sync, used in slave mode. Only its state and events are read here; it
		/// never gets addresses from this form.
		/// </summary>
		private readonly Cytaria.Contents.Synchronize.Client m_objClient;

		/// <summary>
		/// The four status texts start empty and are filled from resources in the constructor,
		/// which readonly fields allow. UpdateCtrlsProgressInfo and AnalyzeProgressFinished pick
		/// among them.
		/// </summary>
		private readonly string m_statusMessage_Synchronizing = "";
		private readonly string m_statusMessage_Canceled = "";
		private readonly string m_statusMessage_Error = "";
		private readonly string m_statusMessage_Complete = "";

		//----
		private bool oldStatus_IsSyncronizing;
		//----
		private readonly System.Windows.Forms.Timer m_elapsedTimer = new System.Windows.Forms.Timer();
		/// <summary>
		/// Times a single sync run. Both Began handlers reset and start it, both Finished handlers
		/// stop it, and OnElapsedTimer_Tick only reads it.
		/// </summary>
		private readonly Stopwatch m_stopWatch = new Stopwatch();
		#endregion


		#region Events

		/// <summary>
		/// Event for show keyboard pad
		/// </summary>
		public event ShowKeyboradPadEventHandler onShowKeyboardPadEventHander;

		#endregion Events


		#region Constructor, Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public WsSyncBackupMainForm()
		{
			// Must run first, because every later line in the constructor reads or changes a
			// control that it creates.
			InitializeComponent();

			// refresh初期化
			this.TopMost = true;  //親Windowの子、
			// Keeps the dialog out of the taskbar and centres it on its parent when it opens.
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;


			// Caches the localized status texts once, so each progress event does not have to look
			// them up again.
			this.m_statusMessage_Synchronizing = Resources.Str_SyncBackup_WsSyncBackupMainForm_StatusMessageSynchronizing;
			this.m_statusMessage_Canceled = Resources.Str_SyncBackup_WsSyncBackupMainForm_StatusMessageCanceled;
			this.m_statusMessage_Error = Resources.Str_SyncBackup_WsSyncBackupMainForm_StatusMessageError;
			this.m_statusMessage_Complete = Resources.Str_SyncBackup_WsSyncBackupMainForm_StatusMessageComplete;

			// server - client
			this.m_objServer = GuiCommonRes.GetInstance().SyncronizeServer;
			// Both objects come from GuiCommonRes.GetInstance(), not from this form. The handlers
			// added below therefore stay attached to them until OnClosed removes each one.
			this.m_objClient = GuiCommonRes.GetInstance().SyncronizeClient;

			// Clears the placeholder texts set in the designer, so nothing stale shows before the
			// first progress event arrives.
			this.labelSyncFileProgressInfo.Text = "";
			this.labelSyncProgressInfo.Text = "";
			this.labelSyncClientIPAddress.Text = "";

			// 情報タブ削除
			this.tabCtrl.TabPages.Remove(this.tabInformation);

			// イベント登録 (サーバー側)
			this.m_objServer.StatusChanged += this.OnServer_StatusChanged;
			// Each server event is sent to the Invoke helper that matches its kind, tagged as
			// Began, Updated or Finished. That tag decides whether a line is written to the
			// information list.
			this.m_objServer.Began += this.OnServer_Began;
			this.m_objServer.Updated += this.OnServer_Updated;
			this.m_objServer.Finished += this.OnServer_Finished;
			this.m_objServer.FileTransferBegan += this.OnServer_FileTransferBegan;
			this.m_objServer.FileTransferUpdated += this.OnServer_FileTransferUpdated;
			this.m_objServer.FileTransferFinished += this.OnServer_FileTransferFinished;

			// イベント登録 (クライアント側)
			this.m_objClient.StatusChanged += this.OnClient_StatusChanged;
			// The client's Began, Updated and Finished handlers take plain EventArgs and cast them
			// to SynchronizeEventArgs. Any other type of argument is ignored.
			this.m_objClient.Began += this.OnClient_Began;
			this.m_objClient.Updated += this.OnClient_Updated;
			this.m_objClient.Finished += this.OnClient_Finished;
			this.m_objClient.FileTransferBegan += this.OnClient_FileTransferBegan;
			this.m_objClient.FileTransferUpdated += this.OnClient_FileTransferUpdated;
			this.m_objClient.FileTransferFinished += this.OnClient_FileTransferFinished;

			// モード変更イベント登録
			this.radioModeNone.CheckedChanged += this.OnRadioMode_CheckedChanged;
			// All three radio buttons share one handler. It acts only for the button that became
			// checked, so a single mode change runs UpdateCtrlsBySyncMode once, not once for each
			// button.
			this.radioModeMaster.CheckedChanged += this.OnRadioMode_CheckedChanged;
			this.radioModeSlave.CheckedChanged += this.OnRadioMode_CheckedChanged;

			// タイマー初期化
			this.m_elapsedTimer.Enabled = true;
			// Ticks once a second for the life of the form. A tick changes the label only while
			// the stopwatch is running, so the last elapsed time stays visible after a run ends.
			this.m_elapsedTimer.Interval = 1000;    // 1秒ごと
			this.m_elapsedTimer.Tick += this.OnElapsedTimer_Tick;

			// Replaces the designer's texts with localized resource strings. Any text edited in
			// the designer is overwritten here.
			Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_WindowTitle;

			this.labelMainInfo.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_LabelMainInfo;
			this.groupMode.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_GroupMode;
			this.radioModeNone.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_RadioModeNone;
			this.radioModeMaster.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_RadioModeMaster;
			this.radioModeSlave.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_RadioModeSlave;

			this.buttonSlaveSetting.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_ButtonSlaveSetting;
			this.tabSyncProgress.Text = Resources.Str_SyncBackup_WsSyncBackupAddForm_TabSyncProgress;
			this.tabInformation.Text = Resources.Str_SyncBackup_WsSyncBackupAddForm_TabInformation;

			this.buttonStartSync.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_ButtonStartSync;
			this.buttonStopSync.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_ButtonStopSync;
			// The Close button takes its caption from the common resources, not from the sync
			// resources.
			this.buttonClose.Text = Cytaria.Resource.Common.Resources.Str_Common_BtnClose;
		}

		/// <summary>
		/// OnClosed
		/// </summary>
		/// <param name="e"></param>
		protected override void OnClosed(EventArgs e)
		{
			// Tears down the sync state after the base close handling has run.
			base.OnClosed(e);

			try
			{
				// Removes each handler that the constructor added, then stops and disables the
				// server. The shared server can then no longer call back into this closed form.
				if (this.m_objServer != null)
				{
					this.m_objServer.StatusChanged -= this.OnServer_StatusChanged;
					this.m_objServer.Began -= this.OnServer_Began;
					this.m_objServer.Updated -= this.OnServer_Updated;
					this.m_objServer.Finished -= this.OnServer_Finished;
					this.m_objServer.FileTransferBegan -= this.OnServer_FileTransferBegan;
					this.m_objServer.FileTransferUpdated -= this.OnServer_FileTransferUpdated;
					this.m_objServer.FileTransferFinished -= this.OnServer_FileTransferFinished;
					this.m_objServer.Stop();
					this.m_objServer.Disable();
				}
				// Does the same teardown for the shared client.
				if (this.m_objClient != null)
				{
					this.m_objClient.StatusChanged -= this.OnClient_StatusChanged;
					this.m_objClient.Began -= this.OnClient_Began;
					this.m_objClient.Updated -= this.OnClient_Updated;
					this.m_objClient.Finished -= this.OnClient_Finished;
					this.m_objClient.FileTransferBegan -= this.OnClient_FileTransferBegan;
					this.m_objClient.FileTransferUpdated -= this.OnClient_FileTransferUpdated;
					this.m_objClient.FileTransferFinished -= this.OnClient_FileTransferFinished;
					this.m_objClient.Stop();
					this.m_objClient.Disable();
				}
				// Once both sync sides are disabled, asks the application to auto-start its FTP
				// server, but only when the configuration enables it.
				if (AfxGetApp.Config.FtpServerInfo.Enabled)
				{
					AfxGetApp.Ftp.AutoStartFtpServer();
				}
			}
			catch
			{
				// Any exception during teardown is logged as a warning and not rethrown, so
				// closing the form always completes.
				Logger.Process.Warn("WsSyncBackupMainForm::OnClosed - An Error was caught.");
			}
		}

		/// <summary>
		/// OnElapsedTimer_Tick
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnElapsedTimer_Tick(object sender, EventArgs e)
		{
			if (this.m_stopWatch.IsRunning)
			{
				// Shows only the Hours, Minutes and Seconds parts of the span. For example, 1 h 2
				// min 5 s is shown as "01:02:05".
				TimeSpan elapsed = this.m_stopWatch.Elapsed;

				this.labelElapsedTime.Text = string.Format("{0:00}:{1:00}:{2:00}", elapsed.Hours, elapsed.Minutes, elapsed.Seconds);
			}
		}
		#endregion


		#region Public methods
		/// <summary>
		/// Get IPAddress collection.
		/// </summary>
		/// <returns>IPAddress collection</returns>
		public ReadOnlyCollection<IPAddress> GetIPAddressList()
		{
			// Returns an empty read-only list instead of null, so callers can loop over the result
			// without a null check.
			if (this.m_objServer == null || this.m_objServer.Clients == null)
			{
				return new List<IPAddress>().AsReadOnly();
			}

			return this.m_objServer.Clients;
		}

		/// <summary>
		/// Add IPAdresss to 'Clients'
		/// </summary>
		/// <param name="ip">IPAddress</param>
		/// <returns>処理結果((True:成功)または(False:失敗))</returns>
		public bool AddIPAddress(IPAddress ip)
		{
			// Returns true without connecting when the address is already in Clients. Otherwise it
			// returns the result of Connect. Any exception is swallowed and gives false.
			if (this.m_objServer == null)
			{
				return false;
			}

			try
			{
				if (this.ContainsIPAddress(ip))
				{
					return true;
				}

				if (this.m_objServer.Connect(ip))
				{
					return true;
				}
			}
			catch
			{
			}

			return false;
		}

		/// <summary>
		/// Judge for 'Clients'
		/// </summary>
		/// <param name="ip">IPAddress</param>
		/// <returns>判定結果((True:存在すること)または(False:存在しないこと))</returns>
		public bool ContainsIPAddress(IPAddress ip)
		{
			// A null address, a missing server or a missing list each count as "not present".
			// Matching uses IPAddress.Equals, so the address bytes are compared, not the object
			// references.
			if (this.m_objServer == null || ip == null || this.m_objServer.Clients == null)
			{
				return false;
			}

			foreach (IPAddress compIP in this.m_objServer.Clients)
			{
				if (compIP.Equals(ip))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Delete IPAdresss from 'Clients'
		/// </summary>
		/// <param name="ip">IPAddress</param>
		/// <returns>処理結果((True:成功)または(False:失敗))</returns>
		public bool DeleteIPAddress(IPAddress ip)
		{
			// Returns true even when the address was not in the list, because there was nothing to
			// remove. It returns false only when there is no server or list, or when Disconnect
			// throws.
			if (this.m_objServer == null || this.m_objServer.Clients == null)
			{
				return false;
			}

			bool ret = false;

			try
			{
				if (this.ContainsIPAddress(ip))
				{
					this.m_objServer.Disconnect(ip);
				}
				ret = true;
			}
			catch (Exception)
			{
				return false;
			}

			return ret;
		}

		/// <summary>
		/// Change IPAdrress
		/// </summary>
		/// <param name="ipTarget">target IPAddress</param>
		/// <param name="ipNew">new IPAdrress</param>
		public void ChangeIPAddress(IPAddress ipTarget, IPAddress ipNew)
		{
			// Disconnects the old address, then connects the new one, and checks neither result.
			// Exceptions from either call go to the caller.
			if (this.m_objServer == null || this.m_objServer.Clients == null)
			{
				return;
			}

			this.m_objServer.Disconnect(ipTarget);
			this.m_objServer.Connect(ipNew);
		}

		/// <summary>
		/// Get IPAddress
		/// </summary>
		/// <param name="ipAddress">IPアドレス文字列</param>
		/// <returns>IPAdrress</returns>
		public static IPAddress GetIPAddress(string ipAddress)
		{
			IPAddress ipAddr = null;
			try
			{
				if (IPAddress.TryParse(ipAddress, out ipAddr))
				{
					return ipAddr;
				}
			}
			catch (Exception)
			{
				return null;
			}

			return ipAddr;
		}

		/// <summary>
		/// 接続テスト
		/// </summary>
		/// <param name="ip">IPAddress</param>
		/// <param name="showMessage">表示情報</param>
		/// <returns>テスト結果((True:接続成功)または(False:接続失敗))</returns>
		public bool TryConnect(IPAddress ip, bool showMessage)
		{
			bool ret = false;

			try
			{
				if (this.m_objServer != null && ip != null)
				{
					// Records whether the address was already a slave before the test, so the test
					// can leave the Clients list as it found it.
					bool containsIPAddress = false;

					if (this.ContainsIPAddress(ip))
					{
						containsIPAddress = true;

					}

					// The test passes only when both Connect and CheckClient succeed. An address
					// that was added just for this test is disconnected again afterwards, whether
					// or not the check passed.
					if (this.m_objServer.Connect(ip))
					{
						if (this.m_objServer.CheckClient(ip))
						{
							ret = true;
						}

						if (!containsIPAddress)
						{
							this.m_objServer.Disconnect(ip);
						}
					}
				}
			}
			catch
			{
			}

			// The result dialog is shown even when no server exists or an exception was swallowed.
			// In those cases ret is still false, so the user sees the failure message.
			if (showMessage)
			{
				string message = Resources.Str_SyncBackup_WsSyncBackupMainForm_TryConnectSuccess_Message;
				string caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_TryConnectSuccess_Caption;
				MessageBoxIcon icon = MessageBoxIcon.Information;

				if (!ret)
				{
					message = Resources.Str_SyncBackup_WsSyncBackupMainForm_TryConnectFailure_Message;
					caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_TryConnectFailure_Caption;
					icon = MessageBoxIcon.Warning;
				}

				CynodorMessageDialogWindow dlg = new CynodorMessageDialogWindow();
				dlg.Show(message, caption, MessageBoxButtons.OK, icon);
			}

			return ret;
		}

		/// <summary>
		/// Show keyboard pad.
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">ShowKeyboradPadEventArgs</param>
		public void ShowKeybardPad(object sender, ShowKeyboradPadEventArgs e)
		{
			// Forwards the request to the subscriber. When nobody has subscribed, it sets Cancel
			// so the caller can tell that no keyboard pad will appear.
			if (this.onShowKeyboardPadEventHander != null)
			{
				this.onShowKeyboardPadEventHander(sender, e);
			}
			else
			{
				e.Cancel = true;
			}
		}
		#endregion


		#region private methods
		/// <summary>
		/// モードコントロールの有効/無効状態を制御する
		/// </summary>
		private void UpdateCtrlsBySyncMode()
		{
			// When neither master nor slave is checked, both flags stay false, and the steps below
			// disable both the server and the client.
			bool isMasterMode = false;
			bool isSlaveMode = false;

			// ラジオボタンなどの更新
			if (this.radioModeMaster.Checked)
			{
				isMasterMode = true;
				isSlaveMode = false;
			}
			else if (this.radioModeSlave.Checked)
			{
				isMasterMode = false;
				isSlaveMode = true;
			}

			// モード切り替え（同期禁止を含む）
			try
			{
				// Both sides are stopped before any role change, so a running sync never continues
				// under a role that has just been switched off.
				this.m_objServer.Stop();
				this.m_objClient.Stop();
				if (isMasterMode)
				{
					// Enable and Disable are called only when the IsEnabled state actually needs
					// to change. Rechecking the current mode therefore does not enable or disable
					// anything twice.
					if (!this.m_objServer.IsEnabled)
					{
						this.m_objServer.Enable();
					}
				}
				else
				{
					if (this.m_objServer.IsEnabled)
					{
						this.m_objServer.Disable();
					}
				}

				if (isSlaveMode)
				{
					if (!this.m_objClient.IsEnabled)
					{
						this.m_objClient.Enable();
					}
				}
				else
				{
					if (this.m_objClient.IsEnabled)
					{
						this.m_objClient.Disable();
					}
				}
			}
			catch (Exception)
			{
			}

			// 有効/無効状態の更新
			this.UpdateCtrls();
		}

		/// <summary>
		/// 各コントロールの有効/無効状態を制御する
		/// </summary>
		private void UpdateCtrls()
		{
			// Everything starts disabled except the radio buttons. Each mode branch below turns on
			// only what that state allows.
			bool enabledStop = false;
			bool enabledStart = false;
			bool enabledSlave = false;
			bool enabledClose = false;
			bool enabledRadio = true;

			if (this.radioModeMaster.Checked)
			{
				// マスターモード
				if (this.m_objServer != null)
				{
					// While the master is syncing, only Stop is enabled and the mode cannot
					// change. When idle, Start, slave settings and Close are enabled.
					if (this.m_objServer.IsSynchronizing)
					{
						// 同期実行中
						enabledStop = true;
						enabledRadio = false;
					}
					else
					{
						// 同期待機中
						enabledStart = true;
						enabledSlave = true;
						enabledClose = true;
					}

					int count = 0;
					if (this.m_objServer.Clients != null)
					{
						// Counts the server's current slaves. The label shows the count only in
						// master mode and is cleared in the other modes.
						count = this.m_objServer.Clients.Count;
					}

					this.labelSlaveCount.Text = Resources.Str_SyncBackup_WsSyncBackupMainForm_LabelSlaveCountTitle + " : " + count.ToString();
				}
			}
			else if (this.radioModeSlave.Checked)
			{
				// スレーブモード
				if (this.m_objClient != null)
				{
					// In slave mode, syncing is never started from this machine, so Start and
					// slave settings stay disabled. Close is enabled only while idle.
					if (this.m_objClient.IsSynchronizing)
					{
						// 同期実行中
						enabledStop = true;
						enabledRadio = false;
					}
					else
					{
						// 同期待機中
						enabledClose = true;
					}
				}

				this.labelSlaveCount.Text = "";
			}
			else
			{
				// 設定なし

				// 同期待機中
				enabledClose = true;

				this.labelSlaveCount.Text = "";
			}




			// Applies all the computed flags together, so every control matches the same state
			// snapshot.
			this.buttonStopSync.Enabled = enabledStop;
			this.buttonStartSync.Enabled = enabledStart;
			this.buttonSlaveSetting.Enabled = enabledSlave;
			this.buttonClose.Enabled = enabledClose;
			this.radioModeNone.Enabled = enabledRadio;
			this.radioModeMaster.Enabled = enabledRadio;
			this.radioModeSlave.Enabled = enabledRadio;
		}

		/// <summary>
		/// 進捗情報を制御する
		/// </summary>
		/// <param name="args">進捗状況通知イベント引数</param>
		/// <param name="eventStatus">イベントステータス</param>
		private void InvokeUpdateCtrlsProgressInfo(Cytaria.Contents.Synchronize.SynchronizeEventArgs args, EventStatus eventStatus)
		{
			// Events may be raised on a thread other than the UI thread. Invoke runs the update on
			// the UI thread and blocks the calling thread until it has finished.
			if (this.InvokeRequired)
			{
				this.Invoke(new UpdateCtrlsProgressInfoDelegate(this.UpdateCtrlsProgressInfo), new object[] { args, eventStatus });
			}
			else
			{
				this.UpdateCtrlsProgressInfo(args, eventStatus);
			}
		}
		/// <summary>
		/// 進捗情報を制御する
		/// </summary>
		/// <param name="args">進捗状況通知イベント引数</param>
		/// <param name="eventStatus">イベントステータス</param>
		private void UpdateCtrlsProgressInfo(Cytaria.Contents.Synchronize.SynchronizeEventArgs args, EventStatus eventStatus)
		{
			// args.Progress may be null. In that case the progress bar, the address label and the
			// message prefix are left as they were.
			Cytaria.Contents.Synchronize.SyncInfo syncInfo = args.Progress;

			string clientIPAddressMessage = "";

			string serverIPAddressText = "";
			string clientIPAddressText = "";

			if (syncInfo != null)
			{
				this.progressTotalSync.SuspendLayout();
				// Minimum and Maximum are set before Value, so Value is checked against the new
				// range.
				this.progressTotalSync.Minimum = 0;
				this.progressTotalSync.Maximum = syncInfo.Total;
				// Limits Value to Total, while the text still shows the raw count. For example,
				// Current 12 and Total 10 set Value to 10 and the text to "12/10".
				this.progressTotalSync.Value = (syncInfo.Current > syncInfo.Total) ? syncInfo.Total : syncInfo.Current;
				this.progressTotalSync.ProgressText = syncInfo.Current.ToString() + @"/" + syncInfo.Total.ToString();
				this.progressTotalSync.ResumeLayout();

				if (syncInfo.Server != null && syncInfo.Client != null)
				{
					serverIPAddressText = syncInfo.Server.ToString();
					clientIPAddressText = syncInfo.Client.ToString();
				}

				if (serverIPAddressText != "" && clientIPAddressText != "")
				{
					clientIPAddressMessage = serverIPAddressText + @" -> " + clientIPAddressText;
				}
			}

			//--
			if (clientIPAddressMessage != "")
			{
				this.labelSyncClientIPAddress.Text = clientIPAddressMessage;
			}
			//--

			// 情報一覧 更新
			string informationListItem = "";
			// Only Began and Finished add a line to the information list. Updated events change
			// the bars and labels without logging anything.
			switch (eventStatus)
			{
				case EventStatus.Began:
					informationListItem = string.Format(Resources.Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Start, clientIPAddressMessage);
					break;
				case EventStatus.Finished:
					informationListItem = string.Format(Resources.Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_Finish_Success, clientIPAddressMessage);
					break;
			}
			if (informationListItem != "")
			{
				this.AddInformationLogList(informationListItem);
			}

			//----
			string message = "";
			// While a run is still going, shows the "synchronizing" text and sets the animated
			// icon once; later updates leave it as it is.
			if (!args.IsCompleted)
			{
				message = this.m_statusMessage_Synchronizing;

				if (this.progressIcon.Image == null)
				{
					this.progressIcon.Image = Cytaria.Resource.Common.Resources.progress_arrow_anime;
				}
			}
			else
			{
				if (eventStatus == EventStatus.Finished)
				{
					// The finish message and the SyncBackup finished notification come only with a
					// Finished event. A completed Updated event just clears the icon and leaves
					// the message empty.
					message = this.AnalyzeProgressFinished(args);
					// クライアントで同期完了コマンドを受けたときT2Serverへ実行
					AfxGetApp.BinContents.SyncBackup.FireSyncBackupFinished();
				}

				this.progressIcon.Image = null;
			}
			// Runs for every event, so a completed non-Finished event clears the status label.
			this.labelSyncProgressInfo.Text = message;
			//----
		}
		/// <summary>
		/// 完了処理時 進捗情報を解析する
		/// </summary>
		/// <param name="args">進捗状況通知イベント引数</param>
		/// <returns>完了時進捗情報メッセージ</returns>
		private string AnalyzeProgressFinished(Cytaria.Contents.Synchronize.SynchronizeEventArgs args)
		{
			// Returns an empty message for a run that has not completed, so this method is safe to
			// call with any progress event.
			if (!args.IsCompleted)
			{
				return "";
			}

			// Starts from the "complete" text. Only Canceled and Error replace it, so UpToDate and
			// any other status are reported as complete.
			string message = this.m_statusMessage_Complete;
			if (args.Progress.Status == Cytaria.Contents.Synchronize.Status.Canceled)
			{
				message = this.m_statusMessage_Canceled;
			}
			else if (args.Progress.Status == Cytaria.Contents.Synchronize.Status.Error)
			{
				message = this.m_statusMessage_Error;
			}
			else if (args.Progress.Status == Cytaria.Contents.Synchronize.Status.UpToDate)
			{
				message = this.m_statusMessage_Complete;
			}

			return message;
		}

		/// <summary>
		/// ファイル転送 進捗情報を制御する
		/// </summary>
		/// <param name="args">進捗状況通知イベント引数</param>
		/// <param name="eventStatus">イベントステータス</param>
		private void InvokeUpdateFileTransferCtrlsProgressInfo(Cytaria.Contents.Synchronize.FileTransferEventArgs args, EventStatus eventStatus)
		{
			// Uses the same UI-thread marshalling as InvokeUpdateCtrlsProgressInfo, but for
			// file-transfer events.
			if (this.InvokeRequired)
			{
				this.Invoke(new UpdateFileTransferCtrlsProgressInfoDelegate(this.UpdateFileTransferCtrlsProgressInfo), new object[] { args, eventStatus });
			}
			else
			{
				this.UpdateFileTransferCtrlsProgressInfo(args, eventStatus);
			}
		}
		/// <summary>
		/// ファイル転送 進捗情報を制御する
		/// </summary>
		/// <param name="args">進捗状況通知イベント引数</param>
		/// <param name="eventStatus">イベントステータス</param>
		private void UpdateFileTransferCtrlsProgressInfo(Cytaria.Contents.Synchronize.FileTransferEventArgs args, EventStatus eventStatus)
		{
			// CurrentFileTransferred is used as a 0 to 100 percentage, because the bar's range is
			// fixed at 0 to 100 just below.
			int per = args.Progress.CurrentFileTransferred;
			string filePath = args.Progress.Name;

			this.progressCurrentSync.SuspendLayout();
			this.progressCurrentSync.Minimum = 0;
			this.progressCurrentSync.Maximum = 100;
			this.progressCurrentSync.Value = per;
			this.progressCurrentSync.ProgressText = per.ToString() + @"%";
			this.progressCurrentSync.ResumeLayout();

			this.labelSyncFileProgressInfo.Text = filePath;

			// 情報一覧 更新
			string informationListItem = "";
			// Current is shown one-based. For example, Current 0 and Total 5 for "a.dat" give "1/5
			// a.dat".
			string fileMessage = string.Format("{0}/{1} {2}", args.Progress.Current + 1, args.Progress.Total, filePath);
			switch (eventStatus)
			{
				case EventStatus.Began:
					informationListItem = string.Format(Resources.Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_FileSyncStart, fileMessage);
					break;
				case EventStatus.Finished:
					informationListItem = string.Format(Resources.Str_SyncBackup_WsSyncBackupMainForm_Log_SyncSub_FileSyncFinish, fileMessage);
					break;
			}
			if (informationListItem != "")
			{
				this.AddInformationLogList(informationListItem);
			}
		}


		/// <summary>
		/// Sends status changes to the UI thread, where they refresh the button states.
		/// </summary>
		private void InvokeStatusChanged(Cytaria.Contents.Synchronize.StatusEventArgs args)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new UpdateByStatusChangedDelegate(this.UpdateByStatusChanged), new object[] { args });
			}
			else
			{
				this.UpdateByStatusChanged(args);
			}
		}
		private void UpdateByStatusChanged(Cytaria.Contents.Synchronize.StatusEventArgs args)
		{
			this.UpdateCtrls();
			// 情報変更
			this.UpdateInformationByStatusChanged(args);
		}
		private void UpdateInformationByStatusChanged(Cytaria.Contents.Synchronize.StatusEventArgs args)
		{
			// Keeps the last IsSynchronizing value seen from a status event, and writes it only
			// when the value changes.
			if (this.oldStatus_IsSyncronizing != args.IsSynchronizing)
			{
				this.oldStatus_IsSyncronizing = args.IsSynchronizing;
			}
		}

		/// <summary>
		/// 情報リストを追加する
		/// </summary>
		/// <param name="message">追加メッセージ</param>
		private void AddInformationLogList(string message)
		{
			// Ignores null or empty text, so switch cases that produce nothing never add a blank
			// row to the list.
			if (message != null && message != "")
			{
				this.listInfo.Items.Add(message);
			}
		}

		/// <summary>
		/// 同期停止する
		/// </summary>
		/// <param name="showMessage">表示メッセージ</param>
		/// <returns>処理結果((True:成功)または(False:失敗))</returns>
		private bool StopSync(bool showMessage)
		{
			// Reads the syncing state from the side that matches the checked mode. In "none" mode
			// it stays false, and the method returns true without stopping anything.
			bool isSynchronizing = false;
			// 停止
			try
			{
				if (this.radioModeMaster.Checked)
				{
					if (this.m_objServer != null)
					{
						isSynchronizing = this.m_objServer.IsSynchronizing;
					}
				}
				else if (this.radioModeSlave.Checked)
				{
					if (this.m_objClient != null)
					{
						isSynchronizing = this.m_objClient.IsSynchronizing;
					}
				}

				if (isSynchronizing)
				{
					// 停止確認メッセージを表示する
					if (showMessage)
					{
						var dialog = new CynodorMessageDialogWindow();
						string message = Resources.Str_SyncBackup_WsSyncBackupMainForm_ConfirmStop_Message;
						string caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_ConfirmStop_Caption;

						// Cancelling the confirmation returns false, and buttonClose_Click relies
						// on that to keep the form open.
						if (dialog.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
						{
							return false;
						}
					}

					// The mode is checked again so that Stop is sent to the same side whose state
					// was read above.
					if (this.radioModeMaster.Checked)
					{
						if (this.m_objServer != null)
						{
							this.m_objServer.Stop();
						}
					}
					else if (this.radioModeSlave.Checked)
					{
						if (this.m_objClient != null)
						{
							this.m_objClient.Stop();
						}
					}
				}
			}
			catch (Exception err)
			{
				// An exception is logged and reported as failure, so the form does not close after
				// a failed stop.
				Logger.Process.Warn(err.ToString());
				return false;
			}

			return true;
		}
		#endregion


		#region Delegate

		/// <summary>
		/// EventStatus
		/// </summary>
		private enum EventStatus
		{
			/// <summary>
			/// Tags each notification kind. Only Began and Finished write lines to the information
			/// list, and only Finished triggers the completion message.
			/// </summary>
			StatusChanged = 0,
			Began,
			Updated,
			Finished,
		}

		/// <summary>
		/// 進捗情報 更新の実行デリゲート
		/// </summary>
		/// <param name="args">Array of arguments</param>
		private delegate void UpdateCtrlsProgressInfoDelegate(Cytaria.Contents.Synchronize.SynchronizeEventArgs args, EventStatus eventStatus);

		/// <summary>
		/// ファイル転送 進捗情報 更新の実行デリゲート
		/// </summary>
		/// <param name="args">Array of arguments</param>
		private delegate void UpdateFileTransferCtrlsProgressInfoDelegate(Cytaria.Contents.Synchronize.FileTransferEventArgs args, EventStatus eventStatus);


		/// <summary>
		/// ファイル転送 情報変更状態変更の実行デリゲート
		/// </summary>
		/// <param name="args">Array of arguments</param>
		private delegate void UpdateByStatusChangedDelegate(Cytaria.Contents.Synchronize.StatusEventArgs args);


		#endregion Delegate

		#region Events
		/// <summary>
		/// サーバ情報変更状態変更時イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">StatusEventArgs</param>
		private void OnServer_StatusChanged(object sender, Cytaria.Contents.Synchronize.StatusEventArgs e)
		{
			// コントロール更新
			this.InvokeStatusChanged(e);

		}

		/// <summary>
		/// サーバ同期開始通知イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">SynchronizeEventArgs</param>
		private void OnServer_Began(object sender, Cytaria.Contents.Synchronize.SynchronizeEventArgs e)
		{
			// The stopwatch is reset and started on the event thread before the UI update is
			// marshalled. The timer starts counting from the moment the run begins.
			this.m_stopWatch.Reset();
			this.m_stopWatch.Start();
			// コントロール更新
			this.InvokeUpdateCtrlsProgressInfo(e, EventStatus.Began);
		}

		/// <summary>
		/// サーバ同期中通知イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">SynchronizeEventArgs</param>
		private void OnServer_Updated(object sender, Cytaria.Contents.Synchronize.SynchronizeEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateCtrlsProgressInfo(e, EventStatus.Updated);
		}

		/// <summary>
		/// サーバ同期完了通知イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">SynchronizeEventArgs</param>
		private void OnServer_Finished(object sender, Cytaria.Contents.Synchronize.SynchronizeEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateCtrlsProgressInfo(e, EventStatus.Finished);
			// Stops the stopwatch only if it is running. The last elapsed value stays on the
			// label, because the timer updates it only while the stopwatch runs.
			if (this.m_stopWatch.IsRunning)
			{
				this.m_stopWatch.Stop();
			}
		}

		/// <summary>
		/// サーバ ファイル転送開始通知
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">FileTransferEventArgs</param>
		private void OnServer_FileTransferBegan(object sender, Cytaria.Contents.Synchronize.FileTransferEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateFileTransferCtrlsProgressInfo(e, EventStatus.Began);
		}

		/// <summary>
		/// サーバ ファイル転送中通知イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">FileTransferEventArgs</param>
		private void OnServer_FileTransferUpdated(object sender, Cytaria.Contents.Synchronize.FileTransferEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateFileTransferCtrlsProgressInfo(e, EventStatus.Updated);
		}

		/// <summary>
		/// サーバ ファイル転送完了通知
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">FileTransferEventArgs</param>
		private void OnServer_FileTransferFinished(object sender, Cytaria.Contents.Synchronize.FileTransferEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateFileTransferCtrlsProgressInfo(e, EventStatus.Finished);
		}

		/// <summary>
		/// クライン　情報変更状態変更時イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">StatusEventArgs</param>
		private void OnClient_StatusChanged(object sender, Cytaria.Contents.Synchronize.StatusEventArgs e)
		{
			// コントロール更新
			this.InvokeStatusChanged(e);

		}

		/// <summary>
		/// クライアント 同期開始通知
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">SynchronizeEventArgs</param>
		private void OnClient_Began(object sender, EventArgs e)
		{
			// The cast rejects arguments of any other type, so the stopwatch and the controls are
			// left unchanged by them.
			Cytaria.Contents.Synchronize.SynchronizeEventArgs args = e as Cytaria.Contents.Synchronize.SynchronizeEventArgs;
			if (args == null)
			{
				return;
			}

			this.m_stopWatch.Reset();
			this.m_stopWatch.Start();
			// コントロール更新
			this.InvokeUpdateCtrlsProgressInfo(args, EventStatus.Began);
		}

		/// <summary>
		/// クライアント 同期中通知イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">StatusEventArgs</param>
		private void OnClient_Updated(object sender, EventArgs e)
		{
			Cytaria.Contents.Synchronize.SynchronizeEventArgs args = e as Cytaria.Contents.Synchronize.SynchronizeEventArgs;
			if (args == null)
			{
				return;
			}
			// コントロール更新
			this.InvokeUpdateCtrlsProgressInfo(args, EventStatus.Updated);
		}


		/// <summary>
		/// クライアント 同期完了通知
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">SynchronizeEventArgs</param>
		private void OnClient_Finished(object sender, EventArgs e)
		{
			Cytaria.Contents.Synchronize.SynchronizeEventArgs args = e as Cytaria.Contents.Synchronize.SynchronizeEventArgs;
			if (args == null)
			{
				return;
			}
			// コントロール更新
			this.InvokeUpdateCtrlsProgressInfo(args, EventStatus.Finished);
			// Stopwatch.Stop has no effect on a stopwatch that is already stopped, so no IsRunning
			// check is needed here.
			this.m_stopWatch.Stop();
		}

		/// <summary>
		/// クライアント ファイル転送開始通知
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">FileTransferEventArgs</param>
		private void OnClient_FileTransferBegan(object sender, Cytaria.Contents.Synchronize.FileTransferEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateFileTransferCtrlsProgressInfo(e, EventStatus.Began);
		}

		/// <summary>
		/// クライアント ファイル転送中通知イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">FileTransferEventArgs</param>
		private void OnClient_FileTransferUpdated(object sender, Cytaria.Contents.Synchronize.FileTransferEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateFileTransferCtrlsProgressInfo(e, EventStatus.Updated);
		}

		/// <summary>
		/// クライアント ファイル転送完了通知
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">FileTransferEventArgs</param>
		private void OnClient_FileTransferFinished(object sender, Cytaria.Contents.Synchronize.FileTransferEventArgs e)
		{
			// コントロール更新
			this.InvokeUpdateFileTransferCtrlsProgressInfo(e, EventStatus.Finished);
		}

		/// <summary>
		/// ラジオボックス(モードコントロール)情報変更状態変更時イベント
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">EventArgs</param>
		private void OnRadioMode_CheckedChanged(object sender, EventArgs e)
		{
			// Fires for the button that was unchecked as well as the one that was checked. Only
			// the checked one goes on.
			RadioButton obj = sender as RadioButton;
			if (obj == null) return;

			if (obj.Checked)
			{
				// モードコントロールを有効にする。
				this.UpdateCtrlsBySyncMode();
			}
		}

		/// <summary>
		/// "同期先スレーブ設定"ボタン押下
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">EventArgs</param>
		private void buttonSlaveSetting_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("WsSyncBackupMainForm::buttonSlaveSetting_Click()");
			// 同期先スレーブ設定画面の表示
			var dlg = new WsSyncBackupSlaveSettingForm(this);
			// Opens the slave settings form modally with this form as its owner. It can call the
			// public address methods above, and the slave count is refreshed once it closes.
			dlg.ShowDialog();
			this.UpdateCtrls();
		}

		/// <summary>
		/// "同期の開始"ボタン押下
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">EventArgs</param>
		private void buttonStartSync_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("WsSyncBackupMainForm::buttonStartSync_Click()");
			// Only the master starts a sync. In any other mode the click does nothing, even if the
			// button was somehow enabled.
			if (!this.radioModeMaster.Checked)
			{
				// マスターモード以外は処理しない
				return;
			}

			if (this.m_objServer == null || this.m_objServer.Clients == null)
			{
				return;
			}

			// 同期開始
			try
			{
				string message = "";
				string caption = "";

				// With no slaves configured, a warning is shown and nothing is started.
				if (this.m_objServer.Clients.Count == 0)
				{
					var msgWnd = new CynodorMessageDialogWindow();

					message = Resources.Str_SyncBackup_WsSyncBackupMainForm_NoSlaveSetting_Message;
					caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_NoSlaveSetting_Caption;
					msgWnd.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

					return;
				}

				// マウスカーソルを待機状態にする
				Cursor.Current = Cursors.WaitCursor;

				// 同期元-同期先間の整合性チェック
				foreach (IPAddress ip in this.m_objServer.Clients)
				{
					// Each slave must pass CheckClient. For a failing slave, the server's
					// TransferInfo is searched for that address to find the reason.
					if (!this.m_objServer.CheckClient(ip))
					{
						// 整合性チェック異常

						message = "";
						caption = "";

						// エラー詳細取得
						string errClientInfoMessage = "";
						bool bConnectRetry = true;
						foreach (Cytaria.Contents.Synchronize.SyncInfo syncInfo in this.m_objServer.TransferInfo)
						{
							if (syncInfo.Client != null && syncInfo.Client.Equals(ip))
							{
								string cipa = syncInfo.Client.ToString();
								if (cipa != "")
								{
									errClientInfoMessage = Resources.Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_SlaveIPAddress;
									errClientInfoMessage += @" - " + cipa;
									errClientInfoMessage += "\r\n";
								}

								// Each case uses continue to move on to the next TransferInfo
								// entry. If several entries match the same address, the last one
								// decides the message, and errClientInfoMessage is overwritten,
								// not appended to.
								switch (syncInfo.Status)
								{
									case Cytaria.Contents.Synchronize.Status.ConnectionError:
										message = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_ConnectErr_Message;
										caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Caption;
										bConnectRetry = true;
										continue;
									case Cytaria.Contents.Synchronize.Status.AlreadyConnectedError:
										message = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_AlreadyConnect_Message;
										caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Caption;
										bConnectRetry = true;
										continue;
									case Cytaria.Contents.Synchronize.Status.MismatchDatabaseVersion:
										message = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DBVerMisMatch_Message;
										caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DBVerMisMatch_Caption;
										// A database version mismatch is the only case that leaves
										// out the "delete slave and retry" hint.
										bConnectRetry = false;
										continue;
									case Cytaria.Contents.Synchronize.Status.Error:
									case Cytaria.Contents.Synchronize.Status.Canceled:
									default:
										message = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Message;
										caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_Err_Caption;
										bConnectRetry = true;
										continue;
								}
							}
						}

						// If no TransferInfo entry matched the failing address, message stays
						// empty. The check then moves on to the next slave without stopping the
						// start.
						if (message != "")
						{
							// マウスカーソルを元に戻す
							Cursor.Current = Cursors.Default;

							var dialog2 = new CynodorMessageDialogWindow();

							if (bConnectRetry)
							{
								// 再接続情報追加
								message += "\r\n" + Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2Check_DeleteSlave_SubMessage;
							}

							if (errClientInfoMessage != "")
							{
								// IP情報追加
								message += "\r\n\r\n" + errClientInfoMessage;
							}

							dialog2.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

							// 処理終了
							return;
						}
					}
				}

				// マウスカーソルを元に戻す
				Cursor.Current = Cursors.Default;

				// マウスカーソルを待機状態にする
				Cursor.Current = Cursors.WaitCursor;

				// Check Disk size
				if (!this.m_objServer.CheckDiskSpace())
				{
					// NGの場合
					bool bNgHardDisk = false;
					string errClientInfoMessage = "";
					// Unlike the check above, this loop appends the address of every slave that
					// has a DiskSpaceError, so the dialog lists all of them.
					foreach (Cytaria.Contents.Synchronize.SyncInfo syncInfo in this.m_objServer.TransferInfo)
					{
						if (syncInfo.Status == Cytaria.Contents.Synchronize.Status.DiskSpaceError)
						{
							bNgHardDisk = true;
							if (syncInfo.Client != null)
							{
								string cipa = syncInfo.Client.ToString();
								if (cipa != "")
								{
									errClientInfoMessage += Resources.Str_SyncBackup_WsSyncBackupMainForm_Log_SyncMain_SlaveIPAddress;
									errClientInfoMessage += @" - " + cipa;
									errClientInfoMessage += "\r\n";
								}
							}
						}
					}
					// If CheckDiskSpace fails but no entry has DiskSpaceError, no warning is shown
					// and the flow goes on to the start confirmation.
					if (bNgHardDisk)
					{
						// マウスカーソルを元に戻す
						Cursor.Current = Cursors.Default;

						// NGの場合表示
						var dialog2 = new CynodorMessageDialogWindow();
						message = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2HardDiskLack_Message;
						if (errClientInfoMessage != "")
						{
							// IP情報追加
							message += "\r\n\r\n" + errClientInfoMessage;
						}
						caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_SlaveT2HardDiskLack_Caption;
						dialog2.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

						// 処理終了
						return;
					}
				}

				// マウスカーソルを元に戻す
				Cursor.Current = Cursors.Default;

				// 同期開始の確認メッセージを表示する
				var dialog = new CynodorMessageDialogWindow();
				message = Resources.Str_SyncBackup_WsSyncBackupMainForm_ConfirmStartSync_Message;
				caption = Resources.Str_SyncBackup_WsSyncBackupMainForm_ConfirmStartSync_Caption;

				if (dialog.Show(message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
				{
					// Starts the server only after OK. The server's Began, Updated and Finished
					// events then drive the progress display.
					this.m_objServer.Start();
				}

				return;
			}
			catch (Exception err)
			{
				// Any exception in the sequence is logged and the start is abandoned. The finally
				// block below restores the cursor on every exit path, including the early returns.
				Logger.Process.Warn(err.ToString());
				return;
			}
			finally
			{
				// マウスカーソルを元に戻す
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// "停止"ボタン押下
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">EventArgs</param>
		private void buttonStopSync_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("WsSyncBackupMainForm::buttonStopSync_Click()");
			// 同期停止
			this.StopSync(true);
		}

		/// <summary>
		/// "閉じる"ボタン押下
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">EventArgs</param>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			Logger.Operation.Info("WsSyncBackupMainForm::buttonClose_Click()");
			// 画面を閉じる


			// 同期停止
			if (this.StopSync(true))
			{
				// The form closes only when StopSync reports success. Cancelling the stop prompt,
				// or an error while stopping, keeps it open.
				this.Close();
			}
		}
		#endregion

	}
}
