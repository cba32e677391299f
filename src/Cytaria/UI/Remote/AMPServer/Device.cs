/*
 * Base class for one AMP device bound to a channel. A subclass implements the abstract command
 * handlers, each taking a parsed AmpMsg and returning the reply string. Every virtual handler it
 * does not override replies NAK. The base also keeps the list of connected TCP clients, which
 * Dispose closes, and a 16-byte status flag buffer that the subclass fills in SetStatusFlags.
 * OptionParser copies a message's option out of its data according to its byte count.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using Cytaria.UI.Remote.Util;
using Cytaria.Log.Util;
using Cytaria.Contents.Database;
using Third.Common.Application;
using Third.Common;

namespace Cytaria.UI.Remote.AMPServer
{
	abstract class Device:IDisposable
	{
        /// <summary>
        /// Device type code shared by every subclass; being const, it cannot vary per device.
        /// </summary>
        protected const string deviceType = "2050";

        /// <summary>
        /// Reply strings for accepted and rejected commands; AmpDebug.CommandRes shows these two as
        /// "ACK" and "NAK".
        /// </summary>
        protected const string ACK = "1001";
        protected const string NAK = "111201";
        protected const string NO_TRANSFER = "d027";

        /// <summary>
        /// ChName starts as the constructor's name but can be reassigned; Channel is fixed once
        /// constructed.
        /// </summary>
        public string ChName { get; set; }
		public ChannelType Channel { get; }
        /// <summary>
        /// Backing list for ConnectedClient. The reference never changes, so unless ConnectedClient
        /// is overridden, this is the object Dispose locks on. Code that changes the list while
        /// Dispose may run needs the same lock.
        /// </summary>
        private readonly List<TcpClient> connectedClient = new List<TcpClient>();

        public abstract void UpdateClipCache();

        #region need to be overrided

        #region 4x

        /// <summary>
        /// Handlers in this region are abstract, so every concrete device must supply its own reply
        /// for these commands.
        /// </summary>
        public abstract string LocalDisable(AmpMsg msg);
        public abstract string DeviceTypeRequest(AmpMsg msg);
        public abstract string LocalEnable(AmpMsg msg);

        public abstract string TimecodeModePreset(AmpMsg msg);

        #endregion 4x

        #region 6x

        public abstract string CurrentTimeSense(AmpMsg msg);
        public abstract string StatusSense(AmpMsg msg);

        #endregion 6x

        #region Axx

        public abstract string SetClipData(AmpMsg msg);
        public abstract string GetThumbnail(AmpMsg msg);
        public abstract string SetWorkingFolder(AmpMsg msg);
        public abstract string GetWorkingFolder(AmpMsg msg);
        public abstract string EraseID(AmpMsg msg);
        public abstract string EraseSegment(AmpMsg msg);
        public abstract string IDsChangedListRequest(AmpMsg msg);
        public abstract string ClipDataRequest(AmpMsg msg);
        public abstract string ListFirstID(AmpMsg msg);
        public abstract string ListNextID(AmpMsg msg);
        public abstract string IDDurationRequest(AmpMsg msg);
        public abstract string IDStatusRequest(AmpMsg msg);
        public abstract string NewCopy(AmpMsg msg);
        public abstract string GetAspectRatioConversionOverride(AmpMsg msg);
        public abstract string SetAspectRatioConversionOverride(AmpMsg msg);
        public abstract string TotalAvailableStorageRequest(AmpMsg msg);
        public abstract string SetDeviceID(AmpMsg msg);
        public abstract string DeviceIDRequest(AmpMsg msg);
        public abstract string IDStartTimeRequest(AmpMsg msg);
        public abstract string IDCountRequest(AmpMsg msg);

        #endregion Axx

        #region ACx

        public abstract string GetAllFoldersRequest(AmpMsg msg);
        public abstract string RenameFolder(AmpMsg msg);
        public abstract string DeleteFolder(AmpMsg msg);
        public abstract string ListFirstFolder(AmpMsg msg);
        public abstract string ListNextFolder(AmpMsg msg);
        #endregion ACx

        #region DX
        public abstract string DeviceNameRequest(AmpMsg msg);
        #endregion 4x

        #endregion need to be overrided

        #region not implemented
        #region 2x
        /// <summary>
        /// Handlers from here on default to NAK, so a device rejects these commands until a
        /// subclass overrides them.
        /// </summary>
        public virtual string SetDropframeMode(AmpMsg msg) { return NAK; }

        public virtual string Stop(AmpMsg msg) { return NAK; }

        public virtual string Play(AmpMsg msg) { return NAK; }

        public virtual string Record(AmpMsg msg) { return NAK; }

        public virtual string StandbyOff(AmpMsg msg) { return NAK; }

        public virtual string StandbyOn(AmpMsg msg) { return NAK; }

        public virtual string Eject(AmpMsg msg) { return NAK; }

        public virtual string FastForward(AmpMsg msg) { return NAK; }

        public virtual string JogForward(AmpMsg msg) { return NAK; }

        public virtual string VariableForward(AmpMsg msg) { return NAK; }

        public virtual string ShuttleForward(AmpMsg msg) { return NAK; }

        public virtual string Rewind(AmpMsg msg) { return NAK; }

        public virtual string JogReverse(AmpMsg msg) { return NAK; }

        public virtual string VariableReverse(AmpMsg msg) { return NAK; }

        public virtual string ShuttleReverse(AmpMsg msg) { return NAK; }

        public virtual string CueUpWithData(AmpMsg msg) { return NAK; }

        public virtual string TensionRelease(AmpMsg msg) { return NAK; }

        public virtual string EEOff(AmpMsg msg) { return NAK; }

        public virtual string EEOn(AmpMsg msg) { return NAK; }

        public virtual string SetMuteMode(AmpMsg msg) { return NAK; }

        public virtual string UserBitsPreset(AmpMsg msg) { return NAK; }

        #endregion

        #region 40
        public virtual string InPreset(AmpMsg msg) { return NAK; }

        public virtual string OutPreset(AmpMsg msg) { return NAK; }

        public virtual string AppendPreset(AmpMsg msg) { return NAK; }

        public virtual string InReset(AmpMsg msg) { return NAK; }

        public virtual string OutReset(AmpMsg msg) { return NAK; }

        public virtual string PreRoll(AmpMsg msg) { return NAK; }

        public virtual string AutoModeOn(AmpMsg msg) { return NAK; }

        public virtual string AutoModeOff(AmpMsg msg) { return NAK; }

        public virtual string SetLoopPlaybackMode(AmpMsg msg) { return NAK; }

        public virtual string SetWidescreenMode(AmpMsg msg) { return NAK; }

        public virtual string SetStopMode(AmpMsg msg) { return NAK; }

        public virtual string GetStopMode(AmpMsg msg) { return NAK; }

        public virtual string StateChangeLatencyRequest(AmpMsg msg) { return NAK; }

        public virtual string AutoSkip(AmpMsg msg) { return NAK; }

        public virtual string RecordCueUpWithData(AmpMsg msg) { return NAK; }

        public virtual string PreviewInPreset(AmpMsg msg) { return NAK; }

        public virtual string PreviewOutPreset(AmpMsg msg) { return NAK; }

        public virtual string PreviewInReset(AmpMsg msg) { return NAK; }

        public virtual string PreviewOutReset(AmpMsg msg) { return NAK; }

        public virtual string AppendPreviewPreset(AmpMsg msg) { return NAK; }

        #endregion

        #region 8x
        public virtual string IDLoadedRequest(AmpMsg msg) { return NAK; }

        public virtual string SetRecordDuration(AmpMsg msg) { return NAK; }

        #endregion

        #region a2
        public virtual string SetAudioGain(AmpMsg msg) { return NAK; }

        public virtual string GetAudioGain(AmpMsg msg) { return NAK; }

        public virtual string GetAudioTrackLabels(AmpMsg msg) { return NAK; }

        public virtual string SetAudioTrackLabels(AmpMsg msg) { return NAK; }

        public virtual string ReplaceEdit(AmpMsg msg) { return NAK; }

        public virtual string SetGanging(AmpMsg msg) { return NAK; }

        public virtual string GetGanging(AmpMsg msg) { return NAK; }

        public virtual string SetGangingInformation(AmpMsg msg) { return NAK; }

        public virtual string GetGangingInformation(AmpMsg msg) { return NAK; }

        public virtual string GetAudioInputTags(AmpMsg msg) { return NAK; }

        public virtual string SetAudioInputTags(AmpMsg msg) { return NAK; }

        public virtual string GetAudioOutputTags(AmpMsg msg) { return NAK; }

        public virtual string SetAudioOutputTags(AmpMsg msg) { return NAK; }

        public virtual string GetAFDSetting(AmpMsg msg) { return NAK; }

        public virtual string SetAFDSetting(AmpMsg msg) { return NAK; }

        /// <summary>
        /// Unlike their neighbours in this region, the transfer and delete handlers are abstract
        /// and must be implemented by every subclass, as must CreateFolder, the D0x handlers and
        /// ExtendedTransferID below.
        /// </summary>
        public abstract string TransferID(AmpMsg msg);

        public abstract string TransferIDStatusRequest(AmpMsg msg);

        public abstract string AbortTransferID(AmpMsg msg);

        public abstract string NetworkDelete(AmpMsg msg);
        #endregion

        #region aC

        public abstract string CreateFolder(AmpMsg msg);

        #endregion

        #region D0x
        public abstract string StripeTimecode(AmpMsg msg);
        public abstract string SetMarkIn(AmpMsg msg);
        public abstract string SetMarkOut(AmpMsg msg);

        #endregion D0x
        #region DFx
        public abstract string ExtendedTransferID(AmpMsg msg);


        #endregion DFx

        #endregion

        /// <summary>
        /// Virtual, so an override replaces the list that Dispose locks, closes and clears.
        /// </summary>
        public virtual List<TcpClient> ConnectedClient
        {
            get { return connectedClient; }
        }

        /// <summary>
        /// Busy and EnterBusy carry no behaviour here; EnterBusy is null until something assigns
        /// it.
        /// </summary>
        public virtual bool Busy { get; set; }

        public virtual ManualResetEvent EnterBusy { get; set; }

        
        /// <summary>
        /// IsEnabled is a plain flag, while IsDisabled is false unless a subclass overrides it;
        /// neither one reads the other.
        /// </summary>
        public bool IsEnabled { get; set; }
        public virtual bool IsDisabled { get { return false; } }

        /// <summary>
        /// Subclasses fill statusFlag here; the buffer is allocated below with 16 bytes.
        /// </summary>
        protected abstract void SetStatusFlags();
        protected byte[] statusFlag = new byte[16];

        /// <summary>
        /// Protected, so only subclasses construct a device, passing the name and channel it is
        /// bound to.
        /// </summary>
        protected Device(string name, ChannelType channel)
        {
            ChName = name;
            Channel = channel;
        }

        /// <summary>
        /// Closes each client that still reports Connected, then empties the list. All of this
        /// happens under the list's lock, so code taking the same lock cannot add or remove a
        /// client midway.
        /// </summary>
        public void Dispose()
        {
            lock (ConnectedClient)
            {
                foreach (TcpClient client in ConnectedClient)
                {
                    if (client.Connected) client.Close();
                }

                ConnectedClient.Clear();
            }
        }

        #region Common
        public void OptionParser(AmpMsg msg)
        {
            // ByteCount is compared as a string, so only "0", "1", "2", "4" and "8" are handled;
            // any other count, such as "3", adds nothing to Options.
            switch (msg.ByteCount)
            {
                case "0":
                    //do nothing
                    break;
                case "1":
                    // A one-byte option is taken as the first data element without conversion.
                    msg.Options.Add(msg.Data[0]);
                    break;
                case "2":
                case "4":
                case "8":
                    // All three counts share one read: GetNameString on Data from offset 0.
                    msg.Options.Add(msg.Data.GetNameString(0));
                    break;
            }
        }
        #endregion
		}
}
