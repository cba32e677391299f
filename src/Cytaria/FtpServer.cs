/*
 * Wraps an FTP server library object as one process-wide instance serving a single user rooted at
 * the configured watch folder. The constructor subscribes StatusChanged to record, playout and
 * rate-limit config events, so the total transfer rate is set to 0 when every device is stopped
 * and otherwise to the configured rate. SetAuthInfo rebuilds the server when credentials change,
 * disabling before and re-enabling after the swap. Enable and Disable start and stop listening and
 * attach or detach the transfer-finished handler.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Cytaria.Contents;
using Cytaria.Contents.Transfer;
using Cytaria.Config;
using Cytaria.UI;
using Third.Common;
using Third.Common.Application;
using FtpSvr = FtpSrvLib.FtpSrvCls;
using Manager = Cytaria.UI.Manager;

namespace Cytaria {
	/// <summary>
	/// Singleton class representing FTP server
	/// </summary>
	public class FtpServer {

		#region Members

		private readonly ushort ftp_data_port = 20;
		private readonly ushort listen_port = 21;
		private readonly ushort pasv_max_port = 50151;
		private readonly ushort pasv_min_port = 49152;
		private uint maxClient;
		public string[] BannerMessage = { "T2 Ftp Server." };
		public string[] WelcomeMessage = { "User Logged In." };
		private string password = "";
		private FtpSvr server = new FtpSvr();
		private string userName = "";

		#endregion

		#region Methods

		public static readonly FtpServer Instance = new FtpServer();

		private FtpServer() {
			var manager = Manager.Instance;
			manager.EvalRecords(rec => rec.StatusChanged += StatusChanged);
			manager.EvalPlayouts(play => play.StatusChanged += StatusChanged);

			Group limitRTL = Controller.Instance.GetGroup("Bin/FtpServer/LimitOnRecPlay");
			limitRTL.FindItem("Mode").ValueChanged += StatusChanged;
			limitRTL.FindItem("RateKbps").ValueChanged += StatusChanged;

			Enabled += StatusChanged;
			UpdateWelcomeMessage();
		}

		#region Properties

		// SET THE FOLDER THE FTP USER WILL START IN

		public object BinFolder {
			set { server.SetDefaultBin(value); }
		}

		public uint MaxClient {
			get { return maxClient; }
			set {
				maxClient = value;
				// Walks the server's linked user list so every user gets the limit; SetAuthInfo
				// reassigns this after building a new server to reapply it.
				for (FtpSvr.UserNode nUser = server.GetUserListHead(); nUser != null; nUser = nUser.NextUser)
					server.SetUserMaxClient(nUser, (int)value);
			}
		}

		public int TotalTransferRate {
			get { return server.GetTotalRetrRate() + server.GetTotalStorRate(); }
			set {
				// The value is split evenly between retrieve and store, so 1025 gives 512 each and
				// the getter then reports 1024.
				int retrRate = value / 2;
				// Keeps a nonzero request from rounding down to 0: a value of 1 gives 0 after
				// halving, then becomes 1 for each direction.
				if (value != 0 && retrRate == 0)
					retrRate = 1;
				server.SetTotalRetrRate(retrRate);
				server.SetTotalStorRate(retrRate);
			}
		}

		// ON / OFF SWITCH

		public bool IsEnabled {
			get { return server.IsAccepting(); }
		}

		// WHETHER SERVER IDLE OR NOT

		public bool HaveActiveClient {
			get { return server.GetNbClient() > 0; }
		}

		#endregion Properties

		private void StatusChanged(object sender, EventArgs e) {
			// Only status events reporting UpdatedStatus.DeviceState, or events of other types such as
			// config value changes and Enabled, go on to recalculate the rate cap.
			if (e is StatusChangedEventArgs && (e as StatusChangedEventArgs).Updated != UpdatedStatus.DeviceState)
				return;

			// This default stays in effect if reading the limit config throws.
			int rateKbps = 1024;

			if (Manager.Instance.DeviceStates.States.All(x => x.Value.IsStop()))
				rateKbps = 0;
			else
				try {
					rateKbps = Third.Config.Bin.FtpServer.LimitOnRecPlay.Mode.Item.ToBool() ? Third.Config.Bin.FtpServer.LimitOnRecPlay.RateKbps.Item.ToInt32() : 0;
				}
				catch { }

			// Skips the setter and the log line when the rate already matches.
			if (TotalTransferRate != rateKbps) {
				TotalTransferRate = rateKbps;
				Third.Common.Logger.Process.Debug("FTP TotalTransferRate {0}", rateKbps);
			}
		}

		private void UpdateWelcomeMessage() {
			var acessor = ProductSpecification.GetAccessor();
			WelcomeMessage = new[] { "Product:" + acessor.Product, "HostName:" + acessor.HostName, "MainVersion:" + acessor.Version + " " + acessor.Description, "User Logged In." };
		}

		#endregion

		#region Events

		public event EventHandler Enabled;
		public event EventHandler Disabled;

		#endregion

		public bool SetAuthInfo(string userName, string password) {
			if (server.GetUserListHead() == null || this.userName != userName || this.password != password) {
				// New User/Pass
				bool enabled = IsEnabled;
				if (enabled) {
					Disable();
				}

				// The old server has stopped listening by now if it was enabled, so swapping in a
				// fresh one drops previous users.
				server = new FtpSvr();
				string rootPath = Controller.Instance.GetItem("Static/Folder/Watch").Value;
				// Ensures the root folder exists before it is given to AddUser.
				System.IO.Directory.CreateDirectory(rootPath);
				FtpSvr.UserNode nUser = server.AddUser(userName, password, rootPath);
				if (nUser == null) {
					// Returns before the credentials are stored, so a later call with the same
					// values tries again.
					return false;
				}

				server.SetUserPriv(nUser, FtpSvr.UserPriv.UserPrivAll);
				MaxClient = maxClient;

				this.userName = userName;
				this.password = password;

				if (enabled) {
					Enable();
				}
			}

			return true;
		}

		public bool Enable() {
			server.SetFtpDataPort(ftp_data_port);
			// Passes a start port and a count: 50151 - 49152 + 1 gives 1000 passive ports, or 1 if
			// the bounds are reversed.
			server.SetDataPortRange(pasv_min_port, (uint)(pasv_max_port > pasv_min_port ? pasv_max_port - pasv_min_port + 1 : 1));

			server.StartListening("0.0.0.0", listen_port);
			server.StartAccepting();
			if (IsEnabled) {
				// The handler is attached only when accepting actually started, matching the
				// detach in Disable.
				Import.Engine.OnTransferFinished += server.Engine_OnTransferFinished;
			}
			if (IsEnabled && Enabled != null) {
				Enabled(this, EventArgs.Empty);
			}

			return IsEnabled;
		}

		// STOP

		public bool Disable() {
			// Already stopped: returns true without raising Disabled.
			if (!IsEnabled)
				return true;

			server.StopListening();
			Import.Engine.OnTransferFinished -= server.Engine_OnTransferFinished;
			if (!IsEnabled && Disabled != null) {
				Disabled(this, EventArgs.Empty);
			}

			return true;
		}
	}
}
