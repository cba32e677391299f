/*
 * Plain data holder shared between the skin loader and the controls. Every field is public and
 * mutable, and GetSkin with the default type hands out one common instance, so a change made
 * through any reference reaches every control using that skin.
 */
using System.Drawing;

namespace ObmeZo
{
	/// <summary>
	/// One complete skin: a colour table plus one image strip per element. The constructor leaves
	/// colorTable and every ImageObject null, and the skin methods in CynodorCtrlManage fill them
	/// in. The check box paints normally when its image is null.
	/// </summary>
	public class ImageItemInfo
	{		
		/// <summary>
		/// The check box copies this reference in ChangeColorTable, so replacing the field later
		/// does not reach a check box until that method runs again.
		/// </summary>
		public CynodorCtrlColorTable		colorTable;

		/// <summary>
		/// A new Font is created with every instance, including each one GetSkin builds for a named
		/// type. Neither skin method assigns it, so it stays Tahoma 9 point.
		/// </summary>
		public Font						Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);		

		public ImageObject				button;
		/// <summary>
		/// The Standard skin loads this with 6 frames, one for each frame number 1 to 6 that the
		/// check box paint code computes; Cytaria leaves it unchanged.
		/// </summary>
		public ImageObject				checkbox;
		public ImageObject				radioButton;
		public ImageObject				textBox;
		public ImageObject				groupBox;

		public ImageObject				scrollBar_vupBtn;
		public ImageObject				scrollBar_vdwBtn;

		public ImageObject				listctrl_head1st;
		public ImageObject				listctrl_head2nd;
		public ImageObject				listctrl_head3rd;

		public ImageObject				drop_down_list;						
        public ImageObject				combo_box_list;
		
		public ImageObject				progress_bar;
		public ImageObject				slider_track;
		public ImageObject				slider_thumb_horizontal;
		public ImageObject				slider_thumb_vertical;
		public ImageObject				scroll_button_up_vertical;
		public ImageObject				scroll_button_down_vertical;
		public ImageObject				scroll_button_left_horizontal;
		public ImageObject				scroll_button_right_horizontal;
		public ImageObject				scroll_thumb_vertical;
		public ImageObject				scroll_thumb_vertical_short;
		public ImageObject				scroll_thumb_vertical_gripmark;
		public ImageObject				scroll_thumb_horizontal;
		public ImageObject				scroll_thumb_horizontal_short;
		public ImageObject				scroll_thumb_horizontal_gripmark;

        public ImageObject				tabcontrol;
        public ImageObject				tabcontrol_back;

		public ImageObject				titlebar;
		public ImageObject				titlebar_minimize;
		public ImageObject				titlebar_maximize;
		public ImageObject				titlebar_close;
		public ImageObject				titlebar_restore;
        
		public ImageObject				dialog_window;
		public ImageObject				dialog_window_close;
		public ImageObject				dialog_window_maximize;
		public ImageObject				dialog_window_minimize;
		public ImageObject				dialog_window_restore;
		public ImageObject				dialog_icon_error;
		public ImageObject				dialog_icon_exclamation;
		public ImageObject				dialog_icon_information;
		public ImageObject				dialog_icon_question;

		public ImageObject				toggle_left;
		public ImageObject				toggle_middle;
		public ImageObject				toggle_right;
		public ImageObject				toggle_single;
        

		public ImageItemInfo()
		{            
		}
	}

}
