/*
 * Builds a fixed-layout report: the report header holds the title "Appuntamenti", the page header
 * holds five column captions, and the detail band prints one line per data row. Its five labels
 * bind Text to the row members dataInizio, dataFine, attivita, risorsa and note. The columns are
 * 130 wide at X 0, 130, 260, 390 and 520, so they end at 650, the title's width. The constructor
 * sets no DataSource.
 */
using System;
using DevExpress.XtraReports.UI;

namespace GestioneStudioDX.reports {
    /// <summary>
    ///    Stampa dei prossimi appuntamenti di un cliente
    ///</summary>
    public class XtraReportAppuntamenti : XtraReport {
        public XtraReportAppuntamenti() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelTitolo = new DevExpress.XtraReports.UI.XRLabel();
            this.pageHeaderBand1 = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelH0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelH1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelH2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelH3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelH4 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // reportHeaderBand1
            // 
            this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTitolo});
            this.reportHeaderBand1.HeightF = 40F;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            // 
            // xrLabelTitolo
            // 
            this.xrLabelTitolo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelTitolo.Name = "xrLabelTitolo";
            this.xrLabelTitolo.SizeF = new System.Drawing.SizeF(650F, 30F);
            this.xrLabelTitolo.Text = "Appuntamenti";
            // 
            // pageHeaderBand1
            // 
            this.pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelH0,
            this.xrLabelH1,
            this.xrLabelH2,
            this.xrLabelH3,
            this.xrLabelH4});
            this.pageHeaderBand1.HeightF = 25F;
            this.pageHeaderBand1.Name = "pageHeaderBand1";
            // 
            // xrLabelH0
            // 
            this.xrLabelH0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelH0.Name = "xrLabelH0";
            this.xrLabelH0.SizeF = new System.Drawing.SizeF(130F, 23F);
            this.xrLabelH0.Text = "Inizio";
            // 
            // xrLabelH1
            // 
            this.xrLabelH1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 0F);
            this.xrLabelH1.Name = "xrLabelH1";
            this.xrLabelH1.SizeF = new System.Drawing.SizeF(130F, 23F);
            this.xrLabelH1.Text = "Fine";
            // 
            // xrLabelH2
            // 
            this.xrLabelH2.LocationFloat = new DevExpress.Utils.PointFloat(260F, 0F);
            this.xrLabelH2.Name = "xrLabelH2";
            this.xrLabelH2.SizeF = new System.Drawing.SizeF(130F, 23F);
            this.xrLabelH2.Text = "Attività";
            // 
            // xrLabelH3
            // 
            this.xrLabelH3.LocationFloat = new DevExpress.Utils.PointFloat(390F, 0F);
            this.xrLabelH3.Name = "xrLabelH3";
            this.xrLabelH3.SizeF = new System.Drawing.SizeF(130F, 23F);
            this.xrLabelH3.Text = "Risorsa";
            // 
            // xrLabelH4
            // 
            this.xrLabelH4.LocationFloat = new DevExpress.Utils.PointFloat(520F, 0F);
            this.xrLabelH4.Name = "xrLabelH4";
            this.xrLabelH4.SizeF = new System.Drawing.SizeF(130F, 23F);
            this.xrLabelH4.Text = "Note";
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel0,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4});
            this.detailBand1.HeightF = 25F;
            this.detailBand1.Name = "detailBand1";
            // 
            // xrLabel0
            // 
            this.xrLabel0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dataInizio")});
            this.xrLabel0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel0.Name = "xrLabel0";
            this.xrLabel0.SizeF = new System.Drawing.SizeF(130F, 23F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dataFine")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(130F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(130F, 23F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "attivita")});
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(260F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(130F, 23F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "risorsa")});
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(390F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(130F, 23F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "note")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(520F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(130F, 23F);
            // 
            // XtraReportAppuntamenti
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.reportHeaderBand1,
            this.pageHeaderBand1,
            this.detailBand1});
            this.Name = "XtraReportAppuntamenti";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// The H labels are captions, and each sits at the same X as the data label of the same
        /// number, so captions and values line up.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitolo;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH0;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH4;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel0;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    }
}
