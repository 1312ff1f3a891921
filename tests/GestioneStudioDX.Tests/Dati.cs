using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GestioneStudioDX.ORM;

// The data layer is global (XpoDefault), so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GestioneStudioDX.Tests
{
    static class Dati
    {
        /// <summary>Points the program at a new data file and connects as Program does.</summary>
        public static string Nuovo()
        {
            string file = Path.Combine(Path.GetTempPath(), "gs-" + Guid.NewGuid().ToString("N") + ".xml");
            ConnectionHelper.ConnectionString = "XpoProvider=InMemoryDataStore;Data Source=" + file;
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
            return file;
        }

        /// <summary>A unit of work as the designers create it, on XpoDefault.DataLayer.</summary>
        public static UnitOfWork Unita() => new UnitOfWork(new Container());

        public static Utente UtenteCorrente(UnitOfWork u)
        {
            var ut = new Utente(u) { nome = Environment.UserName, dataCreazione = DateTime.Now };
            u.CommitChanges();
            return ut;
        }

        public static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static void Chiama(object o, string gestore) =>
            o.GetType().GetMethod(gestore, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty });

        public static DataGridView Tabella(Control griglia) => griglia.Controls.OfType<DataGridView>().Single();

        /// <summary>Text of the preview window the report opened (not modal), which is then closed.</summary>
        public static string[] Anteprima(string report)
        {
            Form f = Application.OpenForms.Cast<Form>().Last(x => x.Text == report);
            string testo = f.Controls.OfType<TextBox>().Single().Text;
            f.Close();
            return testo.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        }
    }
}
