using System.Drawing.Design;

namespace Cytaria.UI.Graphics.FrontPanel.FrontPanelCtrl.Design
{
    // The editors the Windows Forms designer offers for FpListViewCtrl's properties (named in its
    // [Editor] attributes); the property grid's own editing is what they keep. Nothing at run time
    // uses them.

    public class FpListViewCtrlCaptionIconImageEditor : UITypeEditor
    {
    }

    public class FpListViewCtrlCaptionVisibleEditor : UITypeEditor
    {
    }

    public class FpListViewCtrlColumnHeaderVisibleEditor : UITypeEditor
    {
    }

    public class FpListViewCtrlHScrollBarEditor : UITypeEditor
    {
    }
}
