using System;
using System.Windows.Forms;
using DevExpress.Xpo.DB;
using GestioneStudioDX.ORM;
using GestioneStudioDX.forms;

namespace GestioneStudioDX
{
    static class Program
    {
        /// <summary>
        /// Connects to the data store named in App.config and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
            Application.Run(new XtraFormPrincipale());
        }
    }
}
