/*
 * Gives the recorder-side wrapper classes their board-facing parts. Constructors query or store
 * native interface pointers, members read and write board state through them, and the
 * final-release methods hand owned pointers back through NativeInterface.Release or simply null
 * them. Several members only keep values in managed fields: the deck emulation tracks a transport
 * id and a port flag, and the sound and picture loaders ignore their input. GPI input settings
 * reach the board packed into one unsigned value per pin.
 */
using System;
using System.Collections.Generic;
using Third.Common;
using TestIo;

namespace Cytaria.Engine
{
	// Managed halves of the recorder-side engine objects: what each releases, the constructors
	// the recorder builds them with, and the members the deck and GPI control use.

	internal partial class EventNotifier<TEventArgs>
	{
		private void InvokeEventHandler(EventHandler<TEventArgs> eventHandler, TEventArgs args)
		{
			// Handlers receive the sender stored in the notifier, which the recorder sets to
			// itself, rather than the notifier.
			eventHandler(m_sender, args);
		}
	}

	public partial class AudioMixer
	{
		private unsafe void ReleaseNativeBody()
		{
			// Only drops the pointer; no Release call is made here.
			m_pBody = null;
		}

		public partial class LevelControl
		{
			private unsafe void ReleaseNativeBody()
			{
				m_pBody = null;
			}
		}
	}

	public partial class AudioUpdateEventArgs
	{
		/// <summary>Peak level of each audio channel.</summary>
		internal AudioUpdateEventArgs(int[] peeks)
		{
			this.m_peeks = peeks;
		}

		/// <summary>
		/// Ignores the sound data and leaves an empty peak array, so handlers see zero channels.
		/// </summary>
		private unsafe void LoadSoundData(ATL.SoundDataStruct* spSoundData)
		{
			this.m_peeks = new int[0];
		}
	}

	public partial class VideoUpdateEventArgs
	{
		internal VideoUpdateEventArgs(ulong position, TimeCode timeCode, uint fieldId)
		{
			this.m_position = position;
			this.m_timeCode = timeCode;
			this.m_fieldId = fieldId;
		}

		private unsafe void LoadPictureData(ATL.TrackSlot* spPictureData)
		{
		}

		private unsafe void LoadPositionData(ATL.TrackMeta* spPositionData)
		{
		}
	}

	public partial class PreviewPane
	{
		internal unsafe PreviewPane(IntPtr windowHandle, IPreviewContainer* pContainer)
		{
			// Makes two queries of the container's target, one kept as the container and one as
			// the window; _releaseResourcesFinal releases both. The window handle is assigned only
			// after both are held.
			this.m_pContainer = NativeLibrary.Query<IPreviewContainer>(pContainer->Target);
			this.m_pBody = NativeLibrary.Query<IPreviewWindow>(pContainer->Target);
			this.m_pBody->Target.Window = windowHandle;
		}

		public unsafe void Repaint()
		{
			// Only increments the board's repaint counter; no drawing happens in this code.
			this.m_pBody->Target.RepaintCount++;
		}

		public unsafe System.Drawing.Size Size
		{
			get { return new System.Drawing.Size(this.m_pBody->Target.Width, this.m_pBody->Target.Height); }
			set
			{
				// Width and height are written as two separate assignments.
				this.m_pBody->Target.Width = value.Width;
				this.m_pBody->Target.Height = value.Height;
			}
		}

		public unsafe uint UpdateCycle
		{
			// Values above Int32.MaxValue wrap through the int field; for example, 3000000000 is
			// stored as -1294967296 and reads back as 3000000000.
			get { return (uint)this.m_pBody->Target.UpdateCycle; }
			set { this.m_pBody->Target.UpdateCycle = (int)value; }
		}

		public unsafe bool ShowDiagnosticOverlay
		{
			get { return this.m_pBody->Target.Overlay; }
			set { this.m_pBody->Target.Overlay = value; }
		}

		private unsafe void _releaseResourcesFinal()
		{
			// Releases the window before the container it was queried from.
			NativeInterface.Release(this.m_pBody);
			this.m_pBody = null;
			NativeInterface.Release(this.m_pContainer);
			this.m_pContainer = null;
		}
	}

	/// <summary>The files a recording is written to.</summary>
	public partial class FileClip
	{
		public FileClip()
		{
			// Empty defaults mean Record rejects this clip until MediaFileName is set.
			MediaFileName = string.Empty;
			AncillaryFileName = string.Empty;
		}

		public string MediaFileName { get; set; }

		public string AncillaryFileName { get; set; }

		private unsafe void _releaseResourcesFinal()
		{
			this.m_pBody = null;
		}
	}

	internal partial class TargetDeviceEmulation
	{
		/// <summary>
		/// The transport starts at stop. SendTransportCommand, CueUp and Abort overwrite it, and
		/// GetCurrentTrasportStatus reads it back.
		/// </summary>
		private TransportId m_transportId = TransportId.tidStop;
		private bool m_portEnabled;

		/// <summary>The recorder reports its transport to the remote controller through this deck.</summary>
		public void SendTransportCommand(TransportId cmdId)
		{
			using (new msclr.@lock(this.m_gcLockObject))
			{
				this.m_transportId = cmdId;
			}
		}

		/// <summary>
		/// Only the transport id is kept; the time code argument is not used.
		/// </summary>
		public void CueUp(TimeCode timeCode, TransportId id)
		{
			using (new msclr.@lock(this.m_gcLockObject))
			{
				this.m_transportId = id;
			}
		}

		/// <summary>A recorder does not change speed.</summary>
		public void SetSpeed(Fraction speed, SpeedMode mode)
		{
		}

		public void GetSpeed(ref Fraction speed, ref SpeedMode mode)
		{
			// Only the mode is set; speed keeps whatever value the caller passed in.
			mode = SpeedMode.SPEED_NORMAL;
		}

		public void GetCurrentTrasportStatus(ref TransportId id)
		{
			using (new msclr.@lock(this.m_gcLockObject))
			{
				id = this.m_transportId;
			}
		}

		/// <summary>
		/// Leaves timeCode exactly as the caller passed it in.
		/// </summary>
		public void GetCurrentTC(Fraction frameRate, ref TimeCode timeCode)
		{
		}

		public void Abort()
		{
			using (new msclr.@lock(this.m_gcLockObject))
			{
				this.m_transportId = TransportId.tidStop;
			}
		}

		public void EnablePort()
		{
			using (new msclr.@lock(this.m_gcLockObject))
			{
				this.m_portEnabled = true;
			}
		}

		public void DisablePort()
		{
			using (new msclr.@lock(this.m_gcLockObject))
			{
				this.m_portEnabled = false;
			}
		}

		private unsafe void _releaseResourcesFinal()
		{
			// Only nulls the pointer; no Release call is made.
			this.m_pCHalDeviceControl = null;
		}
	}

	public partial class RemoteConfiguration
	{
		/// <summary>
		/// Keeps the HAL pointer it is given and releases it in _releaseResourcesFinal, while the
		/// stream and source pointers are only nulled there.
		/// </summary>
		internal unsafe RemoteConfiguration(ITalsadexHal* pTalsadexHal, Third.Common.Fraction frameRate)
		{
			this.m_gcLockObject = new object();
			this.m_ahDeviceEmulationCallback = new msclr.CallbackHandle();
			this.m_pTalsadexHal = pTalsadexHal;
			this.m_frameRate = frameRate;
			// Each configuration builds its own deck emulation.
			this.m_gcTarget = new TargetDeviceEmulation();
		}

		private unsafe void _releaseResourcesFinal()
		{
			NativeInterface.Release(this.m_pTalsadexHal);
			this.m_pTalsadexHal = null;
			this.m_pCHalStream = null;
			this.m_pSourceCHalDeviceControl = null;
		}
	}

	public partial class GpiInputPin
	{
		internal unsafe GpiInputPin(Gpi gpi, int index, GpiChannel channel)
		{
			this.m_gcLockObject = new object();
			this.m_index = index;
			this.m_channel = channel;
			// Each pin holds its own ITalsadexGpi2 reference and releases it in its own final
			// release.
			this.m_pTalsadexHal = NativeLibrary.Query<ITalsadexGpi2>(gpi);
		}

		public unsafe GpiInputSetting Setting
		{
			get
			{
				using (new msclr.@lock(this.m_gcLockObject))
				{
					uint value = this.m_pTalsadexHal->Target.GetInputSetting(this.m_index);
					// The low 8 bits carry the action and bit 0x100 the high flag; for example,
					// 0x103 reads back as Record (3) with High set.
					return new GpiInputSetting((GpiAction)(value & 0xFFu), (value & 0x100u) != 0);
				}
			}
			set
			{
				using (new msclr.@lock(this.m_gcLockObject))
				{
					// Writing reverses the packing: Record with High false gives 3, and with High
					// true gives 0x103.
					this.m_pTalsadexHal->Target.SetInputSetting(this.m_index, (uint)value.Action | (value.High ? 0x100u : 0u));
				}
			}
		}

		private unsafe void _releaseResourcesFinal()
		{
			NativeInterface.Release(this.m_pTalsadexHal);
			this.m_pTalsadexHal = null;
		}
	}

	public partial class GpiInputConfiguration
	{
		internal unsafe GpiInputConfiguration(Gpi gpi, GpiChannel channel)
		{
			this.m_gcLockObject = new object();
			this.m_pinList = new List<GpiInputPin>();
			this.m_channel = channel;
			this.m_pTalsadexHal = NativeLibrary.Query<ITalsadexGpi2>(gpi);
			// Creates one pin per board input with indexes 0 to InputCount-1, and none when the
			// count is zero.
			for (int i = 0; i < gpi.InputCount; i++)
			{
				this.m_pinList.Add(new GpiInputPin(gpi, i, channel));
			}
		}

		/// <summary>Tells the board the action started by a GPI input has been carried out.</summary>
		public unsafe void CompleteInput(GpiAction action)
		{
			// Throws ObjectDisposedException once the interface has been released; the action
			// argument is not used in this code.
			if (this.m_pTalsadexHal == null)
			{
				throw new ObjectDisposedException("GpiInputConfiguration");
			}
		}

		private unsafe void _releaseResourcesFinal()
		{
			NativeInterface.Release(this.m_pTalsadexHal);
			this.m_pTalsadexHal = null;
		}
	}

	public partial class GpiConfiguration
	{
		internal unsafe GpiConfiguration(ITalsadexGpi* pTalsadexGpi, GpiChannel channel)
		{
			this.m_gcLockObject = new object();
			this.m_ahGpiTriggerCallback = new msclr.GpiCallbackHandle();
			this.m_channel = channel;
			this.m_pTalsadexHal = pTalsadexGpi;
			// A null GPI interface leaves the configuration invalid, and no input configuration is
			// built for it.
			this.m_isValid = pTalsadexGpi != null;
			if (this.m_isValid)
			{
				Gpi gpi = pTalsadexGpi->Target;
				this.m_gcGpiInputConfiguration = new GpiInputConfiguration(gpi, channel);
			}
		}

		public unsafe GpiOutput GpiOutput
		{
			get
			{
				using (new msclr.@lock(this.m_gcLockObject))
				{
					// Reads the output enables and polarity together into one GpiOutput value.
					Gpi gpi = this.m_pTalsadexHal->Target;
					return new GpiOutput(gpi.Outputs, gpi.OutputPolarity);
				}
			}
			set
			{
				using (new msclr.@lock(this.m_gcLockObject))
				{
					Gpi gpi = this.m_pTalsadexHal->Target;
					// Enable and Polarity are written to the board as two separate assignments.
					gpi.Outputs = value.Enable;
					gpi.OutputPolarity = value.Polarity;
				}
			}
		}

		private unsafe void _releaseResourcesFinal()
		{
			NativeInterface.Release(this.m_pTalsadexHal);
			this.m_pTalsadexHal = null;
		}
	}
}

namespace Third.Core
{
	public partial class RecorderConfiguration
	{
		internal unsafe RecorderConfiguration(ITalsadexParam2* pTalsadexHal)
		{
			// Keeps the pointer it is given, and DisposeUnmanagedResources releases it.
			this.m_pTalsadexHal = pTalsadexHal;
		}

		private unsafe uint GetParam(ITalsadexHal.Param param)
		{
			// Reads the given parameter id, cast to uint, on this configuration's m_channel;
			// SetParam addresses the same pair when writing.
			return this.m_pTalsadexHal->Target.Get(this.m_channel, (uint)param);
		}

		private unsafe void SetParam(ITalsadexHal.Param param, uint value)
		{
			this.m_pTalsadexHal->Target.Set(this.m_channel, (uint)param, value);
		}

		private unsafe void DisposeUnmanagedResources()
		{
			NativeInterface.Release(this.m_pTalsadexHal);
			this.m_pTalsadexHal = null;
		}
	}
}
