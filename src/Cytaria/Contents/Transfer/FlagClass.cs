using System;

namespace Cytaria.Contents.Transfer
{
	/// <summary>
	/// 処理が完了したことをEventで通知することができる.
	/// </summary>
	public class Flag
	{
		/// <summary>
		/// /s processing completion flag
		/// </summary>
		public int value_;

		public event EventHandler Enabled_;

		/// <summary>
		/// Initializes a new instance of the Flag class.
		/// </summary>
		public Flag()
		{
			this.value_ = 0;
		}

		/// <summary>
		/// Performed when the processing is completed.
		/// </summary>
		public void Enable()
		{
			// value_ is set before Enabled_ is raised, so handlers already see IsEnabled as true.
			// Copying the handler to a local keeps an unsubscribe between the check and the call
			// from nulling it.
			this.value_ = 1;
			EventHandler enabled_ = this.Enabled_;
			if (enabled_ != null)
			{
				enabled_(this, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// Used when there is no completion notification processing.
		/// </summary>
		public void Disable()
		{
			// Raises no event.
			this.value_ = 0;
		}

		public bool IsEnabled
		{
			get
			{
				// Only exactly 1 counts as enabled. value_ is public, and any other value reads as
				// disabled.
				return this.value_ == 1;
			}
		}
	}

	public class ProgressUnitInfo
	{
		public int Total;
		public int Current;
	}
}
