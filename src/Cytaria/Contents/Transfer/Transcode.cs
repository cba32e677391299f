#define DEBUG_TCD
using System;
using Cytaria.Contents.Media;
using Cytaria.Config;
using Cytaria.Log;

namespace Cytaria.Contents.Transfer
{
	/// <summary>
	/// ターゲットファイルのコーデック制御値。
	/// CTransCodecPane クラスから CtsTranscodeクラスを経由してコールバック関数へ渡される。
	/// extern "C" 内のクラスはマネージドクラスで使用できないのでここで宣言。
	/// </summary>
	public class TargetProfile
	{

		#region Data Members

		/// <summary>
		/// 処理後のビデオ幅 `(画素)`
		/// </summary>
		public int VideoWidth_;
		/// <summary>
		/// 処理後のビデオ高さ `(画素)`
		/// </summary>
		public int VideoHeight_;
		/// <summary>
		/// フレームレートのスケール
		/// </summary>
		/// <remarks>
		/// Rate/Scale でフレームレート。
		/// </remarks>
		public int VideoScale_;
		/// <summary>
		/// 処理後のフレームレート
		/// </summary>
		public int VideoRate_;
		/// <summary>
		/// 処理後のフレームの表示順番(インタレース出力可能なコーデックの時だけ使用される要素)
		/// </summary>
		public FieldOrderType FieldOrder_;
		/// <summary>
		/// アスペクト比補正(を行って、画像サイズのリサイズなどの)設定
		/// </summary>
		public AspectConversionMethod AspectConversion_;
		/// <summary>
		/// WideAspectRatio: 16
		/// </summary>
		public int DisplayAspectNumerator_;
		/// <summary>
		/// WideAspectRatio: 9 <br />
		/// NormalAspectRatio: 3
		/// </summary>
		public int DisplayAspectDenominator_;
		/// <summary>
		/// 映像書き出し有無
		/// </summary>
		public bool IsEnable_;

		/// <summary>
		/// The number of audio output channels
		/// </summary>
		public int AudioChannels_;
		/// <summary>
		/// Sampling frequency of the output audio
		/// </summary>
		public int AudioSamplesPerSecond_;
		/// <summary>
		/// The output the audio sample bits
		/// </summary>
		public int AudioBitsPerSample_;
		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Initializes a new instance of the TargetProfile class
		/// </summary>
		public TargetProfile()
		{
			this.VideoWidth_ = 0;
			this.VideoHeight_ = 0;
			// The frame rate is VideoRate_ / VideoScale_, for example 30000 / 1001 ≈ 29.97. Both
			// stay 0 until set.
			this.VideoScale_ = 0;
			this.VideoRate_ = 0;
			this.FieldOrder_ = FieldOrderType.Unknown;
			this.AspectConversion_ = AspectConversionMethod.Nop;
			// The aspect starts at 1:1, so the numerator/denominator ratio is defined before it is
			// set.
			this.DisplayAspectNumerator_ = 1;
			this.DisplayAspectDenominator_ = 1;
			this.IsEnable_ = false;
			this.AudioChannels_ = 0;
			this.AudioSamplesPerSecond_ = 0;
			this.AudioBitsPerSample_ = 0;
		}
		#endregion
	}

	/// <summary>
	/// 映像・音声トランスコード制御クラス
	/// </summary>
	public partial class Transcode : IDisposable
	{
		#region Data Members
		/// <summary>
		/// リファレンスカウンタ
		/// </summary>
		private static int referenceCount_;
		/// <summary>
		/// クリティカルセクション
		/// </summary>
		private static unsafe SafeCriticalSection* cs_;
		/// <summary>
		/// ネイティブの CtsImport インスタンス
		/// </summary>
		protected static unsafe CEvvoniaTranscode* importers_;

		/// <summary>
		/// 初期化済みフラグ
		/// </summary>
		protected static bool initialized_;
		/// <summary>
		/// テンポラリディスク使用フラグ
		/// </summary>
		protected bool isTemporary_;
		/// <summary>
		/// AltCellColorSpaceがAltCell709(12)固定動作の制御フラグ
		/// </summary>
		protected CelColorSpace m_AltColorSpace;

		/// <summary>
		/// Default output color range of the 1080i
		/// </summary>
		protected tagCtsPlugInSequenceColorRangeType m_SystemColorRange;
		/// <summary>
		/// 先頭文字列"D"なしドライブレター(テンポラリディスク使用判定用)
		/// </summary>
		protected string driveLetter_;
		/// <summary>
		/// 現在の音声フレームカウンタ数
		/// </summary>
		protected int currentOutputAudioFrame_;

		/// <summary>
		/// Logger
		/// </summary>
		protected ProcessDiagnostics logger_;
		/// <summary>
		/// Setting file controller
		/// </summary>
		protected Controller config_;

		/// <summary>
		/// Diagnosis information
		/// </summary>
		protected string message_;

		/// <summary>
		/// Video stream information
		/// </summary>
		protected unsafe CtsVideoInfo* videoInfo_;

		/// <summary>
		/// Importer
		/// </summary>
		protected unsafe ATL.CtsImport* importer_;

		/// <summary>
		/// Codec manager
		/// </summary>
		protected unsafe CtsCodec* codecManager_;

		/// <summary>
		/// Audio stream information
		/// </summary>
		protected unsafe CtsAudioInfo* audioInfo_;

		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// パスからドライブレターを取得
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		protected string GetDriveLetter(String path)
		{
			// Keeps everything before the first ':' and also caches it in driveLetter_.
			// "D:\work\a.avi" gives "D", and a path without ':' is returned whole. A null path
			// throws.
			string driveLetter = path.Split(new char[] { ':' })[0];

			this.driveLetter_ = driveLetter;
			return driveLetter;
		}

		/// <summary>
		/// 最大公約数
		/// </summary>
		/// <param name="m">非ゼロ整数</param>
		/// <param name="n">非ゼロ整数</param>
		/// <returns></returns>
		protected static int Gcd(int m, int n)
		{
			// Euclid's algorithm. For example, Gcd(1920, 1080) passes through remainders 840, 240
			// and 120 and returns 120, reducing 1920x1080 to 16:9. An n of 0 throws
			// DivideByZeroException.
			if (m % n != 0)
			{
				int num;
				do
				{
					num = n;
					n = m % n;
					m = num;
				}
				while (num % n != 0);
			}
			return n;
		}
		#endregion

		#region Methods

		/// <summary>
		/// 初期化済みフラグの取得
		/// </summary>
		public bool IsInitialized
		{
			get
			{
				// Reads a static flag, so it reflects initialization shared by all instances, not
				// this one alone.
				return Transcode.initialized_;
			}
		}

		/// <summary>
		/// テンポラリディスク使用フラグの取得/設定
		/// </summary>
		public bool IsTemporary
		{
			get
			{
				return this.isTemporary_;
			}
			set
			{
				this.isTemporary_ = value;
			}
		}

		/// <summary>
		/// 映像有無の取得
		/// </summary>
		public unsafe bool HasVideo
		{
			get
			{
				return (*(int*)this.videoInfo_ != 0 ? true : false);
			}
		}

		/// <summary>
		/// 音声有無の取得
		/// </summary>
		public unsafe bool HasAudio
		{
			get
			{
				return (*(int*)this.audioInfo_ != 0 ? true : false);
			}
		}
		/// <summary>
		/// ドロップフレーム状態の取得
		/// </summary>
		public int DropFrame
		{
			get
			{
				if (this.Timecode == -1)
					return -1;
				// Bit 6 holds the drop-frame flag, as in VideoInfo. For example, 0x40 gives 1.
				int flag = (this.Timecode >> 6) & 0x01;

				return flag;
			}
		}

		/// <summary>
		/// インターレース状態の取得
		/// </summary>
		public ushort VideoInterlace
		{
			get
			{
				FieldOrderType flag = (FieldOrderType)this.FieldOrder;
				// Uses the same mapping as VideoInfo: TF gives 1, FF gives 2, LF gives 3, and
				// anything else gives 0.
				return (flag == FieldOrderType.FF ? (ushort)2 : (flag == FieldOrderType.LF ? (ushort)3 : flag == FieldOrderType.TF ? (ushort)1 : (ushort)0));
			}
		}

		/// <summary>
		/// 処理のエラーメッセージ(文字列でMessageプロパティ内容とほぼ等価)を取得
		/// </summary>
		public string LastMessage
		{
			get
			{
				return message_;
			}
		}

		/// <summary>
		/// 本クラス利用時に何らかのエラーが発生して初期化に失敗した場合にリソースを解放する。
		/// </summary>
		/// <param name="disposing">マネージドオブジェクトの開放</param>
		protected virtual void Dispose(System.Boolean disposing)
		{
			// Both paths release unmanaged resources, so a finalizer run also frees them.
			if (disposing)
			{
				// アンマネージ
				ReleaseUnmanaged();
			}
			else
			{
				// アンマネージ
				ReleaseUnmanaged();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}

}
