/*
 * Builds a fixed-layout report titled "Fattura" with six caption columns in the page header and
 * six data labels in the detail band, one line per data row. Each column is 108 wide at X 0, 108,
 * 216, 324, 432 and 540, so the layout is 648 wide against the 650 title. The constructor sets no
 * DataSource.
 */
using System;
using DevExpress.XtraReports.UI;

namespace GestioneStudioDX.reports {
    /// <summary>
    ///    Stampa della fattura: una riga per appuntamento fatturato
    ///</summary>
    public class XtraReportFattura : XtraReport {
        public XtraReportFattura() {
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
            this.xrLabelH5 = new DevExpress.XtraReports.UI.XRLabel();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLabelTitolo.Text = "Fattura";
            // 
            // pageHeaderBand1
            // 
            this.pageHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelH0,
            this.xrLabelH1,
            this.xrLabelH2,
            this.xrLabelH3,
            this.xrLabelH4,
            this.xrLabelH5});
            this.pageHeaderBand1.HeightF = 25F;
            this.pageHeaderBand1.Name = "pageHeaderBand1";
            // 
            // xrLabelH0
            // 
            this.xrLabelH0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelH0.Name = "xrLabelH0";
            this.xrLabelH0.SizeF = new System.Drawing.SizeF(108F, 23F);
            this.xrLabelH0.Text = "Cliente";
            // 
            // xrLabelH1
            // 
            this.xrLabelH1.LocationFloat = new DevExpress.Utils.PointFloat(108F, 0F);
            this.xrLabelH1.Name = "xrLabelH1";
            this.xrLabelH1.SizeF = new System.Drawing.SizeF(108F, 23F);
            this.xrLabelH1.Text = "Inizio";
            // 
            // xrLabelH2
            // 
            this.xrLabelH2.LocationFloat = new DevExpress.Utils.PointFloat(216F, 0F);
            this.xrLabelH2.Name = "xrLabelH2";
            this.xrLabelH2.SizeF = new System.Drawing.SizeF(108F, 23F);
            this.xrLabelH2.Text = "Fine";
            // 
            // xrLabelH3
            // 
            this.xrLabelH3.LocationFloat = new DevExpress.Utils.PointFloat(324F, 0F);
            this.xrLabelH3.Name = "xrLabelH3";
            this.xrLabelH3.SizeF = new System.Drawing.SizeF(108F, 23F);
            this.xrLabelH3.Text = "Attività";
            // 
            // xrLabelH4
            // 
            this.xrLabelH4.LocationFloat = new DevExpress.Utils.PointFloat(432F, 0F);
            this.xrLabelH4.Name = "xrLabelH4";
            this.xrLabelH4.SizeF = new System.Drawing.SizeF(108F, 23F);
            this.xrLabelH4.Text = "Fattura";
            // 
            // xrLabelH5
            // 
            this.xrLabelH5.LocationFloat = new DevExpress.Utils.PointFloat(540F, 0F);
            this.xrLabelH5.Name = "xrLabelH5";
            this.xrLabelH5.SizeF = new System.Drawing.SizeF(108F, 23F);
            this.xrLabelH5.Text = "Valore";
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel0,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5});
            this.detailBand1.HeightF = 25F;
            this.detailBand1.Name = "detailBand1";
            // 
            // xrLabel0
            // 
            this.xrLabel0.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cliente")});
            this.xrLabel0.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel0.Name = "xrLabel0";
            this.xrLabel0.SizeF = new System.Drawing.SizeF(108F, 23F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dataInizio")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(108F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.SizeF = new System.Drawing.SizeF(108F, 23F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "dataFine")});
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(216F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.SizeF = new System.Drawing.SizeF(108F, 23F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "attivita")});
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(324F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.SizeF = new System.Drawing.SizeF(108F, 23F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fattura.numero")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(432F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.SizeF = new System.Drawing.SizeF(108F, 23F);
            // 
            // xrLabel5
            // 
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "fattura.valore")});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(540F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.SizeF = new System.Drawing.SizeF(108F, 23F);
            // 
            // XtraReportFattura
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.reportHeaderBand1,
            this.pageHeaderBand1,
            this.detailBand1});
            this.Name = "XtraReportFattura";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// The H labels are captions, each at the same X as the data label with the same number.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitolo;
        private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH0;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH4;
        private DevExpress.XtraReports.UI.XRLabel xrLabelH5;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel0;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        /// <summary>
        /// xrLabel4 and xrLabel5 bind the dotted paths fattura.numero and fattura.valore. These
        /// read a member of each row's fattura object, not of the row itself.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
    }
}
