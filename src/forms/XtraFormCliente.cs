/*
 * Edits one client in a modal dialog and lets the user invoice or print that client's
 * appointments. The constructor binds the given client, through a one-item XPO collection, to the
 * editors that InitializeComponent lays out. It also fills the origin and state combos and loads
 * the appointment and invoice grids from the shared unit of work. edit shows the dialog and
 * returns result, which Save sets true and a confirmed Cancel sets false. The Fattura button
 * writes a new invoice in a separate unit of work, reloads the billed appointments into the shared
 * one and previews a report.
 */
using System;
using DevExpress.Data.Filtering;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using GestioneStudioDX.ORM;
using System.Collections.Generic;
using GestioneStudioDX.util;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
namespace GestioneStudioDX.forms {
    /// <summary>
    ///    Discendente dalla maschera "Cliente" per gestire con XPO
    ///    il mapping sul DB
    ///</summary>
    public class XtraFormCliente : XtraForm {
        /// <summary>
        /// Outcome returned by edit: true only after Save; the constructor starts it at false, so
        /// closing the window any other way also yields false.
        /// </summary>
        public bool result;
        /// <summary>
        /// Login name used to look up the invoice's creating user and passed on to the invoice
        /// form.
        /// </summary>
        private String username;
        /// <summary>
        /// Shared session that owns the client, the combo items and both grids' objects; nothing in
        /// this form commits it.
        /// </summary>
        UnitOfWork unit;



        // Constructor
        public XtraFormCliente(Cliente cli, String username, UnitOfWork unit) {
            components = null;
            result = false;
            this.username = username;
            this.unit = unit;
            //InitializeComponents
            InitializeComponent();
            
            
            // The single client must be added to the collection only after Session is set, so the
            // bound editors show an object of this unit.
            xpCollection1.Session = unit;
            xpCollection1.Add(cli);


            //riempimento combo
            comboBoxEditOrigine.Properties.Items.AddRange(unit.Query<OrigineCliente>().Select(o => o).ToList<OrigineCliente>());
            comboBoxEditStato.Properties.Items.AddRange(unit.Query<StatoCliente>().Select(o => o).ToList<StatoCliente>());


            // The designer leaves LoadingEnabled false, so the collection does not load before
            // Session and Criteria are set; enabling it last makes the first load already filtered
            // to this client and to appointments starting at most 30 days ago.
            xpCollectionAppuntamenti.Session = unit;
            xpCollectionAppuntamenti.Criteria = XPQuery<Calendario>.TransformExpression(unit, o => o.dataInizio >= DateTime.Now.AddDays(-30) && o.cliente.ID == cli.ID);
            xpCollectionAppuntamenti.LoadingEnabled = true;


            xpCollectionfatture.Session = unit;
            xpCollectionfatture.Criteria = XPQuery<Calendario>.TransformExpression(unit, o => o.cliente.ID == cli.ID );
            xpCollectionfatture.LoadingEnabled = true;

        }
        /// <summary>
        /// Blocks until the dialog closes, then reports which button closed it.
        /// </summary>
        public Boolean edit() {
            ShowDialog();
            return result;
        }

        /// <summary>
        /// Answering No keeps the form open with result unchanged.
        /// </summary>
        private void sbCancel_Click(object sender, EventArgs e) {
            DialogResult res = XtraMessageBox.Show("Attenzione uscire senza salvare?", "USCIRE", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes) {
                result = false;
                Close();
            }
        }
        /// <summary>
        /// Only closes the dialog; saving the client's edits is up to whoever reads the returned
        /// true.
        /// </summary>
        private void sbSalva_Click(object sender, EventArgs e) {
            result = true;
            Close();
        }

        /// <summary>
        /// Bills the selected appointments that have no invoice yet, as one new invoice for this
        /// client.
        /// </summary>
        private void btFattura_Click(object sender, EventArgs e) {
            if (gwAppuntamenti.SelectedRowsCount == 0) {
                XtraMessageBox.Show("Attenzione selezionare almeno un appuntamento da fatturare");
                return;
            }


            // Collects every selected appointment, billed before or not, and becomes the report's
            // data source; it is not bound to the database (loading disabled).
            XPCollection<Calendario> listaAppFatturati = new XPCollection<Calendario>(xpCollectionAppuntamenti.Session, false);
            List<Calendario> appNuoviDaFatturare = new List<Calendario>();

            Calendario app;
            foreach (Int32 rigaSelezionata in gwAppuntamenti.GetSelectedRows()) {
                app = (Calendario)gwAppuntamenti.GetRow(rigaSelezionata);
                // An already billed appointment prompts the user: No aborts the whole action
                // before any invoice is created, while Yes skips billing it but still lists it in
                // the report.
                if (app.fattura == null) {
                    appNuoviDaFatturare.Add(app);
                } else if (XtraMessageBox.Show(String.Format("Attenzione l'appuntamento del {0} è già stato fatturato {1} proseguire con gli altri?"
                    , app.dataInizio.ToString(), app.fattura.ToString()), "FATTURA", MessageBoxButtons.YesNo) == DialogResult.No) {
                    return;
                }
                
                listaAppFatturati.Add(app);
            }
            // If every selected appointment was already billed, no invoice is created and no
            // report is shown.
            if (appNuoviDaFatturare.Count > 0) {
            // inserisci fattura

                // The invoice is stored through a unit of work of its own, so the client's edits
                // still pending in the shared one are not committed with it.
                UnitOfWork unitFattura = new UnitOfWork(unit.DataLayer);
                Fattura ff = new Fattura(unitFattura);
                // XPO objects belong to one session, so the client and each appointment are
                // fetched by key into unitFattura instead of using the shared unit's instances.
                ff.cliente = unitFattura.GetObjectByKey<Cliente>(((Cliente)xpCollection1[0]).ID);
                ff.data = DateTime.Now;
                ff.dataCreazione = DateTime.Now;
                ff.utenteCreazione = Util.getUtente(unitFattura, username);

                Double importo=0;
                foreach (Calendario app1 in appNuoviDaFatturare) {
                    app = unitFattura.GetObjectByKey<Calendario>(app1.ID);
                    app.fattura = ff;
                    // Amount is hourly cost divided by 60, times the appointment's length in
                    // minutes; with costoOrario 60 and a 90-minute appointment, 60/60*90 adds 90.
                    importo += app.attivita.costoOrario/60*app.dataFine.Subtract(app.dataInizio).TotalMinutes;
                }
                ff.valore = importo; 

                // One commit stores the new invoice, its amount and the link on each appointment
                // together; the report is built only after this succeeds, on the appointments read
                // again into the shared unit of work.
                unitFattura.CommitChanges();
                // Re-reads each billed appointment in the shared unit so the grid and the report
                // see the new invoice link written through unitFattura.
                foreach (Calendario app1 in appNuoviDaFatturare) unit.Reload(app1);

                reports.XtraReportFattura fatt = new reports.XtraReportFattura();
                fatt.DataSource = listaAppFatturati;
                fatt.ShowRibbonPreview();
            }
        }

        /// <summary>
        /// Does nothing when no invoice row is focused; otherwise edits it in a modal form over the
        /// same unit and disposes it on return.
        /// </summary>
        private void gwFattura_DoubleClick(object sender, EventArgs e) {
            Fattura f = (Fattura)gwFattura.GetFocusedRow();
            if (f != null) {
                XtraFormFattura fatForm = new XtraFormFattura(f, username, unit);
                fatForm.ShowDialog();
                fatForm.Dispose();
            }
        }

        /// <summary>
        /// Prints the client's appointments starting from now on that have no originating
        /// appointment, using a collection separate from the grids.
        /// </summary>
        private void sbAppuntamenti_Click(object sender, EventArgs e) {
            reports.XtraReportAppuntamenti report = new reports.XtraReportAppuntamenti();


            XPCollection<Calendario> listaAPPS = new XPCollection<Calendario>(xpCollectionAppuntamenti.Session, false);
            listaAPPS.Criteria = XPQuery<Calendario>.TransformExpression(unit, o => o.dataInizio >= DateTime.Now && o.cliente.ID == ((Cliente)xpCollection1[0]).ID && o.appuntamentoOrigine==null);




            listaAPPS.LoadingEnabled = true;
            report.DataSource = listaAPPS;

            // Show the report's preview. 
            report.ShowRibbonPreview();
        }

        /// <summary>
        /// Releases the designer-created components, including the three XPO collections registered
        /// in the container.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top data layout with three tabs for client fields, appointments and
        /// invoices, and four buttons below it. Editors bind to properties of xpCollection1; field
        /// names ending in "!" bind the referenced object itself.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormCliente));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollectionfatture = new DevExpress.Xpo.XPCollection(this.components);
            this.gwFattura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvalore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataModifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataCreazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAppuntamenti = new DevExpress.XtraGrid.GridControl();
            this.xpCollectionAppuntamenti = new DevExpress.Xpo.XPCollection(this.components);
            this.gwAppuntamenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldataInizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cognomeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.nomeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataNascitaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.telefonoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emailTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditOrigine = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cittaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.capTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.indirizzoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazioneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cfTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditStato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dataCreazioneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dataModificaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.pivaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.autoGeneratedGroup0 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForcognome = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFortelefono = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcitta = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForindirizzo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcf = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFornome = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForemail = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataNascita = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcap = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFornazione = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForpiva = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemFordataCreazione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataModifica = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbSalva = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btFattura = new DevExpress.XtraEditors.SimpleButton();
            this.sbAppuntamenti = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionfatture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwFattura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAppuntamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAppuntamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAppuntamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cognomeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNascitaDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNascitaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOrigine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cittaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.capTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirizzoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazioneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCreazioneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModificaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcognome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcitta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForindirizzo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForemail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataNascita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataCreazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataModifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Controls.Add(this.gcAppuntamenti);
            this.dataLayoutControl1.Controls.Add(this.cognomeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.nomeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.dataNascitaDateEdit);
            this.dataLayoutControl1.Controls.Add(this.telefonoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.emailTextEdit);
            this.dataLayoutControl1.Controls.Add(this.comboBoxEditOrigine);
            this.dataLayoutControl1.Controls.Add(this.cittaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.capTextEdit);
            this.dataLayoutControl1.Controls.Add(this.indirizzoTextEdit);
            this.dataLayoutControl1.Controls.Add(this.nazioneTextEdit);
            this.dataLayoutControl1.Controls.Add(this.cfTextEdit);
            this.dataLayoutControl1.Controls.Add(this.comboBoxEditStato);
            this.dataLayoutControl1.Controls.Add(this.dataCreazioneTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.dataModificaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.pivaTextEdit);
            this.dataLayoutControl1.DataSource = this.xpCollection1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(831, 62, 662, 683);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(849, 318);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollectionfatture;
            this.gridControl1.Location = new System.Drawing.Point(24, 46);
            this.gridControl1.MainView = this.gwFattura;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(801, 231);
            this.gridControl1.TabIndex = 25;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwFattura});
            // 
            // xpCollectionfatture
            // 
            this.xpCollectionfatture.ObjectType = typeof(GestioneStudioDX.ORM.Fattura);
            this.xpCollectionfatture.Sorting.AddRange(new DevExpress.Xpo.SortProperty[] {
            new DevExpress.Xpo.SortProperty("[ID]", DevExpress.Xpo.DB.SortingDirection.Descending)});
            // 
            // gwFattura
            // 
            this.gwFattura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn6,
            this.coldata,
            this.colnote1,
            this.colvalore,
            this.coldataModifica,
            this.coldataCreazione,
            this.colnumero});
            this.gwFattura.GridControl = this.gridControl1;
            this.gwFattura.Name = "gwFattura";
            this.gwFattura.OptionsDetail.EnableMasterViewMode = false;
            this.gwFattura.OptionsView.ShowGroupPanel = false;
            this.gwFattura.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnumero, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gwFattura.DoubleClick += new System.EventHandler(this.gwFattura_DoubleClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "utenteCreazione!";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "utenteModifica!";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "cliente!";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            // 
            // coldata
            // 
            this.coldata.FieldName = "data";
            this.coldata.Name = "coldata";
            this.coldata.Visible = true;
            this.coldata.VisibleIndex = 1;
            // 
            // colnote1
            // 
            this.colnote1.FieldName = "note";
            this.colnote1.Name = "colnote1";
            this.colnote1.Visible = true;
            this.colnote1.VisibleIndex = 3;
            // 
            // colvalore
            // 
            this.colvalore.FieldName = "valore";
            this.colvalore.Name = "colvalore";
            this.colvalore.Visible = true;
            this.colvalore.VisibleIndex = 2;
            // 
            // coldataModifica
            // 
            this.coldataModifica.FieldName = "dataModifica";
            this.coldataModifica.Name = "coldataModifica";
            this.coldataModifica.Visible = true;
            this.coldataModifica.VisibleIndex = 7;
            // 
            // coldataCreazione
            // 
            this.coldataCreazione.FieldName = "dataCreazione";
            this.coldataCreazione.Name = "coldataCreazione";
            this.coldataCreazione.Visible = true;
            this.coldataCreazione.VisibleIndex = 4;
            // 
            // colnumero
            // 
            this.colnumero.FieldName = "numero";
            this.colnumero.Name = "colnumero";
            this.colnumero.OptionsColumn.ReadOnly = true;
            this.colnumero.Visible = true;
            this.colnumero.VisibleIndex = 0;
            // 
            // gcAppuntamenti
            // 
            this.gcAppuntamenti.DataSource = this.xpCollectionAppuntamenti;
            this.gcAppuntamenti.Location = new System.Drawing.Point(24, 46);
            this.gcAppuntamenti.MainView = this.gwAppuntamenti;
            this.gcAppuntamenti.Name = "gcAppuntamenti";
            this.gcAppuntamenti.Size = new System.Drawing.Size(801, 231);
            this.gcAppuntamenti.TabIndex = 24;
            this.gcAppuntamenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwAppuntamenti});
            // 
            // xpCollectionAppuntamenti
            // 
            this.xpCollectionAppuntamenti.LoadingEnabled = false;
            this.xpCollectionAppuntamenti.ObjectType = typeof(GestioneStudioDX.ORM.Calendario);
            // 
            // gwAppuntamenti
            // 
            this.gwAppuntamenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldataInizio,
            this.coldataFine,
            this.gridColumn7,
            this.gridColumn11,
            this.colnote,
            this.gridColumn1});
            this.gwAppuntamenti.GridControl = this.gcAppuntamenti;
            this.gwAppuntamenti.Name = "gwAppuntamenti";
            this.gwAppuntamenti.OptionsDetail.EnableMasterViewMode = false;
            this.gwAppuntamenti.OptionsSelection.MultiSelect = true;
            this.gwAppuntamenti.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldataInizio, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coldataInizio
            // 
            this.coldataInizio.FieldName = "dataInizio";
            this.coldataInizio.Name = "coldataInizio";
            this.coldataInizio.Visible = true;
            this.coldataInizio.VisibleIndex = 0;
            this.coldataInizio.Width = 82;
            // 
            // coldataFine
            // 
            this.coldataFine.FieldName = "dataFine";
            this.coldataFine.Name = "coldataFine";
            this.coldataFine.Visible = true;
            this.coldataFine.VisibleIndex = 1;
            this.coldataFine.Width = 68;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "risorsa!";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 84;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "attivita!";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            this.gridColumn11.Width = 93;
            // 
            // colnote
            // 
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 4;
            this.colnote.Width = 451;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "fattura!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // cognomeTextEdit
            // 
            this.cognomeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "cognome", true));
            this.cognomeTextEdit.Location = new System.Drawing.Point(108, 46);
            this.cognomeTextEdit.Name = "cognomeTextEdit";
            this.cognomeTextEdit.Size = new System.Drawing.Size(314, 20);
            this.cognomeTextEdit.StyleController = this.dataLayoutControl1;
            this.cognomeTextEdit.TabIndex = 4;
            // 
            // xpCollection1
            // 
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(GestioneStudioDX.ORM.Cliente);
            // 
            // nomeTextEdit
            // 
            this.nomeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "nome", true));
            this.nomeTextEdit.Location = new System.Drawing.Point(510, 46);
            this.nomeTextEdit.Name = "nomeTextEdit";
            this.nomeTextEdit.Size = new System.Drawing.Size(315, 20);
            this.nomeTextEdit.StyleController = this.dataLayoutControl1;
            this.nomeTextEdit.TabIndex = 5;
            // 
            // dataNascitaDateEdit
            // 
            this.dataNascitaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataNascita", true));
            this.dataNascitaDateEdit.EditValue = null;
            this.dataNascitaDateEdit.Location = new System.Drawing.Point(108, 70);
            this.dataNascitaDateEdit.Name = "dataNascitaDateEdit";
            this.dataNascitaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataNascitaDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataNascitaDateEdit.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dataNascitaDateEdit.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dataNascitaDateEdit.Size = new System.Drawing.Size(113, 20);
            this.dataNascitaDateEdit.StyleController = this.dataLayoutControl1;
            this.dataNascitaDateEdit.TabIndex = 6;
            // 
            // telefonoTextEdit
            // 
            this.telefonoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "telefono", true));
            this.telefonoTextEdit.Location = new System.Drawing.Point(309, 70);
            this.telefonoTextEdit.Name = "telefonoTextEdit";
            this.telefonoTextEdit.Size = new System.Drawing.Size(113, 20);
            this.telefonoTextEdit.StyleController = this.dataLayoutControl1;
            this.telefonoTextEdit.TabIndex = 7;
            // 
            // emailTextEdit
            // 
            this.emailTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "email", true));
            this.emailTextEdit.Location = new System.Drawing.Point(510, 70);
            this.emailTextEdit.Name = "emailTextEdit";
            this.emailTextEdit.Size = new System.Drawing.Size(315, 20);
            this.emailTextEdit.StyleController = this.dataLayoutControl1;
            this.emailTextEdit.TabIndex = 8;
            // 
            // comboBoxEditOrigine
            // 
            this.comboBoxEditOrigine.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "origine!", true));
            this.comboBoxEditOrigine.Location = new System.Drawing.Point(108, 166);
            this.comboBoxEditOrigine.Name = "comboBoxEditOrigine";
            this.comboBoxEditOrigine.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditOrigine.Size = new System.Drawing.Size(314, 20);
            this.comboBoxEditOrigine.StyleController = this.dataLayoutControl1;
            this.comboBoxEditOrigine.TabIndex = 9;
            // 
            // cittaTextEdit
            // 
            this.cittaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "citta", true));
            this.cittaTextEdit.Location = new System.Drawing.Point(510, 94);
            this.cittaTextEdit.Name = "cittaTextEdit";
            this.cittaTextEdit.Size = new System.Drawing.Size(315, 20);
            this.cittaTextEdit.StyleController = this.dataLayoutControl1;
            this.cittaTextEdit.TabIndex = 10;
            // 
            // capTextEdit
            // 
            this.capTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "cap", true));
            this.capTextEdit.Location = new System.Drawing.Point(108, 94);
            this.capTextEdit.Name = "capTextEdit";
            this.capTextEdit.Size = new System.Drawing.Size(314, 20);
            this.capTextEdit.StyleController = this.dataLayoutControl1;
            this.capTextEdit.TabIndex = 11;
            // 
            // indirizzoTextEdit
            // 
            this.indirizzoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "indirizzo", true));
            this.indirizzoTextEdit.Location = new System.Drawing.Point(108, 118);
            this.indirizzoTextEdit.Name = "indirizzoTextEdit";
            this.indirizzoTextEdit.Size = new System.Drawing.Size(314, 20);
            this.indirizzoTextEdit.StyleController = this.dataLayoutControl1;
            this.indirizzoTextEdit.TabIndex = 12;
            // 
            // nazioneTextEdit
            // 
            this.nazioneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "nazione", true));
            this.nazioneTextEdit.Location = new System.Drawing.Point(510, 118);
            this.nazioneTextEdit.Name = "nazioneTextEdit";
            this.nazioneTextEdit.Size = new System.Drawing.Size(315, 20);
            this.nazioneTextEdit.StyleController = this.dataLayoutControl1;
            this.nazioneTextEdit.TabIndex = 13;
            // 
            // cfTextEdit
            // 
            this.cfTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "cf", true));
            this.cfTextEdit.Location = new System.Drawing.Point(108, 142);
            this.cfTextEdit.Name = "cfTextEdit";
            this.cfTextEdit.Size = new System.Drawing.Size(314, 20);
            this.cfTextEdit.StyleController = this.dataLayoutControl1;
            this.cfTextEdit.TabIndex = 14;
            // 
            // comboBoxEditStato
            // 
            this.comboBoxEditStato.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "stato!", true));
            this.comboBoxEditStato.Location = new System.Drawing.Point(510, 166);
            this.comboBoxEditStato.Name = "comboBoxEditStato";
            this.comboBoxEditStato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditStato.Size = new System.Drawing.Size(315, 20);
            this.comboBoxEditStato.StyleController = this.dataLayoutControl1;
            this.comboBoxEditStato.TabIndex = 16;
            // 
            // dataCreazioneTextEdit
            // 
            this.dataCreazioneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataCreazione", true));
            this.dataCreazioneTextEdit.Enabled = false;
            this.dataCreazioneTextEdit.Location = new System.Drawing.Point(120, 221);
            this.dataCreazioneTextEdit.Name = "dataCreazioneTextEdit";
            this.dataCreazioneTextEdit.Size = new System.Drawing.Size(302, 20);
            this.dataCreazioneTextEdit.StyleController = this.dataLayoutControl1;
            this.dataCreazioneTextEdit.TabIndex = 17;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "utenteCreazione!", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Location = new System.Drawing.Point(510, 221);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(303, 20);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 18;
            // 
            // dataModificaTextEdit
            // 
            this.dataModificaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataModifica", true));
            this.dataModificaTextEdit.Enabled = false;
            this.dataModificaTextEdit.Location = new System.Drawing.Point(120, 245);
            this.dataModificaTextEdit.Name = "dataModificaTextEdit";
            this.dataModificaTextEdit.Size = new System.Drawing.Size(302, 20);
            this.dataModificaTextEdit.StyleController = this.dataLayoutControl1;
            this.dataModificaTextEdit.TabIndex = 19;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "utenteModifica!", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Location = new System.Drawing.Point(510, 245);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(303, 20);
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 20;
            // 
            // pivaTextEdit
            // 
            this.pivaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "piva", true));
            this.pivaTextEdit.Location = new System.Drawing.Point(510, 142);
            this.pivaTextEdit.Name = "pivaTextEdit";
            this.pivaTextEdit.Size = new System.Drawing.Size(315, 20);
            this.pivaTextEdit.StyleController = this.dataLayoutControl1;
            this.pivaTextEdit.TabIndex = 23;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(849, 318);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "autoGeneratedGroup1";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 281);
            this.layoutControlGroup3.Name = "autoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(829, 17);
            this.layoutControlGroup3.Text = "autoGeneratedGroup1";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.autoGeneratedGroup0;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(829, 281);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.autoGeneratedGroup0,
            this.layoutControlGroup2,
            this.layoutControlGroup5});
            this.tabbedControlGroup1.Text = "tabbedControlGroup1";
            // 
            // autoGeneratedGroup0
            // 
            this.autoGeneratedGroup0.AllowDrawBackground = false;
            this.autoGeneratedGroup0.CustomizationFormText = "autoGeneratedGroup0";
            this.autoGeneratedGroup0.GroupBordersVisible = false;
            this.autoGeneratedGroup0.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForcognome,
            this.ItemFortelefono,
            this.ItemForcitta,
            this.ItemForindirizzo,
            this.ItemForcf,
            this.ItemFornome,
            this.ItemForemail,
            this.ItemFordataNascita,
            this.ItemForcap,
            this.ItemFornazione,
            this.ItemForpiva,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlGroup4});
            this.autoGeneratedGroup0.Location = new System.Drawing.Point(0, 0);
            this.autoGeneratedGroup0.Name = "autoGeneratedGroup0";
            this.autoGeneratedGroup0.Size = new System.Drawing.Size(805, 235);
            this.autoGeneratedGroup0.Text = "Dati cliente";
            // 
            // ItemForcognome
            // 
            this.ItemForcognome.Control = this.cognomeTextEdit;
            this.ItemForcognome.CustomizationFormText = "cognome";
            this.ItemForcognome.Location = new System.Drawing.Point(0, 0);
            this.ItemForcognome.Name = "ItemForcognome";
            this.ItemForcognome.Size = new System.Drawing.Size(402, 24);
            this.ItemForcognome.Text = "cognome";
            this.ItemForcognome.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFortelefono
            // 
            this.ItemFortelefono.Control = this.telefonoTextEdit;
            this.ItemFortelefono.CustomizationFormText = "telefono";
            this.ItemFortelefono.Location = new System.Drawing.Point(201, 24);
            this.ItemFortelefono.Name = "ItemFortelefono";
            this.ItemFortelefono.Size = new System.Drawing.Size(201, 24);
            this.ItemFortelefono.Text = "telefono";
            this.ItemFortelefono.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForcitta
            // 
            this.ItemForcitta.Control = this.cittaTextEdit;
            this.ItemForcitta.CustomizationFormText = "citta";
            this.ItemForcitta.Location = new System.Drawing.Point(402, 48);
            this.ItemForcitta.Name = "ItemForcitta";
            this.ItemForcitta.Size = new System.Drawing.Size(403, 24);
            this.ItemForcitta.Text = "citta";
            this.ItemForcitta.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForindirizzo
            // 
            this.ItemForindirizzo.Control = this.indirizzoTextEdit;
            this.ItemForindirizzo.CustomizationFormText = "indirizzo";
            this.ItemForindirizzo.Location = new System.Drawing.Point(0, 72);
            this.ItemForindirizzo.Name = "ItemForindirizzo";
            this.ItemForindirizzo.Size = new System.Drawing.Size(402, 24);
            this.ItemForindirizzo.Text = "indirizzo";
            this.ItemForindirizzo.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForcf
            // 
            this.ItemForcf.Control = this.cfTextEdit;
            this.ItemForcf.CustomizationFormText = "cf";
            this.ItemForcf.Location = new System.Drawing.Point(0, 96);
            this.ItemForcf.Name = "ItemForcf";
            this.ItemForcf.Size = new System.Drawing.Size(402, 24);
            this.ItemForcf.Text = "cf";
            this.ItemForcf.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFornome
            // 
            this.ItemFornome.Control = this.nomeTextEdit;
            this.ItemFornome.CustomizationFormText = "nome";
            this.ItemFornome.Location = new System.Drawing.Point(402, 0);
            this.ItemFornome.Name = "ItemFornome";
            this.ItemFornome.Size = new System.Drawing.Size(403, 24);
            this.ItemFornome.Text = "nome";
            this.ItemFornome.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForemail
            // 
            this.ItemForemail.Control = this.emailTextEdit;
            this.ItemForemail.CustomizationFormText = "email";
            this.ItemForemail.Location = new System.Drawing.Point(402, 24);
            this.ItemForemail.Name = "ItemForemail";
            this.ItemForemail.Size = new System.Drawing.Size(403, 24);
            this.ItemForemail.Text = "email";
            this.ItemForemail.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordataNascita
            // 
            this.ItemFordataNascita.Control = this.dataNascitaDateEdit;
            this.ItemFordataNascita.CustomizationFormText = "data Nascita";
            this.ItemFordataNascita.Location = new System.Drawing.Point(0, 24);
            this.ItemFordataNascita.Name = "ItemFordataNascita";
            this.ItemFordataNascita.Size = new System.Drawing.Size(201, 24);
            this.ItemFordataNascita.Text = "data Nascita";
            this.ItemFordataNascita.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForcap
            // 
            this.ItemForcap.Control = this.capTextEdit;
            this.ItemForcap.CustomizationFormText = "cap";
            this.ItemForcap.Location = new System.Drawing.Point(0, 48);
            this.ItemForcap.Name = "ItemForcap";
            this.ItemForcap.Size = new System.Drawing.Size(402, 24);
            this.ItemForcap.Text = "cap";
            this.ItemForcap.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFornazione
            // 
            this.ItemFornazione.Control = this.nazioneTextEdit;
            this.ItemFornazione.CustomizationFormText = "nazione";
            this.ItemFornazione.Location = new System.Drawing.Point(402, 72);
            this.ItemFornazione.Name = "ItemFornazione";
            this.ItemFornazione.Size = new System.Drawing.Size(403, 24);
            this.ItemFornazione.Text = "nazione";
            this.ItemFornazione.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForpiva
            // 
            this.ItemForpiva.Control = this.pivaTextEdit;
            this.ItemForpiva.CustomizationFormText = "piva";
            this.ItemForpiva.Location = new System.Drawing.Point(402, 96);
            this.ItemForpiva.Name = "ItemForpiva";
            this.ItemForpiva.Size = new System.Drawing.Size(403, 24);
            this.ItemForpiva.Text = "piva";
            this.ItemForpiva.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxEditOrigine;
            this.layoutControlItem1.CustomizationFormText = "origine";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(402, 24);
            this.layoutControlItem1.Text = "origine";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.comboBoxEditStato;
            this.layoutControlItem2.CustomizationFormText = "stato";
            this.layoutControlItem2.Location = new System.Drawing.Point(402, 120);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(403, 24);
            this.layoutControlItem2.Text = "stato";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Utente creazione modifica";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemFordataCreazione,
            this.layoutControlItem3,
            this.ItemFordataModifica,
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(805, 91);
            this.layoutControlGroup4.Text = "Utente creazione modifica";
            // 
            // ItemFordataCreazione
            // 
            this.ItemFordataCreazione.Control = this.dataCreazioneTextEdit;
            this.ItemFordataCreazione.CustomizationFormText = "data Creazione";
            this.ItemFordataCreazione.Location = new System.Drawing.Point(0, 0);
            this.ItemFordataCreazione.Name = "ItemFordataCreazione";
            this.ItemFordataCreazione.Size = new System.Drawing.Size(390, 24);
            this.ItemFordataCreazione.Text = "data Creazione";
            this.ItemFordataCreazione.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit1;
            this.layoutControlItem3.CustomizationFormText = "utenteCreazione";
            this.layoutControlItem3.Location = new System.Drawing.Point(390, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(391, 24);
            this.layoutControlItem3.Text = "utenteCreazione";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordataModifica
            // 
            this.ItemFordataModifica.Control = this.dataModificaTextEdit;
            this.ItemFordataModifica.CustomizationFormText = "data Modifica";
            this.ItemFordataModifica.Location = new System.Drawing.Point(0, 24);
            this.ItemFordataModifica.Name = "ItemFordataModifica";
            this.ItemFordataModifica.Size = new System.Drawing.Size(390, 24);
            this.ItemFordataModifica.Text = "data Modifica";
            this.ItemFordataModifica.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit2;
            this.layoutControlItem4.CustomizationFormText = "utenteModifica";
            this.layoutControlItem4.Location = new System.Drawing.Point(390, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(391, 24);
            this.layoutControlItem4.Text = "utenteModifica";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Appuntamenti";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(805, 235);
            this.layoutControlGroup2.Text = "Appuntamenti";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gcAppuntamenti;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(805, 235);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Fatture";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(805, 235);
            this.layoutControlGroup5.Text = "Fatture";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gridControl1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(805, 235);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // sbSalva
            // 
            this.sbSalva.Image = ((System.Drawing.Image)(resources.GetObject("sbSalva.Image")));
            this.sbSalva.Location = new System.Drawing.Point(739, 303);
            this.sbSalva.Name = "sbSalva";
            this.sbSalva.Size = new System.Drawing.Size(98, 40);
            this.sbSalva.TabIndex = 1;
            this.sbSalva.Text = "Salva";
            this.sbSalva.Click += new System.EventHandler(this.sbSalva_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.Image")));
            this.sbCancel.Location = new System.Drawing.Point(635, 303);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(98, 40);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Annulla";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // btFattura
            // 
            this.btFattura.Image = ((System.Drawing.Image)(resources.GetObject("btFattura.Image")));
            this.btFattura.Location = new System.Drawing.Point(12, 303);
            this.btFattura.Name = "btFattura";
            this.btFattura.Size = new System.Drawing.Size(98, 40);
            this.btFattura.TabIndex = 3;
            this.btFattura.Text = "Fattura";
            this.btFattura.ToolTip = "Fattura gli appuntamenti selezionati";
            this.btFattura.Click += new System.EventHandler(this.btFattura_Click);
            // 
            // sbAppuntamenti
            // 
            this.sbAppuntamenti.Image = ((System.Drawing.Image)(resources.GetObject("sbAppuntamenti.Image")));
            this.sbAppuntamenti.Location = new System.Drawing.Point(123, 303);
            this.sbAppuntamenti.Name = "sbAppuntamenti";
            this.sbAppuntamenti.Size = new System.Drawing.Size(135, 40);
            this.sbAppuntamenti.TabIndex = 4;
            this.sbAppuntamenti.Text = "Appuntamenti";
            this.sbAppuntamenti.ToolTip = "Stampa i prossimi appuntamenti del cliente";
            this.sbAppuntamenti.Click += new System.EventHandler(this.sbAppuntamenti_Click);
            // 
            // XtraFormCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 358);
            this.Controls.Add(this.sbAppuntamenti);
            this.Controls.Add(this.btFattura);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbSalva);
            this.Controls.Add(this.dataLayoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "XtraFormCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cliente";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionfatture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwFattura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAppuntamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionAppuntamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAppuntamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cognomeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNascitaDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataNascitaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOrigine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cittaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.capTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indirizzoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazioneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cfTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCreazioneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModificaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeneratedGroup0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcognome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortelefono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcitta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForindirizzo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForemail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataNascita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForpiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataCreazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataModifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container that owns the XPO collections and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Holds only the client passed to the constructor and is the data source of every client
        /// editor.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.TextEdit cognomeTextEdit;
        private DevExpress.XtraEditors.TextEdit nomeTextEdit;
        private DevExpress.XtraEditors.DateEdit dataNascitaDateEdit;
        private DevExpress.XtraEditors.TextEdit telefonoTextEdit;
        private DevExpress.XtraEditors.TextEdit emailTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOrigine;
        private DevExpress.XtraEditors.TextEdit cittaTextEdit;
        private DevExpress.XtraEditors.TextEdit capTextEdit;
        private DevExpress.XtraEditors.TextEdit indirizzoTextEdit;
        private DevExpress.XtraEditors.TextEdit nazioneTextEdit;
        private DevExpress.XtraEditors.TextEdit cfTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStato;
        private DevExpress.XtraEditors.TextEdit dataCreazioneTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit dataModificaTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton sbSalva;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraEditors.TextEdit pivaTextEdit;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup autoGeneratedGroup0;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcognome;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortelefono;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcitta;
        private DevExpress.XtraLayout.LayoutControlItem ItemForindirizzo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcf;
        private DevExpress.XtraLayout.LayoutControlItem ItemFornome;
        private DevExpress.XtraLayout.LayoutControlItem ItemForemail;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataNascita;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcap;
        private DevExpress.XtraLayout.LayoutControlItem ItemFornazione;
        private DevExpress.XtraLayout.LayoutControlItem ItemForpiva;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataCreazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataModifica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl gcAppuntamenti;
        /// <summary>
        /// Appointments of this client, shown with multi-select so several can be billed at once.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionAppuntamenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gwAppuntamenti;
        private DevExpress.XtraGrid.Columns.GridColumn coldataInizio;
        private DevExpress.XtraGrid.Columns.GridColumn coldataFine;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btFattura;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Invoices shown in the Fatture tab, sorted by ID and displayed newest number first.
        /// </summary>
        private DevExpress.Xpo.XPCollection xpCollectionfatture;
        private DevExpress.XtraGrid.Views.Grid.GridView gwFattura;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn coldata;
        private DevExpress.XtraGrid.Columns.GridColumn colnote1;
        private DevExpress.XtraGrid.Columns.GridColumn colvalore;
        private DevExpress.XtraGrid.Columns.GridColumn coldataModifica;
        private DevExpress.XtraGrid.Columns.GridColumn coldataCreazione;
        private DevExpress.XtraGrid.Columns.GridColumn colnumero;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Button that previews the report of the client's upcoming appointments.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbAppuntamenti;
    }
}
