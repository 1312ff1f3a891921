/*
 * Holds one named status that a resource can be in, persisted through XPO, with audit fields
 * naming who created and last changed it and when. Setters go through SetPropertyValue, so the
 * owning session tracks every change.
 */
using System;
using DevExpress.Xpo;

namespace GestioneStudioDX.ORM
{
    /// <summary>
    /// Persistent status of a resource (Risorsa.stato), with who created and last changed it and when.
    /// </summary>
    public class StatoRisorsa : XPLiteObject
    {
        long fID;
        [Key(true)]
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

        DateTime? fdataModifica;
        public DateTime? dataModifica
        {
            get { return fdataModifica; }
            set { SetPropertyValue<DateTime?>("dataModifica", ref fdataModifica, value); }
        }

        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until set.
        /// </summary>
        DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }

        public StatoRisorsa(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            // The status text is the display value wherever this object is bound, and it is null
            // if stato was never set.
            return stato;
        }
    }
}
