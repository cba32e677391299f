namespace Cytaria.UI.Graphics.FrontPanel
{
	/// <summary>
	/// Interface of object implemented list shortcut form
	/// </summary>
	public interface IListShortcut : IShortcut
	{
		/// <summary>increment the selected index and set it</summary>
		void SelectNextItem();

		/// <summary>decrement the selected index and set it</summary>
		void SelectPreviousItem();

		/// <summary>increment the top index and set it</summary>
		void ScrollToNextPage();

		/// <summary>decrement the top index and set it</summary>
		void ScrollToPreviousPage();

		/// <summary>set the top index to zero</summary>
		void ScrollToTop();

		/// <summary>set the top index to minimun</summary>
		void ScrollToBottom();

		/// <summary>delete the selected item</summary>
		void DeleteSelectedItem();

        /// <summary>execute the selected item</summary>
        void ExecuteSelectedItem();
	}
}
