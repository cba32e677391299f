/*
 * Abstract base for playable content, holding fade, volume and time-offset settings plus a native
 * item pointer. Every property reads and writes its field under the same private lock, so these
 * accesses from different threads are serialised. Cleanup goes through Dispose(bool), reached from
 * both Dispose() and the finalizer, and passes on to TearDown. Dispose() suppresses finalization,
 * so the finalizer does not reach TearDown again for an object already disposed. Subclasses supply
 * Clone.
 */
using System;
using System.Runtime.ExceptionServices;

namespace Third
{
	namespace Core
	{
		public abstract unsafe partial class ContentItem : IDisposable
		{
			private VideoFade m_videoFadeIn;
			private VideoFade m_videoFadeOut;
			private VideoFade m_keyFadeIn;
			private VideoFade m_keyFadeOut;
			private AudioFade m_audioFadeIn;
			private AudioFade m_audioFadeOut;
			private AudioVolume m_audioVolume;
			private Third.Common.TimeCode m_elapseOffset;
			private Third.Common.TimeCode m_remainOffset;
			/// <summary>
			/// Shared by every property accessor. It guards single field reads and writes only, not
			/// a sequence of them, so reading two properties one after another gives no consistent
			/// pair.
			/// </summary>
			private Object m_gcLock;
			/// <summary>
			/// Set to null by the constructor, so a fresh instance holds no native item.
			/// </summary>
			private IContentItem* m_pItem;

			internal abstract ContentItem Clone();

			#region Constructor / Destructor
			protected ContentItem()
			{
				// All four video fades start with zero for the first two arguments and the same
				// third value, so key fades and video fades share their defaults.
				m_videoFadeIn		= new VideoFade(0, 0, 0x80108010u);
				m_videoFadeOut		= new VideoFade(0, 0, 0x80108010u);
				m_keyFadeIn			= new VideoFade(0, 0, 0x80108010u);
				m_keyFadeOut		= new VideoFade(0, 0, 0x80108010u);
				m_audioFadeIn		= new AudioFade(0, 0);
				m_audioFadeOut		= new AudioFade(0, 0);
				// Sixteen zero levels as the starting volume.
				m_audioVolume		= new AudioVolume(0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f);
				m_gcLock			= new Object();
				m_pItem				= null;
			}

			/// <summary>
			/// The finalizer passes false so Dispose(bool) can tell it runs from the garbage
			/// collector; both paths still call TearDown.
			/// </summary>
			~ContentItem()
			{
				Dispose(false);
			}
			#endregion

			#region Properties
			public VideoFade VideoFadeIn
			{
				get
				{
					lock (m_gcLock)
					{
						return m_videoFadeIn;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_videoFadeIn = value;
					}
				}
			}

			public VideoFade VideoFadeOut
			{
				get
				{
					lock (m_gcLock)
					{
						return m_videoFadeOut;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_videoFadeOut = value;
					}
				}
			}

			public VideoFade KeyFadeIn
			{
				get
				{
					lock (m_gcLock)
					{
						return m_keyFadeIn;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_keyFadeIn = value;
					}
				}
			}

			public VideoFade KeyFadeOut
			{
				get
				{
					lock (m_gcLock)
					{
						return m_keyFadeOut;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_keyFadeOut = value;
					}
				}
			}

			public AudioFade AudioFadeIn
			{
				get
				{
					lock (m_gcLock)
					{
						return m_audioFadeIn;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_audioFadeIn = value;
					}
				}
			}

			public AudioFade AudioFadeOut
			{
				get
				{
					lock (m_gcLock)
					{
						return m_audioFadeOut;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_audioFadeOut = value;
					}
				}
			}

			public AudioVolume AudioVolume
			{
				get
				{
					lock (m_gcLock)
					{
						return m_audioVolume;
					}
				}
				set { lock (m_gcLock) { m_audioVolume = value; } }
			}

			public Third.Common.TimeCode ElapseOffset
			{
				get
				{
					lock (m_gcLock)
					{
						return m_elapseOffset;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_elapseOffset = value;
					}
				}
			}

			public Third.Common.TimeCode RemainOffset
			{
				get
				{
					lock (m_gcLock)
					{
						return m_remainOffset;
					}
				}

				set
				{
					lock (m_gcLock)
					{
						m_remainOffset = value;
					}
				}
			}
			#endregion

			#region Dispose
			/// <summary>
			/// Marks the method as allowed to handle corrupted-state exceptions, such as access
			/// violations, that native code in the teardown path may raise.
			/// </summary>
			[HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose(bool disposing)
			{
				TearDown();
			}

			public void Dispose()
			{
				Dispose(true);
				GC.SuppressFinalize(this);
			}
			#endregion

			#region Nested types
			/// <summary>
			/// Plain data holder with public mutable fields; no lock protects it.
			/// </summary>
			public class ItemProperty
			{
				public ContentItem.MaterialType ItemType;
				public string Name;
				public long ThumbnailFrame;
				public string videoProfile;
				public string videoCodec;
				public string colorDescription;
				public string audioProfile;
				public string audioCodec;
			}

			/// <summary>
			/// Explicit int values, so a cast between int and this type maps 0, 1 and 2 to these
			/// members; any other int is still a valid value of the type.
			/// </summary>
			public enum MaterialType : int
			{
				Clip = 0,
				Playlist = 1,
				EventRepeat = 2,
			}
			#endregion
		}
	}
}
