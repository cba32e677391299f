using System;

namespace Cytaria.Contents.Common
{
	/// <summary>
	/// Progress reports are accepted and ignored.
	/// </summary>
	public class Counter2 : IProgress<int>
	{
		/// <summary>
		/// Reports a progress update.
		/// </summary>
		/// <param name="value">The value of the updated progress.</param>
		public void Report(int value)
		{
		}
	}

	[Serializable]
    public class Counter
    {
		/// <summary>
		/// No rule ties Current to Total; a Total of 0 is the initial state.
		/// </summary>
		public long Current { get; set; }
		public long Total { get; set; }

		public Counter()
		{
			Current = 0;
			Total = 0;
		}
	}

	[Serializable]
	public class ProgressEventArgs : EventArgs
	{
		public Counter Counter { get; set; }
		public Guid Id { get; set; }
	}
}
