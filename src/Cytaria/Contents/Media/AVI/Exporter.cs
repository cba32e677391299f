using System;
using Cytaria.Config;
using Cytaria.Log;

namespace Cytaria.Contents.Media.AVI
{
	/// <summary>
	/// セカンダリ向け Export を行う。.
	/// </summary>
	public partial class Exporter : IDisposable
	{

		#region Data members

		/// <summary>
		/// Video stream processing
		/// </summary>
		private VideoInfo videoInfo_;

		/// <summary>
		/// The input file name
		/// </summary>
		private string inPath_;
		/// <summary>
		/// Output file name
		/// </summary>
		private string outPath_;

		/// <summary>
		/// CEvvoniaFile handle
		/// </summary>
		private unsafe FileWriter* writer_;
		/// <summary>
		/// TRANSCODEC diagnostic information
		/// </summary>
		private ProcessDiagnostics logger_;

		/// <summary>
		/// エクスポート処理待ちが発生する前の映像フレームしきい値
		/// </summary>
		private int exportWaitFrameCountThreshold_;
		/// <summary>
		/// エクスポート処理待ちが発生する前の音声サンプルしきい値
		/// </summary>
		private int exportWaitSampleCountThreshold_;
		/// <summary>
		/// Video export processing wait time
		/// </summary>
		private int exportWaitTime_;
		/// <summary>
		/// Diagnosis information
		/// </summary>
		private string message_;

		/// <summary>
		/// テンポラリディスク使用フラグ
		/// </summary>
		private bool isTemporary_;
		#endregion


		#region Constructors and Destructors
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="inPath">Input file path</param>
		/// <param name="outPath">Output file path</param>
		public unsafe Exporter(string inPath, string outPath)
			: base()
		{
			// Nothing is opened here. videoInfo_ and writer_ stay null until Initialize.
			videoInfo_ = null;
			inPath_ = inPath;
			outPath_ = outPath;

			writer_ = null;
			logger_ = ProcessDiagnostics.Instance;
			exportWaitFrameCountThreshold_ = 0;
			exportWaitSampleCountThreshold_ = 0;
			// The wait time defaults to 1000. Both wait thresholds start at 0.
			exportWaitTime_ = 1000;
			isTemporary_ = false;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="outPath">Output file path</param>
		public unsafe Exporter(string outPath)
			: base()
		{
			// This overload leaves inPath_ null, so the parameterless Initialize then passes null
			// as the input path.
			videoInfo_ = null;
			outPath_ = outPath;

			writer_ = null;
			logger_ = ProcessDiagnostics.Instance;
			exportWaitFrameCountThreshold_ = 0;
			exportWaitSampleCountThreshold_ = 0;
			exportWaitTime_ = 1000;
			isTemporary_ = false;
		}
		#endregion


		#region Methods
		/// <summary>
		/// Initialization `(inPath_)`
		/// </summary>
		/// <returns>Processing result</returns>
		public bool Initialize()
		{
			// Always passes true as the second argument.
			return Initialize(inPath_, true);
		}

		/// <summary>
		/// Close
		/// </summary>
		public void Close()
		{
			// Closing clears the field, so a second Close does nothing.
			VideoInfo videoInfo = this.videoInfo_;
			if (videoInfo != null)
			{
				videoInfo.Close();
				this.videoInfo_ = null;
			}
		}

		/// <summary>
		/// 処理のエラーメッセージ(文字列でMessageプロパティ内容とほぼ等価)を取得
		/// </summary>
		public String LastMessage
		{
			get
			{
				return message_;
			}
		}
		/// <summary>
		/// テンポラリディスク使用フラグの取得
		/// </summary>
		public bool IsTemporary
		{
			get
			{
				return isTemporary_;
			}
			set
			{
				isTemporary_ = value;
			}
		}

		/// <summary>
		/// 本クラス利用時に何らかのエラーが発生して初期化に失敗した場合にリソースを解放する。
		/// </summary>
		/// <param name="disposing">マネージドオブジェクトの開放</param>
		protected virtual void Dispose(System.Boolean disposing)
		{
			// Both paths release unmanaged resources. videoInfo_ is not closed here but only
			// through Close.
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
