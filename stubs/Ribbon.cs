// Stand-in for the DevExpress ribbon: a plain bar of buttons, only what the main window calls.
namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : System.Windows.Forms.ToolStrip
    {
    }
}
