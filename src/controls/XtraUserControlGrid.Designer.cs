namespace GestioneStudioDX.controls {
    partial class XtraUserControlGrid {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.xpCollection1 = new DevExpress.Xpo.XPCollection(this.components);
            this.unitOfWork1 = new DevExpress.Xpo.UnitOfWork(this.components);
            this.gwAttivita = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnome2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcolore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.colcostoOrario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldurata = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxTipoRisorsa = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gwOrigineCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colorigine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gwTipoRisorsa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnome4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gwRisorsa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnome1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcostoOrario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataCreazione1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gwCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcognome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataNascita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colemail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcap = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcitta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colindirizzo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpiva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataCreazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldataModifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAttivita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTipoRisorsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwOrigineCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwTipoRisorsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwRisorsa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwCliente)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollection1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gwAttivita;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorPickEdit1,
            this.repositoryItemComboBoxTipoRisorsa});
            this.gridControl1.Size = new System.Drawing.Size(983, 601);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwAttivita,
            this.gwOrigineCliente,
            this.gwTipoRisorsa,
            this.gwRisorsa,
            this.gwCliente});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // xpCollection1
            // 
            this.xpCollection1.ObjectType = typeof(GestioneStudioDX.ORM.Attivita);
            this.xpCollection1.Session = this.unitOfWork1;
            // 
            // unitOfWork1
            // 
            this.unitOfWork1.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.unitOfWork1.TrackPropertiesModifications = false;
            // 
            // gwAttivita
            // 
            this.gwAttivita.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome2,
            this.colcolore,
            this.colcostoOrario1,
            this.coldurata,
            this.gridColumn2});
            this.gwAttivita.GridControl = this.gridControl1;
            this.gwAttivita.Name = "gwAttivita";
            this.gwAttivita.OptionsDetail.EnableMasterViewMode = false;
            this.gwAttivita.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            // 
            // colnome2
            // 
            this.colnome2.FieldName = "nome";
            this.colnome2.Name = "colnome2";
            this.colnome2.Visible = true;
            this.colnome2.VisibleIndex = 0;
            this.colnome2.Width = 675;
            // 
            // colcolore
            // 
            this.colcolore.ColumnEdit = this.repositoryItemColorPickEdit1;
            this.colcolore.FieldName = "colore";
            this.colcolore.Name = "colcolore";
            this.colcolore.Visible = true;
            this.colcolore.VisibleIndex = 3;
            this.colcolore.Width = 189;
            // 
            // repositoryItemColorPickEdit1
            // 
            this.repositoryItemColorPickEdit1.AutoHeight = false;
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            this.repositoryItemColorPickEdit1.StoreColorAsInteger = true;
            // 
            // colcostoOrario1
            // 
            this.colcostoOrario1.FieldName = "costoOrario";
            this.colcostoOrario1.Name = "colcostoOrario1";
            this.colcostoOrario1.Visible = true;
            this.colcostoOrario1.VisibleIndex = 1;
            this.colcostoOrario1.Width = 169;
            // 
            // coldurata
            // 
            this.coldurata.FieldName = "durata";
            this.coldurata.Name = "coldurata";
            this.coldurata.Visible = true;
            this.coldurata.VisibleIndex = 2;
            this.coldurata.Width = 143;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Risorsa associata";
            this.gridColumn2.ColumnEdit = this.repositoryItemComboBoxTipoRisorsa;
            this.gridColumn2.FieldName = "tipoRisorsaAssociato!";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 216;
            // 
            // repositoryItemComboBoxTipoRisorsa
            // 
            this.repositoryItemComboBoxTipoRisorsa.AutoHeight = false;
            this.repositoryItemComboBoxTipoRisorsa.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxTipoRisorsa.Name = "repositoryItemComboBoxTipoRisorsa";
            // 
            // gwOrigineCliente
            // 
            this.gwOrigineCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colorigine});
            this.gwOrigineCliente.GridControl = this.gridControl1;
            this.gwOrigineCliente.Name = "gwOrigineCliente";
            this.gwOrigineCliente.OptionsDetail.EnableMasterViewMode = false;
            this.gwOrigineCliente.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            // 
            // colorigine
            // 
            this.colorigine.Caption = "Origine";
            this.colorigine.FieldName = "origine";
            this.colorigine.Name = "colorigine";
            this.colorigine.Visible = true;
            this.colorigine.VisibleIndex = 0;
            // 
            // gwTipoRisorsa
            // 
            this.gwTipoRisorsa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome4});
            this.gwTipoRisorsa.GridControl = this.gridControl1;
            this.gwTipoRisorsa.Name = "gwTipoRisorsa";
            this.gwTipoRisorsa.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gwTipoRisorsa.OptionsDetail.EnableMasterViewMode = false;
            this.gwTipoRisorsa.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gwTipoRisorsa.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnome4, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colnome4
            // 
            this.colnome4.FieldName = "nome";
            this.colnome4.Name = "colnome4";
            this.colnome4.Visible = true;
            this.colnome4.VisibleIndex = 0;
            // 
            // gwRisorsa
            // 
            this.gwRisorsa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnome1,
            this.gridColumn43,
            this.colcostoOrario,
            this.gridColumn45,
            this.coldataCreazione1});
            this.gwRisorsa.GridControl = this.gridControl1;
            this.gwRisorsa.Name = "gwRisorsa";
            this.gwRisorsa.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gwRisorsa.OptionsDetail.EnableMasterViewMode = false;
            this.gwRisorsa.OptionsView.ShowAutoFilterRow = true;
            this.gwRisorsa.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colnome1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colnome1
            // 
            this.colnome1.FieldName = "nome";
            this.colnome1.Name = "colnome1";
            this.colnome1.Visible = true;
            this.colnome1.VisibleIndex = 0;
            this.colnome1.Width = 558;
            // 
            // gridColumn43
            // 
            this.gridColumn43.FieldName = "tipoRisorsa!";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 1;
            this.gridColumn43.Width = 113;
            // 
            // colcostoOrario
            // 
            this.colcostoOrario.FieldName = "costoOrario";
            this.colcostoOrario.Name = "colcostoOrario";
            this.colcostoOrario.Visible = true;
            this.colcostoOrario.VisibleIndex = 2;
            this.colcostoOrario.Width = 293;
            // 
            // gridColumn45
            // 
            this.gridColumn45.FieldName = "stato!";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 4;
            this.gridColumn45.Width = 217;
            // 
            // coldataCreazione1
            // 
            this.coldataCreazione1.FieldName = "dataCreazione";
            this.coldataCreazione1.Name = "coldataCreazione1";
            this.coldataCreazione1.Visible = true;
            this.coldataCreazione1.VisibleIndex = 3;
            this.coldataCreazione1.Width = 211;
            // 
            // gwCliente
            // 
            this.gwCliente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcognome,
            this.colnome,
            this.coldataNascita,
            this.coltelefono,
            this.colemail,
            this.gridColumn1,
            this.colcap,
            this.colcitta,
            this.colindirizzo,
            this.colnazione,
            this.colcf,
            this.colpiva,
            this.gridColumn3,
            this.coldataCreazione,
            this.gridColumn5,
            this.coldataModifica,
            this.gridColumn7});
            this.gwCliente.GridControl = this.gridControl1;
            this.gwCliente.Name = "gwCliente";
            this.gwCliente.OptionsDetail.EnableMasterViewMode = false;
            this.gwCliente.OptionsView.ShowAutoFilterRow = true;
            // 
            // colcognome
            // 
            this.colcognome.FieldName = "cognome";
            this.colcognome.Name = "colcognome";
            this.colcognome.Visible = true;
            this.colcognome.VisibleIndex = 0;
            this.colcognome.Width = 128;
            // 
            // colnome
            // 
            this.colnome.FieldName = "nome";
            this.colnome.Name = "colnome";
            this.colnome.Visible = true;
            this.colnome.VisibleIndex = 1;
            this.colnome.Width = 105;
            // 
            // coldataNascita
            // 
            this.coldataNascita.FieldName = "dataNascita";
            this.coldataNascita.Name = "coldataNascita";
            this.coldataNascita.Visible = true;
            this.coldataNascita.VisibleIndex = 2;
            this.coldataNascita.Width = 105;
            // 
            // coltelefono
            // 
            this.coltelefono.FieldName = "telefono";
            this.coltelefono.Name = "coltelefono";
            this.coltelefono.Visible = true;
            this.coltelefono.VisibleIndex = 3;
            this.coltelefono.Width = 105;
            // 
            // colemail
            // 
            this.colemail.FieldName = "email";
            this.colemail.Name = "colemail";
            this.colemail.Visible = true;
            this.colemail.VisibleIndex = 4;
            this.colemail.Width = 147;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "origine!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            this.gridColumn1.Width = 99;
            // 
            // colcap
            // 
            this.colcap.FieldName = "cap";
            this.colcap.Name = "colcap";
            this.colcap.Visible = true;
            this.colcap.VisibleIndex = 7;
            this.colcap.Width = 99;
            // 
            // colcitta
            // 
            this.colcitta.FieldName = "citta";
            this.colcitta.Name = "colcitta";
            this.colcitta.Visible = true;
            this.colcitta.VisibleIndex = 6;
            this.colcitta.Width = 99;
            // 
            // colindirizzo
            // 
            this.colindirizzo.FieldName = "indirizzo";
            this.colindirizzo.Name = "colindirizzo";
            this.colindirizzo.Visible = true;
            this.colindirizzo.VisibleIndex = 8;
            this.colindirizzo.Width = 99;
            // 
            // colnazione
            // 
            this.colnazione.FieldName = "nazione";
            this.colnazione.Name = "colnazione";
            this.colnazione.Visible = true;
            this.colnazione.VisibleIndex = 9;
            this.colnazione.Width = 99;
            // 
            // colcf
            // 
            this.colcf.FieldName = "cf";
            this.colcf.Name = "colcf";
            this.colcf.Visible = true;
            this.colcf.VisibleIndex = 10;
            this.colcf.Width = 99;
            // 
            // colpiva
            // 
            this.colpiva.FieldName = "piva";
            this.colpiva.Name = "colpiva";
            this.colpiva.Visible = true;
            this.colpiva.VisibleIndex = 11;
            this.colpiva.Width = 142;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "stato!";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            this.gridColumn3.Width = 66;
            // 
            // coldataCreazione
            // 
            this.coldataCreazione.FieldName = "dataCreazione";
            this.coldataCreazione.Name = "coldataCreazione";
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "utenteCreazione!";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // coldataModifica
            // 
            this.coldataModifica.FieldName = "dataModifica";
            this.coldataModifica.Name = "coldataModifica";
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "utenteModifica!";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // XtraUserControlGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "XtraUserControlGrid";
            this.Size = new System.Drawing.Size(983, 601);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWork1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwAttivita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxTipoRisorsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwOrigineCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwTipoRisorsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwRisorsa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwCliente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private DevExpress.Xpo.UnitOfWork unitOfWork1;
        private DevExpress.XtraGrid.Columns.GridColumn colcognome;
        private DevExpress.XtraGrid.Columns.GridColumn colnome;
        private DevExpress.XtraGrid.Columns.GridColumn coldataNascita;
        private DevExpress.XtraGrid.Columns.GridColumn coltelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colemail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colcitta;
        private DevExpress.XtraGrid.Columns.GridColumn colcap;
        private DevExpress.XtraGrid.Columns.GridColumn colindirizzo;
        private DevExpress.XtraGrid.Columns.GridColumn colnazione;
        private DevExpress.XtraGrid.Columns.GridColumn colcf;
        private DevExpress.XtraGrid.Columns.GridColumn colpiva;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn coldataCreazione;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn coldataModifica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Views.Grid.GridView gwCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gwAttivita;
        private DevExpress.XtraGrid.Views.Grid.GridView gwOrigineCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gwRisorsa;
        private DevExpress.XtraGrid.Columns.GridColumn colnome1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn colcostoOrario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn coldataCreazione1;
        private DevExpress.XtraGrid.Views.Grid.GridView gwTipoRisorsa;
        private DevExpress.XtraGrid.Columns.GridColumn colnome4;
        private DevExpress.XtraGrid.Columns.GridColumn colorigine;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colnome2;
        private DevExpress.XtraGrid.Columns.GridColumn colcolore;
        private DevExpress.XtraGrid.Columns.GridColumn colcostoOrario1;
        private DevExpress.XtraGrid.Columns.GridColumn coldurata;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxTipoRisorsa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
