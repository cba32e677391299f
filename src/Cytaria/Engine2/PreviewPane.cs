/*
 * Provides the preview pane's dispose pattern, with the disposal flag read and written under a
 * shared lock.
 */
using System;
namespace Cytaria.Engine2
{
	/// <summary>Preview pane.</summary>
	/// <seealso cref="PreviewManager"/>
	/// <seealso cref="IPreviewTreeItem"/>
	public partial class PreviewPane : IDisposable
	{
		public bool IsDisposed
		{
			get
			{
				lock (m_gcLockObject)
				{
					return m_disposed;
				}
			}
		}

		~PreviewPane()
		{
			Dispose(false);
		}

		private void DisposeManaged()
		{
			lock (m_gcLockObject)
			{
				// The flag is set only after InternalDispose returns, and both happen inside the
				// same lock that IsDisposed reads.
				this.InternalDispose();
				m_disposed = true;
			}
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				DisposeManaged();
			}
			else
			{
				// On the finalizer path the lock is skipped and m_disposed is left unchanged.
				this.InternalDispose();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		private object    m_gcLockObject;
		private bool      m_disposed;

		private unsafe IPreviewWindow* m_pWindow;
		private unsafe IPreviewContainer* m_pContainer;
	}
}
