namespace Cytaria
{
	namespace Engine
	{
		/// <summary>
		/// ビデオ出力方法ベースクラス。
		/// </summary>
		public class VideoExportParameter
		{
		}

		/// <summary>
		/// ビデオ出力方法(Huffyuv/YUV9/Huffyuv-GameConnect)
		/// </summary>
		public class VideoExportHqxParameter : VideoExportParameter
		{
			/// <summary>
			/// Q and Max are stored as given, with no range check at this layer.
			/// </summary>
			protected uint m_q;	//!< Q値
			protected uint m_max;	//!< Max値

			public uint Q { get { return m_q; } set { m_q = value; } }
			public uint Max { get { return m_max; } set { m_max = value; } }
		}

		/// <summary>
		/// ビデオ出力方法(MPEG2系)
		/// </summary>
		public class VideoExportMpegParameter : VideoExportParameter
		{
			protected uint m_bitrate;
			protected uint m_quality;
			/// <summary>
			/// ClosedGop, UseOldEncoder and SceneDetection are ints used as flags or small modes
			/// rather than bools, keeping the raw value for the native side.
			/// </summary>
			protected int m_closedGop;
			protected int m_useOldEncoder;
			protected int m_sceneDetection;

			///<summary>エンコードするビットレート(bps)</summary>
			public uint Bitrate
			{
				get { return m_bitrate; }
				set { m_bitrate = value; }
			}

			///<summary>エンコードする画質</summary>
			public uint Quality
			{
				get { return m_quality; }
				set { m_quality = value; }
			}

			///<summary>Closed Gopの有効/無効</summary>
			public int ClosedGop
			{
				get { return m_closedGop; }
				set { m_closedGop = value; }
			}

			///<summary>旧エンコーダの使用の有無</summary>
			public int UseOldEncoder
			{
				get { return m_useOldEncoder; }
				set { m_useOldEncoder = value; }
			}

			///<summary>Scene Detectionの調整値(0:Low 1:High)</summary>
			public int SceneDetection
			{
				get { return m_sceneDetection; }
				set { m_sceneDetection = value; }
			}
		}

		/// <summary>
		/// ビデオ出力方法(HDCAM SRから出力したDVフォーマット2方式(圧縮/非圧縮))
		/// </summary>
		public class VideoExportD10Parameter : VideoExportParameter
		{
			/// <summary>
			/// Despite the name this holds a bitrate mode selector, not a value in bps.
			/// </summary>
			protected uint m_bitrate;	//!< ビットレートモード

			///<summary>ビットレートモード</summary>
			public uint Bitrate
			{
				get { return m_bitrate; }
				set { m_bitrate = value; }
			}
		}

		/// <summary>
		/// 出力形式ベースクラス。
		/// </summary>
		public class ExportParameter
		{
		}

		/// <summary>
		/// MXF
		/// </summary>
		public class MxfExportParameter : ExportParameter
		{
			/// <summary>
			/// Stored as int and passed through unchanged; only 0 and 1 are documented.
			/// </summary>
			protected int m_disableRandomWrite;	//!< Disable random write

			/// <summary>
			/// Disable random write
			/// 0:Disble 1:Enable
			/// </summary>
			public int DisableRandomWrite
			{
				get { return m_disableRandomWrite; }
				set { m_disableRandomWrite = value; }
			}
		}

		/// <summary>
		/// ビデオ出力方法。
		/// </summary>
		public enum VideoExportOption : uint
		{
			/// <summary>
			/// Member order fixes the underlying uint values starting at 0, so reordering changes
			/// what is sent to the engine.
			/// </summary>
			Avi,	//!< Huffyuvによるロスレス圧縮ビデオAVI。
			MxfXdcamHd422,	//!< XDCAM HD 422 MXF。
			MxfXdcamHd,	//!< XDCAM HD MXF。
			MxfXdcamImx,	//!< XDCAM IMX MXF。
			MxfXdcamDv,	//!< D10 Frame DV MXF。
			MxfHqx,	//!< Panasonic's Proprietary Lossless Compression MXF。
		}
		/// <summary>
		/// ビデオのコンポーネントを定義。
		/// </summary>
		public enum ComponentType : uint
		{
			Component,	//!< ※S-Video/Component/VGA入力時のビデオはYUVに
		  				//!<   色空間が変換されております。
			RGB,
		}
	}
}
