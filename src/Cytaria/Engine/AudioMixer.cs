/*
 * Holds per-channel audio levels for a mixer with a fixed count of eight channels. Callers read
 * ChannelCount and Levels, then get or set each channel's float through the LevelControl indexer.
 * Each object guards its fields with its own lock object, so level access is serialized on the
 * LevelControl's lock, separately from the mixer's lock. Disposing the mixer disposes its
 * LevelControl, clears the reference, then calls ReleaseNativeBody. Disposing a LevelControl only
 * calls its own ReleaseNativeBody.
 */
using System;

namespace Cytaria
{
	namespace Engine
	{
		/// <summary>
		/// オーディオミキサー基底クラス。
		/// </summary>
		public partial class AudioMixer : IDisposable
		{
			/// <summary>
			/// オーディオレベル制御クラス。
			/// </summary>
			public partial class LevelControl : IDisposable
			{
				private object m_gcLockObject;	//!< オブジェクトアクセス制御用オブジェクト。
				private float[] m_gcLevels;	//!< レベル管理配列。
				/// <summary>
				/// Pointer to the native IAudioMixer placeholder struct, released through
				/// ReleaseNativeBody on dispose.
				/// </summary>
				private unsafe IAudioMixer* m_pBody;

				internal unsafe LevelControl(int channelCount)
				{
					m_gcLockObject = new object();

					// The array length sets the indexer's valid range: channelCount 8 accepts ch 0
					// through 7.
					m_gcLevels = new float[channelCount];
				}

				/// <summary>
				/// チャンネルレベルデータへのインデクサ。
				/// </summary>
				public float this[int ch]
				{
					get
					{
						lock (m_gcLockObject)
						{
							float[] levels = m_gcLevels;
							// A ch at or above Length, for example 8 with eight channels, throws
							// ArgumentException before the array is touched.
							if(ch >= levels.Length)
							{
								throw new System.ArgumentException();
							}

							return levels[ch];
						}
					}

					set
					{
						lock (m_gcLockObject)
						{
							float[] levels = m_gcLevels;
							if (ch >= levels.Length)
							{
								throw new System.ArgumentException();
							}

							// No range is enforced on the value, so any float is stored as given.
							levels[ch] = value;
						}
					}
				}

				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
				protected virtual void Dispose(bool disposing)
				{
					// アンマネージ リソースの破棄。
					ReleaseNativeBody();
				}

				///<summary>オブジェクトを破棄。</summary>
				public void Dispose()
				{
					this.Dispose(true);
					GC.SuppressFinalize(this);
				}
			}

			private object m_gcLockObject;	//!< オブジェクトアクセス制御用オブジェクト。
			private int m_channelCount;	//!< レベルの数を取得。
			private LevelControl m_gcLevelControl;	//!< オーディオチャンネルレベル制御用。
			private unsafe IAudioMixer* m_pBody;

			internal unsafe AudioMixer() 
			{
				m_gcLockObject = new object();

				// The channel count and the LevelControl size are both the literal 8. Change them
				// together, or ChannelCount will disagree with the indexer's range.
				m_channelCount = 8;
				m_gcLevelControl = new LevelControl(8);
			}

			/// <summary>
			/// レベルの数を取得。
			/// </summary>
			public int ChannelCount
			{
				get
				{
					lock (m_gcLockObject)
					{
						return m_channelCount;
					}
				}
			}

			/// <summary>
			/// オーディオチャンネルレベル制御用オブジェクトを取得。
			/// </summary>
			public LevelControl Levels
			{
				get
				{
					lock (m_gcLockObject)
					{
						// Returns the shared instance rather than a copy. After Dispose this is
						// null.
						return m_gcLevelControl;
					}
				}
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					{
						LevelControl targetInstance = m_gcLevelControl;
						if (targetInstance != null)
						{
							targetInstance.Dispose();
							// Clearing the field makes a second Dispose skip the LevelControl.
							m_gcLevelControl = null;
						}
					}

					// The native body is released in both branches, so a finalizer-driven call
					// still frees it.
					ReleaseNativeBody();
				}
				else
				{
					// アンマネージ リソースの破棄。
					ReleaseNativeBody();
				}
			}

			///<summary>オブジェクトを破棄。</summary>
			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		/// <summary>
		/// オーディオ出力方法。
		/// </summary>
		public enum AudioExportOption : uint
		{
			Original,	//!< オリジナルサンプリング周波数 / チャンネル構成
			Convert,	//!< 指定サンプリング周波数 / チャンネル構成
		}
	}
}
