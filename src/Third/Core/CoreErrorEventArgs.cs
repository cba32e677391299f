/*
 * Error event data: the code is passed through ExceptionHelper.NormalizeHR as a signed int and
 * stored back as uint, and the message is kept as given.
 */
using System;

using Briteto;

namespace Third
{
	namespace Core
	{
		public class CoreErrorEventArgs : EventArgs, IDisposable
		{
			private uint m_errorCode;
			private string m_message;

			#region Constructor
			internal CoreErrorEventArgs(UInt32 errorCode, String messsage)
			{
				// The casts reinterpret bits. For example, 0x80000000 reaches NormalizeHR as
				// -2147483648.
				m_errorCode					= (uint)ExceptionHelper.NormalizeHR( (int)errorCode );
				m_message					= messsage;
			}
			#endregion

			#region Properties
			public uint ErrorCode
			{
				get { return m_errorCode; }
			}

			public string ErrorMessage
			{
				get { return m_message; }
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
