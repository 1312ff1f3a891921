/*
 * Edits one invoice in the UnitOfWork it receives from its caller. The invoice goes into a
 * collection whose loading is turned off, so the data layout edits exactly that object and nothing
 * else. The read-only grid lists its appointments sorted by start time. Salva stamps who changed
 * the invoice and when, then closes without committing. Annulla only closes after a confirmation,
 * so edits the bindings have already written stay on the object in the unit, and the owner of the
 * unit decides whether to commit them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Xpo;
using GestioneStudioDX.ORM;
using GestioneStudioDX.util;

namespace GestioneStudioDX.forms {
    /// <summary>
    ///    Maschera "Fattura": modifica una fattura nella unità di lavoro della maschera cliente e
    ///    ne mostra gli appuntamenti
    ///</summary>
    public class XtraFormFattura : XtraForm {
        private String username;
        UnitOfWork unit;

        /// <summary>
        /// components is cleared before InitializeComponent replaces it with a new container.
        /// </summary>
        public XtraFormFattura(Fattura f, String username, UnitOfWork unit) {
            components = null;
            this.username = username;
            this.unit = unit;
            InitializeComponent();

            // Nulla viene salvato qui: le modifiche restano nella unità di lavoro condivisa.
            xpCollection1.Session = unit;
            // The collection must share the invoice's session before Add; index 0 is then this
            // invoice, which sbSalva reads back.
            xpCollection1.Add(f);
            // The grid is bound to the live association collection, not to a copy.
            gcAppuntamenti.DataSource = f.Appuntamenti;
        }

        private void sbCancel_Click(object sender, EventArgs e) {
            // Answering No leaves the form open and the edits in place.
            DialogResult res = XtraMessageBox.Show("Attenzione uscire senza salvare?", "USCIRE", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes) {
                Close();
            }
        }

        private void sbSalva_Click(object sender, EventArgs e) {
            // Relies on the collection holding only the invoice added in the constructor.
            Fattura f = (Fattura)xpCollection1[0];
            f.dataModifica = DateTime.Now;
            // The user is looked up through the shared unit, so the reference comes from the same
            // unit that holds the invoice.
            f.utenteModifica = Util.getUtente(unit, username);
            Close();
        }

        protected override void Dispose(bool disposing) {
            // components is non-null once InitializeComponent has run.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.numeroTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.clienteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.valoreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.noteTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataCreazioneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dataModificaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemFornumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcliente = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordata = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForvalore = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFornote = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataCreazione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataModifica = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcAppuntamenti = new DevExpress.XtraGrid.GridControl();
            this.gwAppuntamenti = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldataInizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbSalva = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valoreTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCreazioneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModificaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordata)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvalore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataCreazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataModifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAppuntamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAppuntamenti)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.numeroTextEdit);
            this.dataLayoutControl1.Controls.Add(this.clienteTextEdit);
            this.dataLayoutControl1.Controls.Add(this.dataDateEdit);
            this.dataLayoutControl1.Controls.Add(this.valoreTextEdit);
            this.dataLayoutControl1.Controls.Add(this.noteTextEdit);
            this.dataLayoutControl1.Controls.Add(this.dataCreazioneTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.dataModificaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.DataSource = this.xpCollection1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(560, 130);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // xpCollection1
            // 
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(GestioneStudioDX.ORM.Fattura);
            // 
            // numeroTextEdit
            // 
            this.numeroTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "numero", true));
            this.numeroTextEdit.Enabled = false;
            this.numeroTextEdit.Name = "numeroTextEdit";
            this.numeroTextEdit.StyleController = this.dataLayoutControl1;
            this.numeroTextEdit.TabIndex = 4;
            // 
            // clienteTextEdit
            // 
            this.clienteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "cliente!", true));
            this.clienteTextEdit.Enabled = false;
            this.clienteTextEdit.Name = "clienteTextEdit";
            this.clienteTextEdit.StyleController = this.dataLayoutControl1;
            this.clienteTextEdit.TabIndex = 5;
            // 
            // dataDateEdit
            // 
            this.dataDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "data", true));
            this.dataDateEdit.EditValue = null;
            this.dataDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDateEdit.Name = "dataDateEdit";
            this.dataDateEdit.StyleController = this.dataLayoutControl1;
            this.dataDateEdit.TabIndex = 6;
            // 
            // valoreTextEdit
            // 
            this.valoreTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "valore", true));
            this.valoreTextEdit.Name = "valoreTextEdit";
            this.valoreTextEdit.StyleController = this.dataLayoutControl1;
            this.valoreTextEdit.TabIndex = 7;
            // 
            // noteTextEdit
            // 
            this.noteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "note", true));
            this.noteTextEdit.Name = "noteTextEdit";
            this.noteTextEdit.StyleController = this.dataLayoutControl1;
            this.noteTextEdit.TabIndex = 8;
            // 
            // dataCreazioneTextEdit
            // 
            this.dataCreazioneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataCreazione", true));
            this.dataCreazioneTextEdit.Enabled = false;
            this.dataCreazioneTextEdit.Name = "dataCreazioneTextEdit";
            this.dataCreazioneTextEdit.StyleController = this.dataLayoutControl1;
            this.dataCreazioneTextEdit.TabIndex = 9;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "utenteCreazione!", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 10;
            // 
            // dataModificaTextEdit
            // 
            this.dataModificaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataModifica", true));
            this.dataModificaTextEdit.Enabled = false;
            this.dataModificaTextEdit.Name = "dataModificaTextEdit";
            this.dataModificaTextEdit.StyleController = this.dataLayoutControl1;
            this.dataModificaTextEdit.TabIndex = 11;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "utenteModifica!", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemFornumero,
            this.ItemForcliente,
            this.ItemFordata,
            this.ItemForvalore,
            this.ItemFornote,
            this.ItemFordataCreazione,
            this.layoutControlItem1,
            this.ItemFordataModifica,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 130);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ItemFornumero
            // 
            this.ItemFornumero.Control = this.numeroTextEdit;
            this.ItemFornumero.Location = new System.Drawing.Point(0, 0);
            this.ItemFornumero.Name = "ItemFornumero";
            this.ItemFornumero.Size = new System.Drawing.Size(280, 24);
            this.ItemFornumero.Text = "numero";
            this.ItemFornumero.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForcliente
            // 
            this.ItemForcliente.Control = this.clienteTextEdit;
            this.ItemForcliente.Location = new System.Drawing.Point(280, 0);
            this.ItemForcliente.Name = "ItemForcliente";
            this.ItemForcliente.Size = new System.Drawing.Size(280, 24);
            this.ItemForcliente.Text = "cliente";
            this.ItemForcliente.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordata
            // 
            this.ItemFordata.Control = this.dataDateEdit;
            this.ItemFordata.Location = new System.Drawing.Point(0, 24);
            this.ItemFordata.Name = "ItemFordata";
            this.ItemFordata.Size = new System.Drawing.Size(280, 24);
            this.ItemFordata.Text = "data";
            this.ItemFordata.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForvalore
            // 
            this.ItemForvalore.Control = this.valoreTextEdit;
            this.ItemForvalore.Location = new System.Drawing.Point(280, 24);
            this.ItemForvalore.Name = "ItemForvalore";
            this.ItemForvalore.Size = new System.Drawing.Size(280, 24);
            this.ItemForvalore.Text = "valore";
            this.ItemForvalore.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFornote
            // 
            this.ItemFornote.Control = this.noteTextEdit;
            this.ItemFornote.Location = new System.Drawing.Point(0, 48);
            this.ItemFornote.Name = "ItemFornote";
            this.ItemFornote.Size = new System.Drawing.Size(560, 24);
            this.ItemFornote.Text = "note";
            this.ItemFornote.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordataCreazione
            // 
            this.ItemFordataCreazione.Control = this.dataCreazioneTextEdit;
            this.ItemFordataCreazione.Location = new System.Drawing.Point(0, 72);
            this.ItemFordataCreazione.Name = "ItemFordataCreazione";
            this.ItemFordataCreazione.Size = new System.Drawing.Size(280, 24);
            this.ItemFordataCreazione.Text = "data Creazione";
            this.ItemFordataCreazione.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(280, 72);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem1.Text = "utenteCreazione";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordataModifica
            // 
            this.ItemFordataModifica.Control = this.dataModificaTextEdit;
            this.ItemFordataModifica.Location = new System.Drawing.Point(0, 96);
            this.ItemFordataModifica.Name = "ItemFordataModifica";
            this.ItemFordataModifica.Size = new System.Drawing.Size(280, 24);
            this.ItemFordataModifica.Text = "data Modifica";
            this.ItemFordataModifica.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(280, 96);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem2.Text = "utenteModifica";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 13);
            // 
            // gcAppuntamenti
            // 
            this.gcAppuntamenti.Location = new System.Drawing.Point(0, 130);
            this.gcAppuntamenti.MainView = this.gwAppuntamenti;
            this.gcAppuntamenti.Name = "gcAppuntamenti";
            this.gcAppuntamenti.Size = new System.Drawing.Size(560, 180);
            this.gcAppuntamenti.TabIndex = 1;
            this.gcAppuntamenti.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwAppuntamenti});
            // 
            // gwAppuntamenti
            // 
            this.gwAppuntamenti.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldataInizio,
            this.coldataFine,
            this.gridColumn1,
            this.gridColumn2,
            this.colnote});
            this.gwAppuntamenti.GridControl = this.gcAppuntamenti;
            this.gwAppuntamenti.Name = "gwAppuntamenti";
            this.gwAppuntamenti.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwAppuntamenti.OptionsView.ShowGroupPanel = false;
            this.gwAppuntamenti.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.coldataInizio, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // coldataInizio
            // 
            this.coldataInizio.FieldName = "dataInizio";
            this.coldataInizio.Name = "coldataInizio";
            this.coldataInizio.OptionsColumn.ReadOnly = true;
            this.coldataInizio.Visible = true;
            this.coldataInizio.VisibleIndex = 0;
            // 
            // coldataFine
            // 
            this.coldataFine.FieldName = "dataFine";
            this.coldataFine.Name = "coldataFine";
            this.coldataFine.OptionsColumn.ReadOnly = true;
            this.coldataFine.Visible = true;
            this.coldataFine.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "attivita!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "risorsa!";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // colnote
            // 
            this.colnote.FieldName = "note";
            this.colnote.Name = "colnote";
            this.colnote.OptionsColumn.ReadOnly = true;
            this.colnote.Visible = true;
            this.colnote.VisibleIndex = 4;
            // 
            // sbSalva
            // 
            this.sbSalva.Location = new System.Drawing.Point(450, 320);
            this.sbSalva.Name = "sbSalva";
            this.sbSalva.Size = new System.Drawing.Size(98, 40);
            this.sbSalva.TabIndex = 2;
            this.sbSalva.Text = "Salva";
            this.sbSalva.Click += new System.EventHandler(this.sbSalva_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(346, 320);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(98, 40);
            this.sbCancel.TabIndex = 3;
            this.sbCancel.Text = "Annulla";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // XtraFormFattura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 370);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbSalva);
            this.Controls.Add(this.gcAppuntamenti);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.Name = "XtraFormFattura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fattura";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeroTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clienteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valoreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCreazioneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModificaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordata)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForvalore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataCreazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataModifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAppuntamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAppuntamenti)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.TextEdit numeroTextEdit;
        private DevExpress.XtraEditors.TextEdit clienteTextEdit;
        private DevExpress.XtraEditors.DateEdit dataDateEdit;
        private DevExpress.XtraEditors.TextEdit valoreTextEdit;
        private DevExpress.XtraEditors.TextEdit noteTextEdit;
        private DevExpress.XtraEditors.TextEdit dataCreazioneTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit dataModificaTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemFornumero;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcliente;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordata;
        private DevExpress.XtraLayout.LayoutControlItem ItemForvalore;
        private DevExpress.XtraLayout.LayoutControlItem ItemFornote;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataCreazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataModifica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl gcAppuntamenti;
        private DevExpress.XtraGrid.Views.Grid.GridView gwAppuntamenti;
        private DevExpress.XtraGrid.Columns.GridColumn coldataInizio;
        private DevExpress.XtraGrid.Columns.GridColumn coldataFine;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colnote;
        private DevExpress.XtraEditors.SimpleButton sbSalva;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
