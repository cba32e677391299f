using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Third
{
	namespace Core
	{
		/// <summary>Kind of material an item puts out.</summary>
		public enum ContentItemType
		{
			Movie,
			SolidFrame,
			FrozenFrame,
		}

		// Managed half of the sequence: the entries are kept in the list, each with its own copy
		// of the item, and the sequence length is the sum of their durations.
		public unsafe partial class ContentSequence
		{
			/// <summary>Makes a sequence holding copies of the entries of another one.</summary>
			public ContentSequence(ContentSequence gcSource)
				: this()
			{
				ReplaceAll(gcSource);
			}

			public Entry this[int index]
			{
				get
				{
					lock (m_gcLock)
					{
						return m_entryList[index];
					}
				}

				set
				{
					lock (m_gcLock)
					{
						Entry old = m_entryList[index];
						m_entryList[index] = new Entry(value.Item, value.Duration);
						old.Dispose();
					}
				}
			}

			/// <summary>Sum of the durations of all entries.</summary>
			public long TotalDuration
			{
				get
				{
					lock (m_gcLock)
					{
						long total = 0;
						foreach (Entry entry in m_entryList)
						{
							total += entry.Duration;
						}
						return total;
					}
				}
			}

			/// <summary>Appends a copy of the entry; its item is copied, so the caller may dispose its own.</summary>
			public void Add(Entry gcEntry)
			{
				if (gcEntry == null)
				{
					throw new ArgumentNullException("gcEntry");
				}
				lock (m_gcLock)
				{
					m_entryList.Add(new Entry(gcEntry.Item, gcEntry.Duration));
				}
			}

			public void Remove(Entry gcEntry)
			{
				lock (m_gcLock)
				{
					if (m_entryList.Remove(gcEntry))
					{
						gcEntry.Dispose();
					}
				}
			}

			/// <summary>Removes the entry at the index.</summary>
			public void Remove(uint index)
			{
				lock (m_gcLock)
				{
					Entry entry = m_entryList[(int)index];
					m_entryList.RemoveAt((int)index);
					entry.Dispose();
				}
			}

			public void Clear()
			{
				lock (m_gcLock)
				{
					foreach (Entry entry in m_entryList)
					{
						entry.Dispose();
					}
					m_entryList.Clear();
				}
			}

			/// <summary>Replaces all entries with copies of the entries of the given sequence.</summary>
			public void ReplaceAll(ContentSequence gcSource)
			{
				if (ReferenceEquals(gcSource, this))
				{
					return;
				}
				List<Entry> copies = new List<Entry>();
				lock (gcSource.m_gcLock)
				{
					foreach (Entry entry in gcSource.m_entryList)
					{
						copies.Add(new Entry(entry.Item, entry.Duration));
					}
				}
				lock (m_gcLock)
				{
					Clear();
					m_entryList.AddRange(copies);
				}
			}

			private void Setup()
			{
			}

			private unsafe void TearDown()
			{
				// Runs on the finalizer path too, where the entries may have been finalized.
				lock (m_gcLock)
				{
					m_entryList.Clear();
				}
			}

			public partial class Entry
			{
				/// <summary>An entry playing the given item for the given number of frames.</summary>
				public Entry(ContentItem gcItem, long duration)
				{
					if (gcItem == null)
					{
						throw new ArgumentNullException("gcItem");
					}
					if (duration <= 0 || duration > int.MaxValue)
					{
						throw new ArgumentOutOfRangeException("duration");
					}
					m_gcItem = gcItem.Clone();
					m_duration = (int)duration;
					m_pEntry = null;
				}

				private void TearDown()
				{
					// The item stays set: a sequence builder finalized after this entry still reads
					// it to dispose it, and disposing an item twice does nothing.
					if (m_gcItem != null)
					{
						m_gcItem.Dispose();
					}
				}
			}
		}

		public abstract unsafe partial class ContentItem
		{
			public abstract ContentItemType ItemType { get; }

			/// <summary>Copies the fades, volume and offsets of another item.</summary>
			protected ContentItem(ContentItem gcSource)
				: this()
			{
				m_videoFadeIn = gcSource.m_videoFadeIn;
				m_videoFadeOut = gcSource.m_videoFadeOut;
				m_keyFadeIn = gcSource.m_keyFadeIn;
				m_keyFadeOut = gcSource.m_keyFadeOut;
				m_audioFadeIn = gcSource.m_audioFadeIn;
				m_audioFadeOut = gcSource.m_audioFadeOut;
				m_audioVolume = gcSource.m_audioVolume;
				m_elapseOffset = gcSource.m_elapseOffset;
				m_remainOffset = gcSource.m_remainOffset;
			}

			private unsafe void TearDown()
			{
				m_pItem = null;
			}
		}

		public sealed partial class MovieItem
		{
			public MovieItem(string mediaFilePath, string indexFilePath, string ancillaryFilePath, bool originIgnore)
			{
				m_gcLock = new object();
				m_gcMediaFilePath = mediaFilePath;
				m_gcIndexFilePath = indexFilePath;
				m_gcAncFilePath = ancillaryFilePath;
				m_originIgnore = originIgnore;
				m_gcMarkers = new List<Briteto.IMarkerData>();
				m_gcProperty = new ContentItem.ItemProperty { ItemType = MaterialType.Clip };
			}

			private MovieItem(MovieItem gcSource)
				: base(gcSource)
			{
				m_gcLock = new object();
				m_gcMediaFilePath = gcSource.m_gcMediaFilePath;
				m_gcIndexFilePath = gcSource.m_gcIndexFilePath;
				m_gcAncFilePath = gcSource.m_gcAncFilePath;
				m_originIgnore = gcSource.m_originIgnore;
				m_localRange = gcSource.LocalRange;
				m_gcMedia = gcSource.Media;
				m_gcMarkers = new List<Briteto.IMarkerData>(gcSource.Markers);
				m_gcProperty = gcSource.Property;
			}

			public override ContentItemType ItemType => ContentItemType.Movie;

			private unsafe void TearDown()
			{
				m_pItem = null;
			}
		}

		public partial class FrozenFrameItem
		{
			public FrozenFrameItem(string mediaFilePath, string indexFilePath, bool originIgnore)
			{
				m_gcLock = new object();
				m_gcMediaFilePath = mediaFilePath;
				m_gcIndexFilePath = indexFilePath;
				m_originIgnore = originIgnore;
				m_fraction = new Third.Common.Fraction(0, 1);
				m_gcProperty = new ContentItem.ItemProperty { ItemType = MaterialType.Clip };
			}

			private FrozenFrameItem(FrozenFrameItem gcSource)
				: base(gcSource)
			{
				m_gcLock = new object();
				m_gcMediaFilePath = gcSource.m_gcMediaFilePath;
				m_gcIndexFilePath = gcSource.m_gcIndexFilePath;
				m_originIgnore = gcSource.m_originIgnore;
				m_position = gcSource.Position;
				m_fraction = gcSource.Fraction;
				m_fieldMode = gcSource.FieldMode;
				m_gcProperty = gcSource.Property;
			}

			public override ContentItemType ItemType => ContentItemType.FrozenFrame;

			private unsafe void TearDown()
			{
				m_pItem = null;
			}
		}
	}
}
