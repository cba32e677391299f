/*
 * Ordered list of Entry objects, each pairing a ContentItem with a duration and a native entry
 * pointer, backed by a native sequence pointer. The constructor creates the list and lock before
 * calling Setup. Both the sequence and each Entry release through TearDown from Dispose(bool),
 * whether reached by Dispose() or by the finalizer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace Third
{
	namespace Core
	{
		public unsafe partial class ContentSequence : IDisposable
		{
			private readonly List<Entry> m_entryList;
			private Object m_gcLock;
			private IContentSequence* m_pSequence;

			#region Constructor / Destructor
			public ContentSequence()
			{
				m_entryList		= new System.Collections.Generic.List<Entry>();
				m_gcLock		= new Object();
				m_pSequence		= null;

				Setup();
			}

			~ContentSequence()
			{
				Dispose(false);
			}
			#endregion

			#region Properties
			public Entry this[uint index]
			{
				get
				{
					// Reads the list without taking m_gcLock, unlike Count. An index at or beyond
					// Count throws ArgumentOutOfRangeException. A value above int.MaxValue turns
					// negative in the cast and throws as well.
					return m_entryList[(int)index];
				}
				set
				{
					// The cast selects an indexer taking int rather than recursing into this uint
					// one.
					this[(int)index] = value;
				}
			}

			public uint Count
			{
				get
				{
					lock (m_gcLock)
					{
						return (uint)m_entryList.Count;
					}
				}
			}
			#endregion

			#region Dispose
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

			public partial class Entry : IDisposable
			{
				private ContentItem m_gcItem;
				private int m_duration;
				private IContentEntry* m_pEntry;

				#region Destructor
				~Entry()
				{
					Dispose(false);
				}
				#endregion

				#region Properties
				public ContentItem Item
				{
					get { return m_gcItem; }
				}

				/// <summary>
				/// Widens the stored int duration to long.
				/// </summary>
				public long Duration
				{
					get { return m_duration; }
				}
				#endregion

				#region Dispose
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
			}
		}
	}
}
