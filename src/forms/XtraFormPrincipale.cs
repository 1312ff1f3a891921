/*
 * Hosts one grid per tab. Each grid button builds an XtraUserControlGrid of the kind stored in its
 * Tag, puts it in a new TabPage and selects that tab. The other buttons forward to the
 * IUserControl found as the first control of the selected tab. The grid's modificatoE event
 * renames its tab, and its chiudi event removes it. Before a tab or the form closes,
 * Util.forzaUltimaModificaControllo runs, then each modified tab asks whether to save, and Cancel
 * stops the close.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GestioneStudioDX.controls;
using GestioneStudioDX.util;

namespace GestioneStudioDX.forms {
    /// <summary>
    ///    Finestra principale: ogni pulsante del ribbon apre una griglia in una scheda, gli altri
    ///    agiscono sulla scheda corrente
    ///</summary>
    public class XtraFormPrincipale : XtraForm, IRibbonControl {
        /// <summary>
        /// Read once when the form is built and passed to every new grid through nuovo.
        /// </summary>
        private String username = Environment.UserName;

        public XtraFormPrincipale() {
            InitializeComponent();
        }

        public DevExpress.XtraBars.Ribbon.RibbonControl getRibbon() {
            return ribbonControl1;
        }

        /// <summary>
        /// Returns null when no tab is selected. Otherwise it casts the tab's first control, which
        /// bbGriglia_Click always makes the grid, so putting any other control first would throw
        /// InvalidCastException.
        /// </summary>
        private IUserControl corrente() {
            return tabControl1.SelectedTab == null ? null : (IUserControl)tabControl1.SelectedTab.Controls[0];
        }

        private void bbGriglia_Click(object sender, EventArgs e) {
            XtraUserControlGrid griglia = new XtraUserControlGrid();
            // The Tag set in InitializeComponent carries the grid kind; for example bbRisorse
            // carries TipoGriglia.Risorsa. A button bound here with no Tag would fail this
            // unboxing cast.
            griglia.Tipo = (XtraUserControlGrid.TipoGriglia)((ToolStripItem)sender).Tag;
            griglia.Dock = DockStyle.Fill;
            griglia.nuovo(username);
            TabPage scheda = new TabPage(griglia.title());
            scheda.Controls.Add(griglia);
            // modificatoE(1) marca la scheda con *, modificatoE(0) la toglie
            griglia.modificatoE += retVal => scheda.Text = griglia.title() + (retVal == 1 ? " *" : "");
            // Both handlers capture their own scheda, so a grid renames or closes its own tab even
            // when another tab is selected.
            griglia.chiudi += retVal => chiudiScheda(scheda);
            tabControl1.TabPages.Add(scheda);
            // Selecting the new tab makes it the target of Nuovo, Salva and the other action
            // buttons through corrente().
            tabControl1.SelectedTab = scheda;
        }

        /// <summary>
        /// Chiede se salvare una scheda modificata; false quando l'utente annulla.
        /// </summary>
        private bool salvaSeModificato(TabPage scheda) {
            // The cast relies on the same first-control rule as corrente().
            IUserControl uc = (IUserControl)scheda.Controls[0];
            if (!uc.modificato()) return true;
            DialogResult res = XtraMessageBox.Show("Salvare le modifiche a " + uc.title() + "?", "CHIUDI", MessageBoxButtons.YesNoCancel);
            if (res == DialogResult.Cancel) return false;
            // Yes saves first and No discards. Both return true so the caller goes on closing.
            if (res == DialogResult.Yes) uc.salva();
            return true;
        }

        private void chiudiScheda(TabPage scheda) {
            // il fuoco esce dalla scheda prima di rimuoverla
            tabControl1.Select();
            tabControl1.TabPages.Remove(scheda);
            scheda.Dispose();
        }

        /// <summary>
        /// Like the other action buttons, this does nothing when no tab is open.
        /// </summary>
        private void bbNuovo_Click(object sender, EventArgs e) {
            if (corrente() != null) corrente().nuovo2();
        }

        private void bbModifica_Click(object sender, EventArgs e) {
            if (corrente() != null) corrente().edit();
        }

        private void bbSalva_Click(object sender, EventArgs e) {
            if (corrente() == null) return;
            // Runs before salva, so its effect on the focused editor happens before saving.
            Util.forzaUltimaModificaControllo(this);
            corrente().salva();
        }

        private void bbCerca_Click(object sender, EventArgs e) {
            if (corrente() != null) corrente().enableFind();
        }

        private void bbAggiorna_Click(object sender, EventArgs e) {
            if (corrente() != null) corrente().refresh();
        }

        private void bbChiudi_Click(object sender, EventArgs e) {
            TabPage scheda = tabControl1.SelectedTab;
            // Runs before salvaSeModificato, so modificato() is checked only after it.
            Util.forzaUltimaModificaControllo(this);
            if (scheda != null && salvaSeModificato(scheda)) chiudiScheda(scheda);
        }

        private void XtraFormPrincipale_FormClosing(object sender, FormClosingEventArgs e) {
            Util.forzaUltimaModificaControllo(this);
            // Tabs are asked in order. A Cancel keeps the form open, but tabs already answered Yes
            // stay saved.
            foreach (TabPage scheda in tabControl1.TabPages) {
                if (!salvaSeModificato(scheda)) {
                    e.Cancel = true;
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbClienti = new System.Windows.Forms.ToolStripButton();
            this.bbOrigini = new System.Windows.Forms.ToolStripButton();
            this.bbAttivita = new System.Windows.Forms.ToolStripButton();
            this.bbRisorse = new System.Windows.Forms.ToolStripButton();
            this.bbTipiRisorsa = new System.Windows.Forms.ToolStripButton();
            this.separatore = new System.Windows.Forms.ToolStripSeparator();
            this.bbNuovo = new System.Windows.Forms.ToolStripButton();
            this.bbModifica = new System.Windows.Forms.ToolStripButton();
            this.bbSalva = new System.Windows.Forms.ToolStripButton();
            this.bbCerca = new System.Windows.Forms.ToolStripButton();
            this.bbAggiorna = new System.Windows.Forms.ToolStripButton();
            this.bbChiudi = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ribbonControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bbClienti,
            this.bbOrigini,
            this.bbAttivita,
            this.bbRisorse,
            this.bbTipiRisorsa,
            this.separatore,
            this.bbNuovo,
            this.bbModifica,
            this.bbSalva,
            this.bbCerca,
            this.bbAggiorna,
            this.bbChiudi});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1000, 25);
            this.ribbonControl1.TabIndex = 0;
            // 
            // bbClienti
            // 
            this.bbClienti.Name = "bbClienti";
            this.bbClienti.Tag = GestioneStudioDX.controls.XtraUserControlGrid.TipoGriglia.Cliente;
            this.bbClienti.Text = "Clienti";
            this.bbClienti.Click += new System.EventHandler(this.bbGriglia_Click);
            // 
            // bbOrigini
            // 
            this.bbOrigini.Name = "bbOrigini";
            this.bbOrigini.Tag = GestioneStudioDX.controls.XtraUserControlGrid.TipoGriglia.OrigineCliente;
            this.bbOrigini.Text = "Origini cliente";
            this.bbOrigini.Click += new System.EventHandler(this.bbGriglia_Click);
            // 
            // bbAttivita
            // 
            this.bbAttivita.Name = "bbAttivita";
            this.bbAttivita.Tag = GestioneStudioDX.controls.XtraUserControlGrid.TipoGriglia.Attivita;
            this.bbAttivita.Text = "Attività";
            this.bbAttivita.Click += new System.EventHandler(this.bbGriglia_Click);
            // 
            // bbRisorse
            // 
            this.bbRisorse.Name = "bbRisorse";
            this.bbRisorse.Tag = GestioneStudioDX.controls.XtraUserControlGrid.TipoGriglia.Risorsa;
            this.bbRisorse.Text = "Risorse";
            this.bbRisorse.Click += new System.EventHandler(this.bbGriglia_Click);
            // 
            // bbTipiRisorsa
            // 
            this.bbTipiRisorsa.Name = "bbTipiRisorsa";
            this.bbTipiRisorsa.Tag = GestioneStudioDX.controls.XtraUserControlGrid.TipoGriglia.TipoRisorsa;
            this.bbTipiRisorsa.Text = "Tipi risorsa";
            this.bbTipiRisorsa.Click += new System.EventHandler(this.bbGriglia_Click);
            // 
            // bbNuovo
            // 
            this.bbNuovo.Name = "bbNuovo";
            this.bbNuovo.Text = "Nuovo";
            this.bbNuovo.Click += new System.EventHandler(this.bbNuovo_Click);
            // 
            // bbModifica
            // 
            this.bbModifica.Name = "bbModifica";
            this.bbModifica.Text = "Modifica";
            this.bbModifica.Click += new System.EventHandler(this.bbModifica_Click);
            // 
            // bbSalva
            // 
            this.bbSalva.Name = "bbSalva";
            this.bbSalva.Text = "Salva";
            this.bbSalva.Click += new System.EventHandler(this.bbSalva_Click);
            // 
            // bbCerca
            // 
            this.bbCerca.Name = "bbCerca";
            this.bbCerca.Text = "Cerca";
            this.bbCerca.Click += new System.EventHandler(this.bbCerca_Click);
            // 
            // bbAggiorna
            // 
            this.bbAggiorna.Name = "bbAggiorna";
            this.bbAggiorna.Text = "Aggiorna";
            this.bbAggiorna.Click += new System.EventHandler(this.bbAggiorna_Click);
            // 
            // bbChiudi
            // 
            this.bbChiudi.Name = "bbChiudi";
            this.bbChiudi.Text = "Chiudi";
            this.bbChiudi.Click += new System.EventHandler(this.bbChiudi_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1000, 575);
            this.tabControl1.TabIndex = 1;
            // 
            // XtraFormPrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "XtraFormPrincipale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestione Studio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XtraFormPrincipale_FormClosing);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private System.Windows.Forms.ToolStripButton bbClienti;
        private System.Windows.Forms.ToolStripButton bbOrigini;
        private System.Windows.Forms.ToolStripButton bbAttivita;
        private System.Windows.Forms.ToolStripButton bbRisorse;
        private System.Windows.Forms.ToolStripButton bbTipiRisorsa;
        private System.Windows.Forms.ToolStripSeparator separatore;
        private System.Windows.Forms.ToolStripButton bbNuovo;
        private System.Windows.Forms.ToolStripButton bbModifica;
        private System.Windows.Forms.ToolStripButton bbSalva;
        private System.Windows.Forms.ToolStripButton bbCerca;
        private System.Windows.Forms.ToolStripButton bbAggiorna;
        private System.Windows.Forms.ToolStripButton bbChiudi;
        private System.Windows.Forms.TabControl tabControl1;
    }
}
