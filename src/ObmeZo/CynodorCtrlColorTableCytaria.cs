/*
 * Supplies one fixed colour scheme to whatever consumes a CynodorCtrlColorTable: light text (247,
 * 247, 247) on a dark background (33, 32, 33), with slightly lighter input fields and a grey for
 * read-only text. Each overridden property returns a private static readonly Color. Most of those
 * fields copy a few base colours (form, common read-only, text box), so changing a base field
 * changes every control that copies it. The values are fixed once, when the class's static fields
 * are initialised, and never change afterwards.
 */
using System.Drawing;

namespace ObmeZo
{
	/// <summary>
	/// Each property getter returns one static field and computes nothing, so every instance of
	/// this table returns the same values.
	/// </summary>
	public class CynodorCtrlColorTableCytaria : CynodorCtrlColorTable
	{
		#region -- Overrode Properties --

		public override Color FormForeColor => COLOR_FORM_FORECOLOR;
		public override Color FormBackColor => COLOR_FORM_BACKCOLOR;

		public override Color ButtonForeColor => COLOR_BUTTON_FORECOLOR;
		public override Color ButtonForeColor_ReadOnly => COLOR_BUTTON_FORECOLOR_READONLY;

		public override Color CheckBoxForeColor => COLOR_CHECKBOX_FORECOLOR;
		public override Color CheckBoxForeColor_ReadOnly => COLOR_CHECKBOX_FORECOLOR_READONLY;

		public override Color RadioButtonForeColor => COLOR_RADIOBUTTON_FORECOLOR;
		public override Color RadioButtonForeColor_ReadOnly => COLOR_RADIOBUTTON_FORECOLOR_READONLY;

		public override Color TextBoxForeColor => COLOR_TEXTBOX_FORECOLOR;
		public override Color TextBoxBackColor => COLOR_TEXTBOX_BACKCOLOR;
		public override Color TextBoxBackColor_ReadOnly => COLOR_TEXTBOX_BACKCOLOR_READONLY;

		public override Color TCTextBoxForeColor => COLOR_TCTEXTBOX_FORECOLOR;
		public override Color TCTextBoxBackColor => COLOR_TCTEXTBOX_BACKCOLOR;
		public override Color TCTextBoxBackColor_ReadOnly => COLOR_TCTEXTBOX_BACKCOLOR_READONLY;

		public override Color LabelForeColor => COLOR_LABEL_FORECOLOR;
		public override Color LabelBackColor => COLOR_LABEL_BACKCOLOR;

		public override Color ComboBoxForeColor => COLOR_COMBOBOX_FORECOLOR;
		public override Color ComboBoxForeColor_ReadOnly => COLOR_COMBOBOX_FORECOLOR_READONLY;
		public override Color ComboBoxBackColor => COLOR_COMBOBOX_BACKCOLOR;

		public override Color ListViewForeColor => COLOR_LISTVIEW_FORECOLOR;
		public override Color ListViewBackColor => COLOR_LISTVIEW_BACKCOLOR;

		public override Color TreeViewForeColor => COLOR_TREEVIEW_FORECOLOR;
		public override Color TreeViewBackColor => COLOR_TREEVIEW_BACKCOLOR;

		public override Color NumericUpDownForeColor => COLOR_NUMERICUPDOWN_FORECOLOR;
		public override Color NumericUpDownBackColor => COLOR_NUMERICUPDOWN_BACKCOLOR;

		public override Color GroupBoxForeColor => COLOR_GROUPBOX_FORECOLOR;
		public override Color GroupBoxBackColor => COLOR_GROUPBOX_BACKCOLOR;

		public override Color ProgressBarBackColor => COLOR_PROGRESSBAR_BACKCOLOR;
		public override Color ProgressBarScaleColor => COLOR_PROGRESSBAR_SCALECOLOR;

		public override Color TabControlBackColor => COLOR_TABCONTROL_BACKCOLOR;
		public override Color TabControlForeColor => COLOR_TABCONTROL_FORECOLOR;

		public override Color TrackBarBackColor => COLOR_TRACKBAR_BACKCOLOR;

		public override Color DataGridViewForeColor => COLOR_DATAGRIDVIEW_FORECOLOR;
		public override Color DataGridViewBackColor => COLOR_DATAGRIDVIEW_BACKCOLOR;
		public override Color DataGridViewSelectionBackColor => COLOR_DATAGRIDVIEW_SELECTIONBACKCOLOR;
		#endregion


		#region -- Common --

		/// <summary>
		/// This grey is the foreground for read-only Button, CheckBox, RadioButton and ComboBox, so
		/// editing it changes all four together.
		/// </summary>
		private static readonly Color COLOR_COMMON_FORECOLOR_READONLY  = Color.FromArgb(140, 140, 140);

		#endregion


		#region -- Form --

		/// <summary>
		/// Color.FromArgb with three arguments makes an opaque colour (alpha 255). Most of the
		/// fields below copy one of these two base colours.
		/// </summary>
		private static readonly Color COLOR_FORM_BACKCOLOR  = Color.FromArgb(33, 32, 33);
		private static readonly Color COLOR_FORM_FORECOLOR  = Color.FromArgb(247, 247, 247);

		#endregion


		#region -- Button --

		/// <summary>
		/// Static field initialisers run in the order they appear in the file, so a field that
		/// copies another must be declared after it. If it came before, it would copy the default
		/// Color.Empty instead of the intended value.
		/// </summary>
		private static readonly Color COLOR_BUTTON_FORECOLOR           = COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_BUTTON_FORECOLOR_READONLY  = COLOR_COMMON_FORECOLOR_READONLY;

		#endregion

		#region -- CheckBox --

		private static readonly Color COLOR_CHECKBOX_FORECOLOR          = COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_CHECKBOX_FORECOLOR_READONLY = COLOR_COMMON_FORECOLOR_READONLY;

		#endregion

		#region -- RadioButton --

		private static readonly Color COLOR_RADIOBUTTON_FORECOLOR			= COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_RADIOBUTTON_FORECOLOR_READONLY	= COLOR_COMMON_FORECOLOR_READONLY;

		#endregion

		#region -- TextBox --

		private static readonly Color COLOR_TEXTBOX_FORECOLOR          = COLOR_FORM_FORECOLOR;
		/// <summary>
		/// At (49, 52, 49) this is a little lighter than the form background (33, 32, 33), so input
		/// areas stand out from the form. ComboBox, ListView and NumericUpDown copy it, and
		/// TreeView and DataGridView pick it up through ListView.
		/// </summary>
		private static readonly Color COLOR_TEXTBOX_BACKCOLOR          = Color.FromArgb(49, 52, 49);
		/// <summary>
		/// A read-only text box takes the form background, so it loses its lighter field colour and
		/// merges with the surrounding form.
		/// </summary>
		private static readonly Color COLOR_TEXTBOX_BACKCOLOR_READONLY = COLOR_FORM_BACKCOLOR;
		
		/// <summary>
		/// These three copy the TextBox values, so the TC text box always matches a plain TextBox
		/// unless these fields are given their own values.
		/// </summary>
		private static readonly Color COLOR_TCTEXTBOX_FORECOLOR          = COLOR_TEXTBOX_FORECOLOR;
		private static readonly Color COLOR_TCTEXTBOX_BACKCOLOR          = COLOR_TEXTBOX_BACKCOLOR;
		private static readonly Color COLOR_TCTEXTBOX_BACKCOLOR_READONLY = COLOR_TEXTBOX_BACKCOLOR_READONLY;

		#endregion

		#region -- Label --

		/// <summary>
		/// Color.Transparent lets the parent's background show through a label, so labels follow
		/// whatever they sit on rather than a fixed colour.
		/// </summary>
		private static readonly Color COLOR_LABEL_BACKCOLOR = Color.Transparent;
		private static readonly Color COLOR_LABEL_FORECOLOR = COLOR_FORM_FORECOLOR;

		#endregion

		#region -- ComboBox --

		private static readonly Color COLOR_COMBOBOX_FORECOLOR           = COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_COMBOBOX_FORECOLOR_READONLY  = COLOR_COMMON_FORECOLOR_READONLY;
		private static readonly Color COLOR_COMBOBOX_BACKCOLOR           = COLOR_TEXTBOX_BACKCOLOR;

		#endregion

		#region -- ListView --

		private static readonly Color COLOR_LISTVIEW_FORECOLOR = COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_LISTVIEW_BACKCOLOR = COLOR_TEXTBOX_BACKCOLOR;

		#endregion

		#region -- TreeView --

		private static readonly Color COLOR_TREEVIEW_FORECOLOR = COLOR_FORM_FORECOLOR;
		/// <summary>
		/// The colour comes through a chain: TreeView copies ListView, which copies TextBox back
		/// (49, 52, 49). This field must stay declared after COLOR_LISTVIEW_BACKCOLOR.
		/// </summary>
		private static readonly Color COLOR_TREEVIEW_BACKCOLOR = COLOR_LISTVIEW_BACKCOLOR;

		#endregion

		#region -- NumericUpDown --

		private static readonly Color COLOR_NUMERICUPDOWN_FORECOLOR = COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_NUMERICUPDOWN_BACKCOLOR = COLOR_TEXTBOX_BACKCOLOR;

		#endregion

		#region -- GroupBox --

		private static readonly Color COLOR_GROUPBOX_FORECOLOR = COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_GROUPBOX_BACKCOLOR = COLOR_FORM_BACKCOLOR;

		#endregion

		#region -- ProgressBar --

		private static readonly Color COLOR_PROGRESSBAR_BACKCOLOR = COLOR_FORM_BACKCOLOR;
		/// <summary>
		/// The scale is a medium grey (90, 90, 90), lighter than the form-coloured progress bar
		/// background so the filled part can be seen.
		/// </summary>
		private static readonly Color COLOR_PROGRESSBAR_SCALECOLOR = Color.FromArgb(90, 90, 90);

		#endregion


		#region -- TabControl --

		private static readonly Color COLOR_TABCONTROL_BACKCOLOR = COLOR_FORM_BACKCOLOR;
		private static readonly Color COLOR_TABCONTROL_FORECOLOR = COLOR_FORM_FORECOLOR;

		#endregion

		#region -- TrackBar --

		private static readonly Color COLOR_TRACKBAR_BACKCOLOR = COLOR_FORM_BACKCOLOR;

		#endregion

		#region -- DataGridView --

		private static readonly Color COLOR_DATAGRIDVIEW_FORECOLOR				= COLOR_FORM_FORECOLOR;
		private static readonly Color COLOR_DATAGRIDVIEW_BACKCOLOR				= COLOR_LISTVIEW_BACKCOLOR;
		/// <summary>
		/// This blue is the only colour in the table that is not grey. Selected grid cells use it
		/// as their background over the ListView-derived cell background.
		/// </summary>
		private static readonly Color COLOR_DATAGRIDVIEW_SELECTIONBACKCOLOR		= Color.FromArgb(30, 110, 218);
		#endregion
	}
}
