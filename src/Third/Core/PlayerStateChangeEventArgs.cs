/*
 * Carries a single PlayerState fixed at construction by internal code; Dispose has no resources to
 * release.
 */
using System;

namespace Third
{
	namespace Core
	{
		public class PlayerStateChangeEventArgs : EventArgs, IDisposable
		{
			private PlayerState m_state;

			#region Constructor
			internal PlayerStateChangeEventArgs(PlayerState state)
			{ 
				m_state = state;
			}
			#endregion

			#region Properties
			public PlayerState State
			{
				get { return m_state; }
			}
			#endregion

			#region Dispose
			/// <summary>
			/// Virtual with an empty body, so a subclass override has nothing in the base to call.
			/// </summary>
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
