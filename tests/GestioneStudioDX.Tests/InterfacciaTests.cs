/*
 * Tests the client form and the client grid over XPO objects. Each test resets the data with
 * Dati.Nuovo and commits objects through a UnitOfWork. It then shows a form and drives the
 * DevExpress editors, or the inner TextBoxMaskBox or TextBox, as a person typing would. The form
 * tests check that typed text reaches the Cliente only after validation or after
 * Util.forzaUltimaModificaControllo. The grid tests check row selection, the find panel and
 * Util.FindRowHandleByRowObject. ClienteSalvato and GrigliaClienti provide the shared setup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestioneStudioDX.controls;
using GestioneStudioDX.forms;
using GestioneStudioDX.ORM;
using GestioneStudioDX.util;
using Xunit;

namespace GestioneStudioDX.Tests
{
    public class InterfacciaTests
    {
        /// <summary>
        /// Commits a "Rossi Anna" client whose origine is the first origin passed, or null when
        /// none is passed. The commit also saves anything else still pending in u, such as origins
        /// created just before the call.
        /// </summary>
        static Cliente ClienteSalvato(UnitOfWork u, params OrigineCliente[] origini)
        {
            var c = new Cliente(u) { cognome = "Rossi", nome = "Anna", origine = origini.FirstOrDefault() };
            u.CommitChanges();
            return c;
        }

        [Fact]
        public void FormCliente_MostraIlClienteEScriveIValoriInseriti()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var web = new OrigineCliente(u) { origine = "Web" };
            var amici = new OrigineCliente(u) { origine = "Amici" };
            Cliente c = ClienteSalvato(u, web);

            using (var form = new XtraFormCliente(c, "x", u))
            {
                form.Show();
                var cognome = Dati.Campo<TextEdit>(form, "cognomeTextEdit");
                var origine = Dati.Campo<ComboBoxEdit>(form, "comboBoxEditOrigine");
                Assert.Equal("Rossi", cognome.EditValue);
                // The editor displays its value through an inner TextBoxMaskBox, so checking that
                // box's Text shows the value is really on screen and not only in EditValue.
                Assert.Equal("Rossi", cognome.Controls.OfType<TextBoxMaskBox>().Single().Text);
                Assert.Same(web, origine.EditValue);

                // Writing the inner box and the combo's EditValue does not touch the client yet,
                // as the next assert shows.
                cognome.Controls.OfType<TextBoxMaskBox>().Single().Text = "Bianchi";
                origine.EditValue = amici;
                Assert.Equal("Rossi", c.cognome);
                // DoValidate on each editor pushes its value into the bound Cliente; without these
                // calls cognome would stay "Rossi".
                cognome.DoValidate();
                origine.DoValidate();
                Assert.Equal("Bianchi", c.cognome);
                // The combo holds the OrigineCliente object itself, so the client must reference
                // the same instance.
                Assert.Same(amici, c.origine);
            }
        }

        [Fact]
        public void ForzaUltimaModifica_SalvaIlValoreAncoraInDigitazione()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            Cliente c = ClienteSalvato(u);

            using (var form = new XtraFormCliente(c, "x", u))
            {
                form.Show();
                TextBoxMaskBox box = Dati.Campo<TextEdit>(form, "telefonoTextEdit").Controls.OfType<TextBoxMaskBox>().Single();
                // Making the telephone's inner box the active control gives
                // forzaUltimaModificaControllo an editor in the middle of typing to flush.
                form.ActiveControl = box;
                box.Text = "0612345";
                // No validation has run, so the typed number exists only in the box.
                Assert.Null(c.telefono);
                Util.forzaUltimaModificaControllo(form);
                Assert.Equal("0612345", c.telefono);
            }
        }

        /// <summary>
        /// Resets the data, commits one Cliente per surname in the given order and builds a client
        /// grid that fills the host. It calls nuovo("x") before adding the grid to the host and
        /// showing it. The tests rely on rows following the surname order, so row 2 is Verdi and
        /// row 1 is Bianchi.
        /// </summary>
        static XtraUserControlGrid GrigliaClienti(Form host, params string[] cognomi)
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            foreach (string cognome in cognomi) new Cliente(u) { cognome = cognome };
            u.CommitChanges();
            var griglia = new XtraUserControlGrid { Tipo = XtraUserControlGrid.TipoGriglia.Cliente, Dock = DockStyle.Fill };
            griglia.nuovo("x");
            host.Controls.Add(griglia);
            host.Show();
            return griglia;
        }

        [Fact]
        public void Griglia_RigheSelezionate_EPannelloDiRicerca()
        {
            using (var host = new Form())
            {
                XtraUserControlGrid griglia = GrigliaClienti(host, "Rossi", "Bianchi", "Verdi");
                var vista = Dati.Campo<GridView>(griglia, "gwCliente");
                DataGridView tabella = Dati.Tabella(Dati.Campo<GridControl>(griglia, "gridControl1"));
                Assert.Equal(3, vista.DataRowCount);

                // After ClearSelection only row 2 is selected, so the GridView must report exactly
                // the handle {2}.
                tabella.ClearSelection();
                tabella.Rows[2].Selected = true;
                Assert.Equal(new[] { 2 }, vista.GetSelectedRows());
                Assert.Equal("Verdi", ((Cliente)vista.GetRow(2)).cognome);

                // Once enableFind returns true, the grid holds a single TextBox. Typing "ian" into
                // it leaves only Bianchi out of Rossi, Bianchi and Verdi, and that row moves to
                // handle 0.
                Assert.True(griglia.enableFind());
                Dati.Campo<GridControl>(griglia, "gridControl1").Controls.OfType<TextBox>().Single().Text = "ian";
                Assert.Equal(1, vista.DataRowCount);
                Assert.Equal("Bianchi", ((Cliente)vista.GetRow(0)).cognome);
            }
        }

        [Fact]
        public void FindRowHandleByRowObject_TrovaLaRigaMostrata_OMinValue()
        {
            using (var host = new Form())
            {
                XtraUserControlGrid griglia = GrigliaClienti(host, "Rossi", "Bianchi");
                var vista = Dati.Campo<GridView>(griglia, "gwCliente");
                object bianchi = vista.GetRow(1);

                Assert.Equal(1, Util.FindRowHandleByRowObject(vista, bianchi));
                // A new client from another unit is not among the shown rows, so the result is
                // Int32.MinValue, the same as for null.
                Assert.Equal(Int32.MinValue, Util.FindRowHandleByRowObject(vista, new Cliente(Dati.Unita())));
                Assert.Equal(Int32.MinValue, Util.FindRowHandleByRowObject(vista, null));
            }
        }
    }
}
