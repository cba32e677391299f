/*
 * Holds the skin data that the skinned controls draw from. A static constructor builds one shared
 * ImageItemInfo with the Standard images and colour table. GetSkin either returns that shared
 * instance or builds a fresh one for a named skin type. The Scheme property, set on a component
 * instance, rewrites the shared instance in place, so controls asking for the default skin see the
 * change the next time they paint. Cytaria is only an overlay, and both places that use it apply
 * it on top of a complete Standard skin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObmeZo
{
	public class CynodorCtrlManage : System.ComponentModel.Component
	{
		private System.ComponentModel.Container components = null;
		//当前的皮肤方案
		public static ImageItemInfo m_imageItemInfo = null;
		
		/// <summary>
		/// Only remembers the last scheme assigned; the images live in the static m_imageItemInfo,
		/// so two component instances with different schemes leave the shared skin as the one set
		/// last.
		/// </summary>
		private Schemes scheme;       
		
		/// <summary>
		/// Runs before the first use of any static member, so the shared skin already holds the
		/// Standard images when the first control asks for it. An exception while loading those
		/// resources surfaces as a TypeInitializationException on that first use.
		/// </summary>
		static CynodorCtrlManage()
		{			
            m_imageItemInfo = new ImageItemInfo();
			CynodorStandardSkin();//默认是TGV原生皮肤
		}
        
		public CynodorCtrlManage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();			
		}

		/// <summary>
		/// container.Add registers the component, so disposing the container also disposes it.
		/// </summary>
		public CynodorCtrlManage(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();			
		}	
		
		public static ImageItemInfo GetSkin()
		{
			// Returns the shared skin only if SkinGetType.Auto equals default(SkinGetType), since
			// the default value is the one case that returns m_imageItemInfo.
			return GetSkin(SkinGetType.Auto);
		}

		public static ImageItemInfo GetSkin(SkinGetType type)
		{
			// Comparing with default(SkinGetType) rather than a named member means the enum's zero
			// value selects the shared, Scheme-controlled skin.
			if(type == default(SkinGetType))
			{
				return m_imageItemInfo;
			}
			else if(type == SkinGetType.CYNODORStandard)
			{
				// Named types build a new ImageItemInfo and load all its bitmaps on every call.
				// Nothing is cached, and changing Scheme has no effect on these.
				ImageItemInfo info1 = new ImageItemInfo();
				CynodorCtrlManage.CynodorStandardSkin(info1);
				return info1;
			}
			else if(type == SkinGetType.CYNODORCytaria)
			{
				ImageItemInfo info2 = new ImageItemInfo();
				CynodorCtrlManage.CynodorStandardSkin(info2);
				// Cytaria is an overlay that replaces only the colour table and seven elements, so
				// Standard must run first. Reversed, Standard would overwrite the Cytaria images.
				CynodorCtrlManage.CynodorCytariaSkin(info2);
				return info2;
			}			
			else 
			{
				// Any other type yields null, so callers that read fields from the result must not
				// pass such a value.
				return null;//用户自定义皮肤
			}			
		}
		#region 鲜艳的TGV皮肤
		protected static void CynodorStandardSkin()
		{
            CynodorStandardSkin(CynodorCtrlManage.m_imageItemInfo);
		}
		/// <summary>
		/// Replaces the colour table and every image field of itemInfo, leaving only Font as it
		/// was. The count argument to each ImageObject is the number of equal-width frames in the
		/// strip, because ImageObject divides the bitmap width by it. The check box and radio
		/// button get 6, matching the frame numbers 1 to 6 the check box computes.
		/// </summary>
		protected static void CynodorStandardSkin(ImageItemInfo itemInfo)
		{            
			itemInfo.colorTable = new CynodorCtrlColorTableStandard();
            
			itemInfo.button = new ImageObject(Properties.Resources.CynodorStandard_Command_button,5, Rectangle.FromLTRB(14,11,14,11));            
			itemInfo.checkbox = new ImageObject(Properties.Resources.CynodorStandard_check_box,6, new Rectangle(0,0,0,0));
			itemInfo.radioButton = new ImageObject(Properties.Resources.CynodorStandard_radio_button,6, new Rectangle(0,0,0,0));
			itemInfo.textBox = new ImageObject(Properties.Resources.CynodorStandard_textbox,2, new Rectangle(7,4,7,4));
			itemInfo.groupBox = new ImageObject(Properties.Resources.CynodorStandard_groupbox,1, Rectangle.FromLTRB(5,15,5,5));

			itemInfo.listctrl_head1st = new ImageObject(Properties.Resources.CynodorStandard_ListCtrl_Header1st,1, Rectangle.FromLTRB(5,5,5,5));
			itemInfo.listctrl_head2nd = new ImageObject(Properties.Resources.CynodorStandard_ListCtrl_Header2nd,1, Rectangle.FromLTRB(5,5,5,5));
			itemInfo.listctrl_head3rd = new ImageObject(Properties.Resources.CynodorStandard_ListCtrl_Header3rd,1, Rectangle.FromLTRB(5,5,5,5));

			// These two load the same resources as scroll_button_up_vertical and
			// scroll_button_down_vertical below and differ only in the rectangle passed.
			itemInfo.scrollBar_vupBtn = new ImageObject(Properties.Resources.CynodorStandard_scroll_button_up_vertical,4, new Rectangle(0,0,0,0));
			itemInfo.scrollBar_vdwBtn = new ImageObject(Properties.Resources.CynodorStandard_scroll_button_down_vertical,4, new Rectangle(0,0,0,0));
			
            itemInfo.drop_down_list			= new ImageObject(Properties.Resources.CynodorStandard_drop_down_list,4, new Rectangle(6,6,15,8));			
            itemInfo.combo_box_list			= new ImageObject(Properties.Resources.CynodorStandard_combo_box_list,4, new Rectangle(6,6,15,8));			
            
			itemInfo.progress_bar = new ImageObject(Properties.Resources.CynodorStandard_progress_bar,2, new Rectangle(4,4,4,4));
			itemInfo.slider_track = new ImageObject(Properties.Resources.CynodorStandard_slider_track,2, new Rectangle(1,1,1,1));
			itemInfo.slider_thumb_horizontal = new ImageObject(Properties.Resources.CynodorStandard_slider_thumb_horizontal,4, new Rectangle(0,0,0,0));
			itemInfo.slider_thumb_vertical = new ImageObject(Properties.Resources.CynodorStandard_slider_thumb_vertical,4, new Rectangle(0,0,0,0));
			
			itemInfo.scroll_button_down_vertical = new ImageObject(Properties.Resources.CynodorStandard_scroll_button_down_vertical,4, new Rectangle(1,1,1,1));
			itemInfo.scroll_button_left_horizontal = new ImageObject(Properties.Resources.CynodorStandard_scroll_button_left_horizontal,4, new Rectangle(1,1,1,1));
			itemInfo.scroll_button_right_horizontal = new ImageObject(Properties.Resources.CynodorStandard_scroll_button_right_horizontal,4, new Rectangle(1,1,1,1));
			itemInfo.scroll_button_up_vertical = new ImageObject(Properties.Resources.CynodorStandard_scroll_button_up_vertical,4, new Rectangle(1,1,1,1));
			itemInfo.scroll_thumb_horizontal = new ImageObject(Properties.Resources.CynodorStandard_scroll_thumb_horizontal,2, new Rectangle(5,5,5,5));
			itemInfo.scroll_thumb_horizontal_gripmark = new ImageObject(Properties.Resources.CynodorStandard_scroll_thumb_horizontal_gripmark,2, new Rectangle(0,0,0,0));
			itemInfo.scroll_thumb_horizontal_short = new ImageObject(Properties.Resources.CynodorStandard_scroll_thumb_horizontal_short,2, new Rectangle(3,3,3,3));
			itemInfo.scroll_thumb_vertical = new ImageObject(Properties.Resources.CynodorStandard_scroll_thumb_vertical,2, new Rectangle(5,5,5,5));
			itemInfo.scroll_thumb_vertical_gripmark = new ImageObject(Properties.Resources.CynodorStandard_scroll_thumb_vertical_gripmark,2, new Rectangle(0,0,0,0));
			itemInfo.scroll_thumb_vertical_short = new ImageObject(Properties.Resources.CynodorStandard_scroll_thumb_vertical_short,2, new Rectangle(3,3,3,3));

			itemInfo.tabcontrol					= new ImageObject(Properties.Resources.CynodorStandard_tabcontrol,2,new Rectangle(7,7,8,4));
			itemInfo.tabcontrol_back			= new ImageObject(Properties.Resources.CynodorStandard_tabcontrol_back,1,new Rectangle(6,6,6,6));
			
			itemInfo.titlebar = new ImageObject(Properties.Resources.CynodorStandard_titlebar,1, new Rectangle(5,5,5,5));
			itemInfo.titlebar_close = new ImageObject(Properties.Resources.CynodorStandard_titlebar_close,4, new Rectangle(0,0,0,0));
			itemInfo.titlebar_maximize = new ImageObject(Properties.Resources.CynodorStandard_titlebar_maximize,4, new Rectangle(0,0,0,0));
			itemInfo.titlebar_minimize = new ImageObject(Properties.Resources.CynodorStandard_titlebar_minimize,4, new Rectangle(0,0,0,0));
			itemInfo.titlebar_restore = new ImageObject(Properties.Resources.CynodorStandard_titlebar_restore,4, new Rectangle(0,0,0,0));

			itemInfo.dialog_window = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Window,1, Rectangle.FromLTRB(5,29,5,5));
			itemInfo.dialog_window_close = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Window_Close,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_window_maximize = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Window_Maximize,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_window_minimize = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Window_Minimize,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_window_restore = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Window_Restore,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_icon_error = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Icon_Error,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_icon_exclamation = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Icon_Exclamation,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_icon_information = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Icon_Infomation,1, new Rectangle(0,0,0,0));
			itemInfo.dialog_icon_question = new ImageObject(Properties.Resources.CynodorStandard_Dialog_Icon_Question,1, new Rectangle(0,0,0,0));

			
			itemInfo.toggle_left = new ImageObject(Properties.Resources.CynodorStandard_ToggleLeft,6, Rectangle.FromLTRB(5,5,5,5));
			itemInfo.toggle_middle = new ImageObject(Properties.Resources.CynodorStandard_ToggleMiddle,6, Rectangle.FromLTRB(5,5,5,5));
			itemInfo.toggle_right = new ImageObject(Properties.Resources.CynodorStandard_ToggleRight,6, Rectangle.FromLTRB(5,5,5,5));
			itemInfo.toggle_single = new ImageObject(Properties.Resources.CynodorStandard_ToggleSingle,6, Rectangle.FromLTRB(5,5,5,5));
		}
		protected static void CynodorCytariaSkin()
		{
            CynodorCytariaSkin(CynodorCtrlManage.m_imageItemInfo);
		}
		/// <summary>
		/// Sets the Cytaria colour table and a subset of the image fields and leaves every other
		/// field as it was, so on a fresh ImageItemInfo the remaining images would stay null. The
		/// check box strip is not among them, so Cytaria check boxes draw the Standard strip with
		/// the Cytaria colours.
		/// </summary>
		protected static void CynodorCytariaSkin(ImageItemInfo itemInfo)
		{
			itemInfo.colorTable = new CynodorCtrlColorTableCytaria();

            itemInfo.textBox			= new ImageObject(Properties.Resources.CynodorCytaria_TextBox,2, new Rectangle(2,2,2,2));
            itemInfo.groupBox			= new ImageObject(Properties.Resources.CynodorCytaria_GroupBox,1, Rectangle.FromLTRB(5,15,5,5));
            itemInfo.tabcontrol			= new ImageObject(Properties.Resources.CynodorCytaria_Tabcontrol,2,new Rectangle(7,7,8,4));
            itemInfo.tabcontrol_back	= new ImageObject(Properties.Resources.CynodorCytaria_Tabcontrol_back,1,new Rectangle(6,6,6,6));

            itemInfo.drop_down_list		= new ImageObject(Properties.Resources.CynodorCytaria_drop_down_list,4, new Rectangle(6,6,15,8));
            itemInfo.combo_box_list		= new ImageObject(Properties.Resources.CynodorCytaria_combo_box_list,4, new Rectangle(6,6,15,8));
			itemInfo.dialog_window		= new ImageObject(Properties.Resources.CynodorCytaria_Dialog_Window,1, Rectangle.FromLTRB(5,29,5,5));
		}
		#endregion
		public Schemes Scheme
		{
			get{return this.scheme;}
			// Applies the scheme to the shared skin at once. No control is invalidated here, so
			// open controls show the new images only on their next repaint. A check box keeps the
			// colour table it copied until ChangeColorTable is called on it.
			set
			{				
				this.scheme = value;
				// Exceptions from loading resources are discarded, which can leave the shared skin
				// with only the fields assigned before the failure, possibly a mix of two schemes.
				try
				{
					// Scheme values other than these two store the value but leave the shared skin
					// unchanged.
					switch(this.scheme)
					{
					case Schemes.CYNODORStandard:											
						CynodorCtrlManage.CynodorStandardSkin();
						break;
					case Schemes.CYNODORCytaria:
						// Cytaria reloads the Standard skin first, for the reason given in
						// GetSkin.
						CynodorCtrlManage.CynodorStandardSkin();
						CynodorCtrlManage.CynodorCytariaSkin();
						break;
					}
				}
				catch(System.Exception)
				{
				}
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
