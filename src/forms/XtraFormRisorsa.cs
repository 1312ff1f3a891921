/*
 * Edits one Risorsa inside its own Session. The object is added to an XPCollection with loading
 * disabled that is the data source of the layout, so the bound editors write straight into it. The
 * type and state lists come from the same session. edit() shows the form modally and returns
 * result, which only Salva sets to true. Nothing here persists or reverts the edits, so the caller
 * acts on the returned flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GestioneStudioDX.ORM;

namespace GestioneStudioDX.forms {
    /// <summary>
    ///    Maschera "Risorsa": modifica una risorsa nella sessione della griglia che la apre
    ///</summary>
    public class XtraFormRisorsa : XtraForm {
        /// <summary>
        /// Stays false when the form is closed with Annulla or the window's close button.
        /// </summary>
        public bool result;

        public XtraFormRisorsa(Risorsa r) {
            // InitializeComponent replaces this with a Container that owns xpCollection1, and
            // Dispose releases it.
            components = null;
            result = false;
            InitializeComponent();

            // La risorsa è legata tramite una collezione di un solo elemento sulla sua sessione:
            // le modifiche restano in sospeso finché il chiamante non salva.
            xpCollection1.Session = r.Session;
            xpCollection1.Add(r);

            // Types are sorted by nome. The items come from r.Session, so a chosen value belongs
            // to the same session as the edited object.
            comboBoxEditTipo.Properties.Items.AddRange(r.Session.Query<TipoRisorsa>().OrderBy(o => o.nome).ToList());
            // States have no ordering and appear in the order the query returns them.
            comboBoxEditStato.Properties.Items.AddRange(r.Session.Query<StatoRisorsa>().ToList());
        }

        /// <summary>
        /// Mostra la maschera in modo modale; true solo se chiusa con Salva.
        /// </summary>
        public Boolean edit() {
            // ShowDialog blocks until Close, so result is read only after the user has finished.
            ShowDialog();
            return result;
        }

        private void sbCancel_Click(object sender, EventArgs e) {
            // Answering No leaves the form open and result unchanged.
            DialogResult res = XtraMessageBox.Show("Attenzione uscire senza salvare?", "USCIRE", MessageBoxButtons.YesNo);
            if (res == DialogResult.Yes) {
                result = false;
                Close();
            }
        }

        private void sbSalva_Click(object sender, EventArgs e) {
            // No confirmation and no save happen here. Only the flag is set, and the caller does
            // the saving.
            result = true;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.nomeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditStato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.coloreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.dataCreazioneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.dataModificaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemFornome = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFortipoRisorsa = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForstato = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForcolore = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataCreazione = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemFordataModifica = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sbSalva = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coloreTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCreazioneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModificaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortipoRisorsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForstato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcolore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataCreazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataModifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.nomeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.comboBoxEditTipo);
            this.dataLayoutControl1.Controls.Add(this.comboBoxEditStato);
            this.dataLayoutControl1.Controls.Add(this.coloreTextEdit);
            this.dataLayoutControl1.Controls.Add(this.dataCreazioneTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.dataModificaTextEdit);
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.DataSource = this.xpCollection1;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(560, 120);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // xpCollection1
            // 
            this.xpCollection1.LoadingEnabled = false;
            this.xpCollection1.ObjectType = typeof(GestioneStudioDX.ORM.Risorsa);
            // 
            // nomeTextEdit
            // 
            this.nomeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "nome", true));
            this.nomeTextEdit.Name = "nomeTextEdit";
            this.nomeTextEdit.StyleController = this.dataLayoutControl1;
            this.nomeTextEdit.TabIndex = 4;
            // 
            // comboBoxEditTipo
            // 
            this.comboBoxEditTipo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "tipoRisorsa!", true));
            this.comboBoxEditTipo.Name = "comboBoxEditTipo";
            this.comboBoxEditTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditTipo.StyleController = this.dataLayoutControl1;
            this.comboBoxEditTipo.TabIndex = 5;
            // 
            // comboBoxEditStato
            // 
            this.comboBoxEditStato.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "stato!", true));
            this.comboBoxEditStato.Name = "comboBoxEditStato";
            this.comboBoxEditStato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditStato.StyleController = this.dataLayoutControl1;
            this.comboBoxEditStato.TabIndex = 6;
            // 
            // coloreTextEdit
            // 
            this.coloreTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "colore", true));
            this.coloreTextEdit.Name = "coloreTextEdit";
            this.coloreTextEdit.StyleController = this.dataLayoutControl1;
            this.coloreTextEdit.TabIndex = 7;
            // 
            // dataCreazioneTextEdit
            // 
            this.dataCreazioneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataCreazione", true));
            this.dataCreazioneTextEdit.Enabled = false;
            this.dataCreazioneTextEdit.Name = "dataCreazioneTextEdit";
            this.dataCreazioneTextEdit.StyleController = this.dataLayoutControl1;
            this.dataCreazioneTextEdit.TabIndex = 8;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "utenteCreazione!", true));
            this.textEdit1.Enabled = false;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 9;
            // 
            // dataModificaTextEdit
            // 
            this.dataModificaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "dataModifica", true));
            this.dataModificaTextEdit.Enabled = false;
            this.dataModificaTextEdit.Name = "dataModificaTextEdit";
            this.dataModificaTextEdit.StyleController = this.dataLayoutControl1;
            this.dataModificaTextEdit.TabIndex = 10;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xpCollection1, "utenteModifica!", true));
            this.textEdit2.Enabled = false;
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.dataLayoutControl1;
            this.textEdit2.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemFornome,
            this.ItemFortipoRisorsa,
            this.ItemForstato,
            this.ItemForcolore,
            this.ItemFordataCreazione,
            this.layoutControlItem1,
            this.ItemFordataModifica,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(560, 120);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // ItemFornome
            // 
            this.ItemFornome.Control = this.nomeTextEdit;
            this.ItemFornome.Location = new System.Drawing.Point(0, 0);
            this.ItemFornome.Name = "ItemFornome";
            this.ItemFornome.Size = new System.Drawing.Size(280, 24);
            this.ItemFornome.Text = "nome";
            this.ItemFornome.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFortipoRisorsa
            // 
            this.ItemFortipoRisorsa.Control = this.comboBoxEditTipo;
            this.ItemFortipoRisorsa.Location = new System.Drawing.Point(280, 0);
            this.ItemFortipoRisorsa.Name = "ItemFortipoRisorsa";
            this.ItemFortipoRisorsa.Size = new System.Drawing.Size(280, 24);
            this.ItemFortipoRisorsa.Text = "tipo Risorsa";
            this.ItemFortipoRisorsa.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForstato
            // 
            this.ItemForstato.Control = this.comboBoxEditStato;
            this.ItemForstato.Location = new System.Drawing.Point(0, 24);
            this.ItemForstato.Name = "ItemForstato";
            this.ItemForstato.Size = new System.Drawing.Size(280, 24);
            this.ItemForstato.Text = "stato";
            this.ItemForstato.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemForcolore
            // 
            this.ItemForcolore.Control = this.coloreTextEdit;
            this.ItemForcolore.Location = new System.Drawing.Point(280, 24);
            this.ItemForcolore.Name = "ItemForcolore";
            this.ItemForcolore.Size = new System.Drawing.Size(280, 24);
            this.ItemForcolore.Text = "colore";
            this.ItemForcolore.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordataCreazione
            // 
            this.ItemFordataCreazione.Control = this.dataCreazioneTextEdit;
            this.ItemFordataCreazione.Location = new System.Drawing.Point(0, 48);
            this.ItemFordataCreazione.Name = "ItemFordataCreazione";
            this.ItemFordataCreazione.Size = new System.Drawing.Size(280, 24);
            this.ItemFordataCreazione.Text = "data Creazione";
            this.ItemFordataCreazione.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(280, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem1.Text = "utenteCreazione";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ItemFordataModifica
            // 
            this.ItemFordataModifica.Control = this.dataModificaTextEdit;
            this.ItemFordataModifica.Location = new System.Drawing.Point(0, 72);
            this.ItemFordataModifica.Name = "ItemFordataModifica";
            this.ItemFordataModifica.Size = new System.Drawing.Size(280, 24);
            this.ItemFordataModifica.Text = "data Modifica";
            this.ItemFordataModifica.TextSize = new System.Drawing.Size(80, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit2;
            this.layoutControlItem2.Location = new System.Drawing.Point(280, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(280, 24);
            this.layoutControlItem2.Text = "utenteModifica";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(80, 13);
            // 
            // sbSalva
            // 
            this.sbSalva.Location = new System.Drawing.Point(450, 130);
            this.sbSalva.Name = "sbSalva";
            this.sbSalva.Size = new System.Drawing.Size(98, 40);
            this.sbSalva.TabIndex = 1;
            this.sbSalva.Text = "Salva";
            this.sbSalva.Click += new System.EventHandler(this.sbSalva_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.Location = new System.Drawing.Point(346, 130);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(98, 40);
            this.sbCancel.TabIndex = 2;
            this.sbCancel.Text = "Annulla";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // XtraFormRisorsa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 180);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbSalva);
            this.Controls.Add(this.dataLayoutControl1);
            this.MaximizeBox = false;
            this.Name = "XtraFormRisorsa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Risorsa";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nomeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coloreTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataCreazioneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataModificaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFornome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFortipoRisorsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForstato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForcolore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataCreazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFordataModifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.XtraEditors.TextEdit nomeTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTipo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStato;
        private DevExpress.XtraEditors.TextEdit coloreTextEdit;
        private DevExpress.XtraEditors.TextEdit dataCreazioneTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit dataModificaTextEdit;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemFornome;
        private DevExpress.XtraLayout.LayoutControlItem ItemFortipoRisorsa;
        private DevExpress.XtraLayout.LayoutControlItem ItemForstato;
        private DevExpress.XtraLayout.LayoutControlItem ItemForcolore;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataCreazione;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemFordataModifica;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbSalva;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
    }
}
