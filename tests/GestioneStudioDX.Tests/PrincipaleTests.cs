/*
 * Drives the main window as a person would. The tests click the bb… buttons with PerformClick,
 * reach each grid through the selected tab page, and edit cells through the grid's DataGridView
 * and the in-cell editors. Premi follows each click with Application.DoEvents so queued messages
 * are handled before the asserts. The tests check that Salva and Chiudi record values still in an
 * open cell editor, and that rows get creation and modification stamps. They also check that an
 * edited tab is marked with " *", that Aggiorna shows rows saved elsewhere, and that closing the
 * focused last tab leaves the window working.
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
using Xunit;

namespace GestioneStudioDX.Tests
{
    public class PrincipaleTests
    {
        /// <summary>Opens Origini cliente in the main window as a person would, through the ribbon.</summary>
        static XtraUserControlGrid ApriOrigini(XtraFormPrincipale main, out TabPage scheda)
        {
            main.Show();
            Dati.Campo<ToolStripButton>(main, "bbOrigini").PerformClick();
            // The button adds a tab and selects it, and the grid control is that tab's first
            // child.
            scheda = Dati.Campo<TabControl>(main, "tabControl1").SelectedTab;
            return (XtraUserControlGrid)scheda.Controls[0];
        }

        /// <summary>
        /// Opens the activities tab through bbAttivita and returns the GridControl inside the grid
        /// the tab contains.
        /// </summary>
        static GridControl ApriAttivita(XtraFormPrincipale main)
        {
            main.Show();
            Premi(main, "bbAttivita");
            return Dati.Campo<GridControl>(Dati.Campo<TabControl>(main, "tabControl1").SelectedTab.Controls[0], "gridControl1");
        }

        /// <summary>
        /// DoEvents runs the messages the click queued, so the test sees their effects before it
        /// goes on.
        /// </summary>
        static void Premi(XtraFormPrincipale main, string pulsante)
        {
            Dati.Campo<ToolStripButton>(main, pulsante).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void OriginiCliente_RigaAggiuntaESalvata_ConDataEUtenteDiCreazione()
        {
            Dati.Nuovo();
            // The current user is set before the window opens; the test later expects
            // utenteCreazione.nome to equal Environment.UserName.
            Dati.UtenteCorrente(Dati.Unita());
            using (var main = new XtraFormPrincipale())
            {
                XtraUserControlGrid griglia = ApriOrigini(main, out TabPage scheda);
                Assert.Equal("OrigineCliente", scheda.Text);
                // No origins are stored yet, so the value written into cell (0,0) must end up as
                // the only saved OrigineCliente.
                Dati.Tabella(Dati.Campo<GridControl>(griglia, "gridControl1"))[0, 0].Value = "Passaparola";
                Application.DoEvents();
                Premi(main, "bbSalva");
            }

            OrigineCliente o = Dati.Unita().Query<OrigineCliente>().Single();
            Assert.Equal("Passaparola", o.origine);
            // The creation stamp must fall within the last minute.
            Assert.True((DateTime.Now - o.dataCreazione).TotalMinutes < 1);
            Assert.Equal(Environment.UserName, o.utenteCreazione.nome);
        }

        [Fact]
        public void Salva_RegistraIlValoreAncoraNellEditorDellaCella()
        {
            Dati.Nuovo();
            using (var main = new XtraFormPrincipale())
            {
                GridControl grid = Dati.Campo<GridControl>(ApriOrigini(main, out _), "gridControl1");
                DataGridView tabella = Dati.Tabella(grid);
                tabella.CurrentCell = tabella[0, 0];
                // The cell editor stays open with the typed text, and bbSalva itself must carry
                // that text into the saved row.
                tabella.BeginEdit(true);
                grid.Controls.OfType<TextEdit>().Single().Controls.OfType<TextBoxMaskBox>().Single().Text = "Volantino";
                Premi(main, "bbSalva");
            }
            Assert.Equal("Volantino", Dati.Unita().Query<OrigineCliente>().Single().origine);
        }

        [Fact]
        public void Chiudi_ChiedeDelValoreAncoraNellEditorDellaCella_SiLoRegistra()
        {
            Dati.Nuovo();
            using (var main = new XtraFormPrincipale())
            using (var timer = new Timer { Interval = 100 })
            {
                GridControl grid = Dati.Campo<GridControl>(ApriOrigini(main, out _), "gridControl1");
                DataGridView tabella = Dati.Tabella(grid);
                tabella.CurrentCell = tabella[0, 0];
                tabella.BeginEdit(true);
                grid.Controls.OfType<TextEdit>().Single().Controls.OfType<TextBoxMaskBox>().Single().Text = "Volantino";
                // answers Yes to "Salvare le modifiche…?" once it shows
                timer.Tick += (s, e) =>
                {
                    // The confirmation dialog is found by its caption "CHIUDI"; until it appears,
                    // domanda is null and the tick does nothing.
                    Form domanda = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "CHIUDI");
                    domanda?.Controls.OfType<Button>().Single(b => b.Text == "Yes").PerformClick();
                };
                // The timer starts before Chiudi because the question is modal. Premi does not
                // return until the dialog is answered, so only the tick handler can press Yes.
                timer.Start();
                Premi(main, "bbChiudi");
                // Answering Yes saves and closes the only open tab.
                Assert.Equal(0, Dati.Campo<TabControl>(main, "tabControl1").TabCount);
            }
            Assert.Equal("Volantino", Dati.Unita().Query<OrigineCliente>().Single().origine);
        }

        [Fact]
        public void Attivita_TipoRisorsaSceltoNellEditorDellaCella_SalvaLoRegistra()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            new Attivita(u) { nome = "Visita" };
            new TipoRisorsa(u) { nome = "Medico" };
            u.CommitChanges();
            using (var main = new XtraFormPrincipale())
            {
                GridControl grid = ApriAttivita(main);
                DataGridView tabella = Dati.Tabella(grid);
                // Row 1 holds the stored Visita activity, and column 4 is the cell whose editor is
                // a ComboBoxEdit.
                tabella.CurrentCell = tabella[4, 1];
                tabella.BeginEdit(true);
                // Index 0 picks the first listed resource type, and Medico is the only one stored.
                grid.Controls.OfType<ComboBoxEdit>().Single().Controls.OfType<ComboBox>().Single().SelectedIndex = 0;
                Premi(main, "bbSalva");
            }
            Assert.Equal("Medico", Dati.Unita().Query<Attivita>().Single().tipoRisorsaAssociato.nome);
        }

        [Fact]
        public void Attivita_ValoriScrittiInDueCelleDellaRiga_SalvaLiRegistraEntrambi()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            new Attivita(u) { nome = "Controllo", costoOrario = 40 };
            u.CommitChanges();
            using (var main = new XtraFormPrincipale())
            {
                GridControl grid = ApriAttivita(main);
                DataGridView tabella = Dati.Tabella(grid);
                tabella.CurrentCell = tabella[0, 1];
                tabella.BeginEdit(true);
                grid.Controls.OfType<TextEdit>().Single().Controls.OfType<TextBoxMaskBox>().Single().Text = "Richiamo";
                // a click on costoOrario: the editor is left, then the clicked cell becomes current
                tabella.Select();
                tabella.CurrentCell = tabella[1, 1];
                // DoEvents lets the first editor close and the new cell become current before the
                // second editor opens.
                Application.DoEvents();
                tabella.BeginEdit(true);
                // The name was committed when its editor was left, but the cost is still in an
                // open editor; Salva must store both.
                grid.Controls.OfType<TextEdit>().Single().Controls.OfType<TextBoxMaskBox>().Single().Text = "45";
                Premi(main, "bbSalva");
            }
            Attivita a = Dati.Unita().Query<Attivita>().Single();
            Assert.Equal("Richiamo", a.nome);
            Assert.Equal(45, a.costoOrario);
        }

        [Fact]
        public void RigaModificata_TimbraLaModificaEMarcaLaScheda_SalvaLaSmarca()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            Dati.UtenteCorrente(u);
            new OrigineCliente(u) { origine = "Web" };
            u.CommitChanges();
            using (var main = new XtraFormPrincipale())
            {
                XtraUserControlGrid griglia = ApriOrigini(main, out TabPage scheda);
                // A grid that was just opened has no changes.
                Assert.False(griglia.modificato());
                Dati.Tabella(Dati.Campo<GridControl>(griglia, "gridControl1"))[0, 1].Value = "Sito web";
                Application.DoEvents();

                var o = (OrigineCliente)Dati.Campo<GridView>(griglia, "gwOrigineCliente").GetRow(0);
                Assert.Equal("Sito web", o.origine);
                // The edit itself stamps dataModifica and utenteModifica, flags the grid as
                // modified and adds " *" to the tab title.
                Assert.NotNull(o.dataModifica);
                Assert.Equal(Environment.UserName, o.utenteModifica.nome);
                Assert.True(griglia.modificato());
                Assert.Equal(griglia.title() + " *", scheda.Text);

                // Saving clears the flag and restores the plain title.
                Premi(main, "bbSalva");
                Assert.False(griglia.modificato());
                Assert.Equal(griglia.title(), scheda.Text);
            }
            Assert.NotNull(Dati.Unita().Query<OrigineCliente>().Single().dataModifica);
        }

        [Fact]
        public void Aggiorna_MostraUnaRigaSalvataDaUnAltraSessione()
        {
            Dati.Nuovo();
            using (var main = new XtraFormPrincipale())
            {
                XtraUserControlGrid griglia = ApriOrigini(main, out TabPage scheda);
                var vista = Dati.Campo<GridView>(griglia, "gwOrigineCliente");
                Assert.Equal(0, vista.DataRowCount);

                // The row is committed by another unit, so the grid shows it only after bbAggiorna
                // reloads.
                UnitOfWork altra = Dati.Unita();
                new OrigineCliente(altra) { origine = "Volantino" };
                altra.CommitChanges();
                Premi(main, "bbAggiorna");

                Assert.Equal("Volantino", ((OrigineCliente)vista.GetRow(0)).origine);
            }
        }

        [Fact]
        public void Chiudi_UltimaSchedaConIlFuocoNellaGriglia_LaFinestraRestaUsabile()
        {
            Dati.Nuovo();
            using (var main = new XtraFormPrincipale())
            {
                ApriOrigini(main, out TabPage origini);
                Premi(main, "bbTipiRisorsa");
                var schede = Dati.Campo<TabControl>(main, "tabControl1");
                DataGridView tabella = Dati.Tabella(Dati.Campo<GridControl>(schede.SelectedTab.Controls[0], "gridControl1"));
                tabella.CurrentCell = tabella[0, 0];
                // The editor open in the second tab puts the focus inside its grid when Chiudi is
                // pressed.
                tabella.BeginEdit(true);

                Premi(main, "bbChiudi");
                // Closing the selected tab leaves the Origini tab selected.
                Assert.Same(origini, schede.SelectedTab);

                // Opening Clienti still works, which gives two tabs: Origini and Cliente.
                Premi(main, "bbClienti");
                Assert.Equal(2, schede.TabCount);
                Assert.Equal("Cliente", schede.SelectedTab.Text);
                // Modifica with no client in the grid opens nothing and throws nothing
                Premi(main, "bbModifica");
            }
        }
    }
}
