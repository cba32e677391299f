/*
 * Config page for choosing an erase-ID mode from a drop-down. The caller fills the list, then sets
 * the starting value, which is kept as a baseline, and later reads the selection back; IsDirty
 * compares the selection against that baseline.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Cytaria.Contents;
using Cytaria.Resource.Common;

namespace Cytaria.UI.Graphics.Workstation
{
  public partial class MiscAmpForm : ConfigPageBase
  {
    private string iniEraseIdMode = string.Empty;

    public MiscAmpForm( string text )
      : base( text )
    {
      InitializeComponent();
      this.Text = text;
    }

    private void MiscAmpForm_Load( object sender, EventArgs e )
    {
      this.groupCommandBehavior.Text = GuiHelper.RemoveLabelChar( Resources.Str_Config_Misc_Amp_GroupCommandBehavior );
      this.lbEraseIdMode.Text = GuiHelper.AddLabelChar( Resources.Str_Config_Misc_Amp_LabelEraseIdMode );
    }

    public void SetEraseIdModeLists( System.Collections.Generic.IEnumerable<string> ls )
    {
      this.comboEraseIdMode.Items.Clear();
      // Clear runs first, so these items replace the designer's entries.
      this.comboEraseIdMode.Items.AddRange( ls.ToArray() );
    }

    /// <summary>
    /// Call SetEraseIdModeLists first so that s is among the items.
    /// </summary>
    public void SetEraseIdMode( string s )
    {
      this.comboEraseIdMode.SelectedItem = s;
      this.iniEraseIdMode = s;
    }

    public string GetEraseIdMode()
    {
      // Returns null while nothing is selected.
      return ( string )this.comboEraseIdMode.SelectedItem;
    }

    public override bool ValidateConfig()
    {
      return true;
    }

    public override bool IsDirty()
    {
      // Strings compare by value, so reselecting the starting mode counts as clean.
      return GetEraseIdMode() != this.iniEraseIdMode;
    }
  }
}
