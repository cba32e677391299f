using System;


namespace Cytaria
{
	namespace Engine2
	{
/// <summary>
/// External devices sending a TC how to move
/// </summary>
		public enum TransportId
		{
			/// <summary>
			/// The values are not in order and have gaps, so code that maps them to the device
			/// relies on the numbers, not the order.
			/// </summary>
			Unknown=0,			
			Playback=1,
			Record=2,
			RecordPause=3,
			Stop=4,
			FastForward=5,
			Rewind=6,
			ReversePlaybackPause=15,
			PlaybackPause=16,
			Frame=17,
			ReverseFrame=14,
			Eject=23,
			StandBy=24,

			/// <summary>
			/// Negative so it cannot clash with any real transport command value.
			/// </summary>
			CannotControl=(-1)
		};
/// <summary>
/// Error correction of the video signal level
/// </summary>
		public enum WhitePeakCorrect
		{
			Disable=0,
			Enable=1
		};
/// <summary>
/// HD-SDI output AudioType 
/// </summary>
		public enum AudioType
		{
			Analog=0,
			AESEBU=1
		};

/// <summary>
/// HD-SDI Audio Monitor Number associate to Monitor
///  monitor1 <--> Monitor12  
/// </summary>
		public enum AudioMonitorNumber
		{
			/// <summary>
			/// Each value selects a pair of audio channels, for example Monitor34 carries channels
			/// 3 and 4.
			/// </summary>
			Monitor12=0,	///<monitor 1/2
			Monitor34=1,	///<monitor 3/4
			Monitor56=2,	///<monitor 5/6
			Monitor78=3		///<monitor 7/8
		};
/// <summary>
/// Video Setup adjusting
/// </summary>
		public enum SetupLevel
		{
			Setup0IRE=0,
			Setup75IRE=1
		};
		public enum HardwareScaling
		{
			None=0,
			ScaleAnyToVGA=1,
			ScaleAnyToSVGA=2,
			ScaleAnyToXGA=3,       //1024X768
			ScaleAnyToSXGA=4,      //1280 x 1024
			Scale1080iTo1080p=5    //1920X1080 
		};
/// <summary>
/// Select which input for external synchronization
/// </summary>
		public enum SyncSource
		{
			Ref=0,
			Input=1,
			Free=2
		};

		public enum PlayerState
		{
			Stop=0,
			Start=1,
			Still=2,
			Pause=3,
			End=4
		};
		public enum EndFrame
		{
			LastFrame = 0,
			NextFrame = 1,
			BlackFrame = 2,
			WhiteFrame = 3
		}
		/// <summary>
		/// Must stay in step with the three item classes: MovieItem, SolidFrameItem and
		/// FreezedFrameItem.
		/// </summary>
		public enum ContentItemType {	// one of ItemData kinds
			Movie,
			SolidFrame,
			FreezedFrame
		};

		public enum RS422Mode
		{
			Disable,
			Device,
			Controller
		};

        public enum MonitorChannel
        {
            R1,         //front monitor
            P1,         //preview 1
            P2      //preview 2
		};

		public enum MonitorOSD
		{
			Off,
			Current,
			Remain,
			All
		};

		public enum TimeCodeReference
		{
			Auto=0,
			VITC=1,
			LTC_Ext=2,
			LTC_SDI=3	//LTC embedded SDI
		};

		public enum MediaType
		{
			AviFile=0,
			MxfFile=1,
			P2Media=2,
			GFMedia=3,
			Mp4File=4,
			AvchdFile=5,
			StillFile=6
		};

		public enum ScalingMethod
		{
			Bars=0,
			Cropping=1,
			Center=2
		};

		public enum YUV422Filter
		{
			Disable=0,
			Enable=1
		};

		public enum SpecialFormat
		{
			None=0,
			Scale720pToVGA=1,	//640  x 480
			Scale720pToSVGA=2,	//800  x 600
			Scale1080iToXGA=3,	//1024 x 768
			Scale1080iToSXGA=4	//1280 x 1024
		};

		/// <summary>
		/// Backed by uint so the values can be passed straight to native code.
		/// </summary>
		public enum SpeedMode : uint
		{   
			Normal=0, 
			Variable=1, 
			Shuttle=2, 
			Job=3 
		};

		/// <summary>
		/// Values 0 to 12 are fixed actions; None means no action is set and Unknown stays at 255
		/// so new actions can be added below it.
		/// </summary>
		public enum GpiAction : uint {
			None				= 0u,	//invalid
			Stop				= 1u,
			Play				= 2u,
			Record				= 3u,
			Rewind				= 4u,
			FastFwd				= 5u,
			CueStart			= 6u,
			CueEnd				= 7u,
			Eject				= 8u,
			Preview				= 9u,
			CueNextEvent		= 10u,
			CuePrevEvent		= 11u,
			VarPlayback         = 12u,
			/// <summary>
			/// Set apart at the top of the byte range from the ordered actions.
			/// </summary>
			Unknown			= 255u
		};

		public enum ComponentType : uint
		{
			Component			= 0x00000000u,
			RGB					= 0x00000001u
		};


		/// <summary>
		/// Used to act as a tape deck driven over a control line; status, speed and timecode are
		/// returned through ref parameters.
		/// </summary>
		public interface IDeviceEmulation
		{
			void SendTransportCommand(TransportId cmdId);
			void CueUp(Common.TimeCode timeCode, TransportId id);
			void SetSpeed(Common.Fraction speed, SpeedMode mode);
			void GetSpeed(ref Common.Fraction speed, ref SpeedMode mode);
			void GetCurrentTrasportStatus(ref TransportId id);
			void GetCurrentTC(ref Common.TimeCode timeCode);
			void Abort();
		};


		internal enum PreviewMode {
			Normal,
			DMA
		};

		public interface IGpiControl
		{
			/// <summary>
			/// Each argument is a bit mask of GPI lines, one bit per line, that went high (rising)
			/// or low (falling) in this trigger.
			/// </summary>
			void ReceiveGpiTrigger(UInt32 rising, UInt32 falling);
		}

	}//namespace  Cytaria::Engine2
}	//namespace Cytaria
