namespace Cytaria.UI.Graphics
{
    /// <summary>
    /// State shared by the front-panel and workstation windows of this process.
    /// </summary>
    public partial class GuiCommonRes
    {
        private static readonly GuiCommonRes Instance = new GuiCommonRes();

        private GuiCommonRes()
        {
        }

        public static GuiCommonRes GetInstance()
        {
            return Instance;
        }

        /// <summary>How the windows are worked (mouse or touch), chosen at the start.</summary>
        public GuiSelectMode SelectMode
        {
            get { return _selectMode; }
            set
            {
                if (_selectMode != value)
                {
                    _selectMode = value;
                    OnSelectModeChanged();
                }
            }
        }
        private GuiSelectMode _selectMode;

        /// <summary>Tells the windows (workstation part of this class) that the mode changed.</summary>
        partial void OnSelectModeChanged();

        /// <summary>Started for a remote desktop session.</summary>
        public bool IsRemoteDesktopMode { get; set; }

        /// <summary>
        /// How the program is closing: 0 while it has not decided to exit; a window sets it when
        /// it closes the program, and a session end is no longer refused from then on.
        /// </summary>
        public int ExitFlag { get; set; }

        /// <summary>A session end was asked for and the program is closing on that request.</summary>
        public bool IsExiting { get; set; }
    }
}
