/*
 * Carries audio update data for an event: a non-null native primitive given to the constructor is
 * passed to FilterDataPrimitive, and Peeks exposes the peak array read-only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Third
{
	namespace Core
	{
		public unsafe partial class AudioUpdateEventArgs : EventArgs, IDisposable
		{
			private int[] m_peeks;
			private bool m_audioSampleFiltered;

			#region Constructor
			internal AudioUpdateEventArgs(IDataPrimitive* pPrimitive)
			{
				m_audioSampleFiltered = false;
				if (pPrimitive != null)
				{
					FilterDataPrimitive(pPrimitive);
				}
			}
			#endregion

			#region Properties
			public ReadOnlyCollection<int> Peeks
			{
				get
				{
					// A null array gives an empty collection, so callers never receive null from
					// Peeks.
					return Array.AsReadOnly<int>(m_peeks ?? new int[0]);
				}
			}
			#endregion

			#region Dispose
			protected virtual void Dispose(bool disposing)
			{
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
