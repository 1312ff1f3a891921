/*
 * xUnit tests that drive the client, invoice and resource forms against a new in-memory data file.
 * Each test first calls Dati.Nuovo, which points the global XpoDefault layer at that file. It then
 * builds and commits its records through one UnitOfWork and opens a form on them. The form's
 * button handlers are called by reflection. Last, the test checks the form's objects, what a fresh
 * unit of work reads back from the store, or the lines of the report preview the handler opened.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GestioneStudioDX.forms;
using GestioneStudioDX.ORM;
using Xunit;

namespace GestioneStudioDX.Tests
{
    public class FatturaTests
    {
        /// <summary>
        /// The appointment ends minuti after inizio, so 90 minutes from 10:00 ends at 11:30. It
        /// exists only in u until the next CommitChanges.
        /// </summary>
        static Calendario Appuntamento(UnitOfWork u, Cliente c, Attivita a, DateTime inizio, int minuti, string note) =>
            new Calendario(u) { cliente = c, attivita = a, dataInizio = inizio, dataFine = inizio.AddMinutes(minuti), note = note };

        [Fact]
        public void FatturaDueAppuntamentiSelezionati_UnaFatturaConLaSommaEStampa()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            Dati.UtenteCorrente(u);
            var c = new Cliente(u) { cognome = "Rossi", nome = "Anna" };
            var visita = new Attivita(u) { nome = "Visita", costoOrario = 60 };
            var terapia = new Attivita(u) { nome = "Terapia", costoOrario = 30 };
            Calendario a1 = Appuntamento(u, c, visita, DateTime.Now.AddDays(-3), 90, "uno");
            Calendario a2 = Appuntamento(u, c, terapia, DateTime.Now.AddDays(-2), 60, "due");
            u.CommitChanges();

            using (var form = new XtraFormCliente(c, Environment.UserName, u))
            {
                form.Show();
                DataGridView tabella = Dati.Tabella(Dati.Campo<GridControl>(form, "gcAppuntamenti"));
                // Selecting both grid rows marks the two appointments that btFattura_Click is to
                // invoice.
                tabella.Rows[0].Selected = true;
                tabella.Rows[1].Selected = true;
                c.telefono = "555123";
                Dati.Chiama(form, "btFattura_Click");
            }

            // the client's edit still pending in the form's unit of work is not stored with the invoice
            Assert.Null(Dati.Unita().Query<Cliente>().Single().telefono);
            Fattura f = Dati.Unita().Query<Fattura>().Single();
            // The expected total is cost per hour times hours: Visita 60 × 1.5 h = 90 and Terapia
            // 30 × 1 h = 30, so 120, compared to 6 decimal places.
            Assert.Equal(90 + 30, f.valore, 6);
            Assert.Equal(new[] { "due", "uno" }, f.Appuntamenti.Select(x => x.note).OrderBy(x => x).ToArray());
            Assert.Equal(Environment.UserName, f.utenteCreazione.nome);
            // The first two preview lines are left out. Each remaining line must stand for one
            // invoiced appointment, starting with the client's surname and name and holding the
            // invoice number between tabs.
            string[] righe = Dati.Anteprima("XtraReportFattura").Skip(2).ToArray();
            Assert.Equal(2, righe.Length);
            Assert.All(righe, r => Assert.StartsWith("Rossi Anna\t", r));
            Assert.All(righe, r => Assert.Contains("\t" + f.numero + "\t", r));
        }

        [Fact]
        public void StampaAppuntamenti_SoloIFuturiDelClienteSenzaOrigine()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var c = new Cliente(u) { cognome = "Rossi" };
            var altro = new Cliente(u) { cognome = "Verdi" };
            // Of the four appointments only "futuro" should print: "ripetuto" has an origin
            // appointment, "passato" lies in the past and "altro" belongs to another client.
            Calendario futuro = Appuntamento(u, c, null, DateTime.Now.AddDays(2), 30, "futuro");
            Appuntamento(u, c, null, DateTime.Now.AddDays(3), 30, "ripetuto").appuntamentoOrigine = futuro;
            Appuntamento(u, c, null, DateTime.Now.AddDays(-1), 30, "passato");
            Appuntamento(u, altro, null, DateTime.Now.AddDays(2), 30, "altro");
            u.CommitChanges();

            using (var form = new XtraFormCliente(c, "x", u))
            {
                form.Show();
                Dati.Chiama(form, "sbAppuntamenti_Click");
            }

            string[] righe = Dati.Anteprima("XtraReportAppuntamenti").Skip(2).ToArray();
            Assert.Single(righe);
            Assert.EndsWith("\tfuturo", righe[0]);
        }

        [Fact]
        public void FormFattura_SalvaTimbraLaModificaSenzaSalvare()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            Dati.UtenteCorrente(u);
            var c = new Cliente(u) { cognome = "Rossi" };
            var f = new Fattura(u) { cliente = c, valore = 50 };
            Appuntamento(u, c, null, DateTime.Now, 30, "a").fattura = f;
            Appuntamento(u, c, null, DateTime.Now, 30, "b").fattura = f;
            u.CommitChanges();

            using (var form = new XtraFormFattura(f, Environment.UserName, u))
            {
                form.Show();
                Assert.Equal(f.numero, Dati.Campo<TextEdit>(form, "numeroTextEdit").EditValue);
                Assert.Equal(2, Dati.Campo<GridView>(form, "gwAppuntamenti").DataRowCount);
                // Text typed into the editor's inner control reaches EditValue, and so f.valore
                // through the form's binding, only once DoValidate runs.
                Dati.Campo<TextEdit>(form, "valoreTextEdit").Controls[0].Text = "75";
                Dati.Campo<TextEdit>(form, "valoreTextEdit").DoValidate();
                Dati.Chiama(form, "sbSalva_Click");
            }

            // sbSalva_Click stamps the form's object with the change date and the current user but
            // does not commit. A fresh unit of work therefore still reads the stored value 50 and
            // no change date.
            Assert.Equal(75, f.valore);
            Assert.NotNull(f.dataModifica);
            Assert.Equal(Environment.UserName, f.utenteModifica.nome);
            Fattura salvata = Dati.Unita().Query<Fattura>().Single();
            Assert.Null(salvata.dataModifica);
            Assert.Equal(50, salvata.valore);
        }

        [Fact]
        public void FormRisorsa_MostraLaRisorsa_ESalvaRestituisceTrue()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var stanza = new TipoRisorsa(u) { nome = "Stanza" };
            var medico = new TipoRisorsa(u) { nome = "Medico" };
            var r = new Risorsa(u) { nome = "Sala 1", tipoRisorsa = stanza };
            u.CommitChanges();

            using (var form = new XtraFormRisorsa(r))
            {
                form.Show();
                var tipo = Dati.Campo<ComboBoxEdit>(form, "comboBoxEditTipo");
                Assert.Equal("Sala 1", Dati.Campo<TextEdit>(form, "nomeTextEdit").EditValue);
                Assert.Same(stanza, tipo.EditValue);
                // The combo lists every stored TipoRisorsa, with medico ahead of stanza, which is
                // not the order in which they were created.
                Assert.Equal(new object[] { medico, stanza }, tipo.Properties.Items.ToArray());

                tipo.EditValue = medico;
                tipo.DoValidate();
                Dati.Chiama(form, "sbSalva_Click");
                Assert.True(form.result);
            }
            // The chosen type is set on r itself; nothing in this test commits it to the store.
            Assert.Same(medico, r.tipoRisorsa);
        }
    }
}
