/*
 * Declares a contract for objects that expose a DevExpress ribbon control.
 */
namespace GestioneStudioDX
{
    public interface IRibbonControl
    {
        DevExpress.XtraBars.Ribbon.RibbonControl getRibbon();
    }
}
