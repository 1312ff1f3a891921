/*
 * Shows one XPO-backed grid whose entity type and grid view are chosen from Tipo when nuovo is
 * called. nuovo must run before the other members, because it builds xpC and hooks ListChanged.
 * edit and nuovo2 open a detail form for clients and resources, then commit the shared unitOfWork1
 * if the form confirms and drop its changes if not. Edits made directly in the grid raise
 * ListChanged, which stamps the user and time on the row and marks the control modified through
 * modificatoE. salva commits and clears that flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GestioneStudioDX.ORM;
using GestioneStudioDX.forms;
using GestioneStudioDX.util;
using DevExpress.XtraEditors;

namespace GestioneStudioDX.controls
{
    public partial class XtraUserControlGrid : XtraUserControl,IUserControl
    {

        

        /// <summary>
        /// Set by nuovo; the user entity stamped on records is looked up from this name.
        /// </summary>
        string username;
        
        /// <summary>
        /// Built by nuovo for the current Tipo; stays null until nuovo runs.
        /// </summary>
        DevExpress.Xpo.XPCollection xpC=null;
        /// <summary>
        /// Each value has its own case in nuovo.
        /// </summary>
        public enum TipoGriglia { Cliente, OrigineCliente, Attivita, Risorsa, TipoRisorsa };

        public TipoGriglia Tipo { get; set; }

        /// <summary>
        /// Holds the enum name of Tipo, for example "Cliente", set in nuovo and returned by title.
        /// </summary>
        private string formTitle { get; set; }

        /// <summary>
        /// Set to true on any list change and reset to false by salva.
        /// </summary>
        bool fmodificato;

        public XtraUserControlGrid()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Each case builds a new collection on unitOfWork1 and switches MainView to the designer
        /// view for that entity before binding, so the columns match the entity's fields.
        /// </summary>
        public void nuovo(string user)
        {
            username = user;
            switch (Tipo)
            {
                case TipoGriglia.Cliente: 

                    xpC = new DevExpress.Xpo.XPCollection(unitOfWork1, typeof(GestioneStudioDX.ORM.Cliente));
                    gridControl1.MainView = gwCliente;
                    gridControl1.DataSource = xpC;

                    break;

                case TipoGriglia.Attivita:
                    xpC = new DevExpress.Xpo.XPCollection(unitOfWork1, typeof(GestioneStudioDX.ORM.Attivita));
                    gridControl1.MainView = gwAttivita;
                    gridControl1.DataSource = xpC;

                    

                    // Fills the combo editor used by the "tipoRisorsaAssociato!" column with every
                    // TipoRisorsa, sorted by nome.
                    this.repositoryItemComboBoxTipoRisorsa.Items.AddRange(unitOfWork1.Query<GestioneStudioDX.ORM.TipoRisorsa>().OrderBy(o=>o.nome).ToList());

                    break;

                case TipoGriglia.OrigineCliente:
                    xpC = new DevExpress.Xpo.XPCollection(unitOfWork1, typeof(GestioneStudioDX.ORM.OrigineCliente));
                    gridControl1.MainView = gwOrigineCliente;
                    gridControl1.DataSource = xpC;

                    break;


                case TipoGriglia.Risorsa:
                    xpC = new DevExpress.Xpo.XPCollection(unitOfWork1, typeof(GestioneStudioDX.ORM.Risorsa));
                    gridControl1.MainView = gwRisorsa;
                    gridControl1.DataSource = xpC;
                   

                    break;

                case TipoGriglia.TipoRisorsa:
                    xpC = new DevExpress.Xpo.XPCollection(unitOfWork1, typeof(GestioneStudioDX.ORM.TipoRisorsa));
                    gridControl1.MainView = gwTipoRisorsa;
                    gridControl1.DataSource = xpC;

                    break;

                    

            }

            formTitle = Tipo.ToString();
            // The change handler is attached only when a collection was built.
            if (xpC == null) DevExpress.XtraEditors.XtraMessageBox.Show("Attenzione dato non gestito");
            else xpC.ListChanged += xpC_ListChanged;
        }

        /// <summary>
        /// Only clients and resources have a detail form; for the other types this does nothing.
        /// The form edits the focused object inside unitOfWork1, so the commit or drop that follows
        /// covers every pending change in that unit of work, including unsaved inline grid edits.
        /// </summary>
        public void edit()
        {
            switch (Tipo)
            {
                case TipoGriglia.Cliente:

                    Cliente c = (Cliente)gwCliente.GetRow(gwCliente.FocusedRowHandle);
                    // No client row is focused (empty grid or new-item row): there is nothing to open.
                    if (c == null) break;
                    XtraFormCliente formCliente = new XtraFormCliente(c,username,unitOfWork1);


                    if (formCliente.edit()) unitOfWork1.CommitChanges();
                    else { unitOfWork1.DropChanges(); c = null; }
                    formCliente.Dispose();

                    break;


                case TipoGriglia.Risorsa:

                    Risorsa r = (Risorsa)gwRisorsa.GetRow(gwRisorsa.FocusedRowHandle);
                    // No resource row is focused, so there is nothing to open.
                    if (r == null) break;
                    XtraFormRisorsa formRisorsa = new XtraFormRisorsa(r);


                    if (formRisorsa.edit()) unitOfWork1.CommitChanges();
                    else { unitOfWork1.DropChanges(); r = null; }
                    formRisorsa.Dispose();

                    break;
            }
        }

        /// <summary>
        /// Creates the object in the collection's session and stamps its creation data first. It is
        /// added to xpC only after the form confirms, and that add raises ItemAdded in
        /// xpC_ListChanged.
        /// </summary>
        public void nuovo2()
        {
            switch (Tipo)
            {
                case TipoGriglia.Cliente:

                    Cliente c = new Cliente(xpC.Session);

                    c.dataCreazione = System.DateTime.Now;
                    c.utenteCreazione = Util.getUtente(c.Session, username);
                    XtraFormCliente formCliente = new XtraFormCliente(c, username,unitOfWork1);
                    if (formCliente.edit())
                    {
                        xpC.Add(c);
                        unitOfWork1.CommitChanges();
                    }

                    else { unitOfWork1.DropChanges(); c = null; }
                    break;


                case TipoGriglia.Risorsa:

                    Risorsa r = new Risorsa(xpC.Session);

                    r.dataCreazione = System.DateTime.Now;
                    r.utenteCreazione = Util.getUtente(r.Session, username);
                    XtraFormRisorsa formRisorsa = new XtraFormRisorsa(r);
                    

                    if (formRisorsa.edit())
                    {
                        xpC.Add(r);unitOfWork1.CommitChanges();
                    }
                    else { unitOfWork1.DropChanges(); r = null; }

                    break;
            }
        }

        /// <summary>
        /// Uses e.NewIndex to get the changed object. Clients get modification stamps for both
        /// added and changed rows, since nuovo2 sets their creation stamps. TipoRisorsa, Attivita
        /// and OrigineCliente get creation stamps when added and modification stamps when changed.
        /// Risorsa rows get no stamps here. Other change types, such as a reset or a delete, skip
        /// stamping.
        /// </summary>
        private void xpC_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged || e.ListChangedType== ListChangedType.ItemAdded)
            {
                if (xpC.ObjectType == typeof(Cliente))
                {
                    Cliente c = (Cliente)xpC[e.NewIndex];

                    c.dataModifica = DateTime.Now;
                    c.utenteModifica = Util.getUtente(c.Session, username);
                }

                if (xpC.ObjectType == typeof(TipoRisorsa))
                {
                    TipoRisorsa c = (TipoRisorsa)xpC[e.NewIndex];

                    if (e.ListChangedType== ListChangedType.ItemChanged)
                    {
                        c.dataModifica = DateTime.Now;
                        c.utenteModifica = Util.getUtente(c.Session, username);
                    }
                    else
                    {
                        c.dataCreazione = System.DateTime.Now;
                        c.utenteCreazione = Util.getUtente(c.Session, username);
                    }                    
                }

                if (xpC.ObjectType == typeof(Attivita))
                {
                    Attivita c = (Attivita)xpC[e.NewIndex];

                    if (e.ListChangedType == ListChangedType.ItemChanged)
                    {
                        c.dataModifica = DateTime.Now;
                        c.utenteModifica = Util.getUtente(c.Session, username);
                    }
                    else
                    {
                        c.dataCreazione = System.DateTime.Now;
                        c.utenteCreazione = Util.getUtente(c.Session, username);
                    }
                }


                if (xpC.ObjectType == typeof(OrigineCliente))
                {
                    OrigineCliente c = (OrigineCliente)xpC[e.NewIndex];

                    if (e.ListChangedType == ListChangedType.ItemChanged)
                    {
                        c.dataModifica = DateTime.Now;
                        c.utenteModifica = Util.getUtente(c.Session, username);
                    }
                    else
                    {
                        c.dataCreazione = System.DateTime.Now;
                        c.utenteCreazione = Util.getUtente(c.Session, username);
                    }
                }



            }


            // Every event reaching this point marks the control modified and reports 1 to
            // listeners; salva later reports 0.
            fmodificato = true;
            if (modificatoE != null) modificatoE(1);
        }

        /// <summary>
        /// Commits everything pending in unitOfWork1 and always returns true.
        /// </summary>
        public bool salva()
        {
            
            unitOfWork1.CommitChanges();

            fmodificato = false;
            if (modificatoE != null) modificatoE(0);

            return true;
        }

        public event chiudiEventHandler chiudi;

        public event modificatoEventHandler modificatoE;

        public bool modificato()
        {
            return fmodificato;
        }

        public string title()
        {
            return formTitle;
        }

        /// <summary>
        /// Expects nuovo to have run, because xpC is null until then.
        /// </summary>
        public void refresh()
        {
            xpC.Reload();
        }

       

       

        public bool riusabile()
        {
            return true;
        }

    /// <summary>
    /// The cast holds for every view set by nuovo, since all five are GridViews.
    /// </summary>
    public bool enableFind()
    {

        ((DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl1.MainView).OptionsFind.AllowFindPanel = true;
        ((DevExpress.XtraGrid.Views.Grid.GridView)this.gridControl1.MainView).ShowFindPanel();

        return true;
    }

    /// <summary>
    /// Opens the detail form for the focused row, through the same path as edit.
    /// </summary>
    private void gridControl1_DoubleClick(object sender, EventArgs e)
    {
            edit();

    }
}
}
