/*
 * Event argument that carries one boolean sync state. The state is fixed at construction and
 * exposed read-only through SyncMode. Its Dispose pair performs no work in either branch.
 */
using System;
using System.Runtime.InteropServices;

namespace Cytaria
{
	namespace Engine
	{
		/// <summary>
		/// Sync変更イベント引数
		/// </summary>
		public class SyncModeChangeEventArgs : EventArgs, IDisposable
		{
			private bool m_syncMode;

			internal SyncModeChangeEventArgs([MarshalAs(UnmanagedType.U1)] bool syncMode)
			{
				m_syncMode = syncMode;
			}

			/// <summary>
			/// Syncモード
			/// </summary>
			public bool SyncMode
			{
				// U1 marshals the bool as a single byte, matching the constructor parameter.
				[return: MarshalAs(UnmanagedType.U1)]
				get { return m_syncMode; }
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
			{
				if (disposing)
				{
					// マネージ リソースの破棄。
				}
				else
				{
					// アンマネージ リソースの破棄。
				}
			}

			///<summary>オブジェクトを破棄。</summary>
			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
		}
	}
}
