using System;
using DevExpress.Xpo;
using DevExpress.Data;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;

namespace GestioneStudioDX.ORM
{
    public class StatoCliente : XPLiteObject
    {
        long fID;
        [DevExpress.Xpo.KeyAttribute(true)]
        public long ID
        {
            get { return fID; }
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        string fstato;
        public string stato
        {
            get { return fstato; }
            set { SetPropertyValue<string>("stato", ref fstato, value); }
        }

        Utente futenteCreazione;
        public Utente utenteCreazione
        {
            get { return futenteCreazione; }
            set { SetPropertyValue<Utente>("utenteCreazione", ref futenteCreazione, value); }
        }

        Utente futenteModifica;
        public Utente utenteModifica
        {
            get { return futenteModifica; }
            set { SetPropertyValue<Utente>("utenteModifica", ref futenteModifica, value); }
        }

        /// <summary>
        /// Nullable, unlike dataCreazione, so a record can have no modification date.
        /// </summary>
        Nullable<DateTime> fdataModifica;
        public Nullable<DateTime> dataModifica
        {
            get { return fdataModifica; }
            set { SetPropertyValue<Nullable<DateTime>>("dataModifica", ref fdataModifica, value); }
        }

        DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }

        public StatoCliente(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Returns stato unchanged, so a record with no status text set displays as null.
        /// </summary>
        public override string ToString()
        {
            return stato;
        }
    }

}
