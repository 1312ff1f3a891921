/*
 * Defines a persistent XPO entity whose properties each route their setter through
 * SetPropertyValue, so the session sees every change. It links to one creating and one modifying
 * Utente, a TipoRisorsa and a StatoRisorsa, and exposes the Attivita items tied to it through the
 * RisorsaAttivita association. Its text form is its nome.
 */
using System;
using DevExpress.Xpo;

namespace GestioneStudioDX.ORM
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public class Risorsa : XPLiteObject
    {
        long fID;
        /// <summary>
        /// Key(true) lets XPO generate the ID value, so a new object holds the default 0 until it
        /// is saved.
        /// </summary>
        [Key(true)]
        public long ID
        {
            get { return fID; }
            // The name string must match the property name, because XPO uses it to record and
            // report the change.
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }
        string fnome;
        public string nome
        {
            get { return fnome; }
            set { SetPropertyValue<string>("nome", ref fnome, value); }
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
        TipoRisorsa ftipoRisorsa;
        public TipoRisorsa tipoRisorsa
        {
            get { return ftipoRisorsa; }
            set { SetPropertyValue<TipoRisorsa>("tipoRisorsa", ref ftipoRisorsa, value); }
        }
        StatoRisorsa fstato;
        public StatoRisorsa stato
        {
            get { return fstato; }
            set { SetPropertyValue<StatoRisorsa>("stato", ref fstato, value); }
        }
        /// <summary>
        /// dataModifica can stay null for a record never edited, while dataCreazione is not
        /// nullable and holds DateTime.MinValue if never set.
        /// </summary>
        DateTime? fdataModifica;
        public DateTime? dataModifica
        {
            get { return fdataModifica; }
            set { SetPropertyValue<DateTime?>("dataModifica", ref fdataModifica, value); }
        }
        DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }
        int fcolore;
        public int colore
        {
            get { return fcolore; }
            set { SetPropertyValue<int>("colore", ref fcolore, value); }
        }
        /// <summary>
        /// The association name pairs this collection with the Attivita side that uses the same
        /// name; with only a getter, members change through the returned collection.
        /// </summary>
        [Association("RisorsaAttivita", typeof(GestioneStudioDX.ORM.Attivita))]
        public XPCollection<GestioneStudioDX.ORM.Attivita> Attivita {
            get { return GetCollection<GestioneStudioDX.ORM.Attivita>("Attivita"); }
        }

        /// <summary>
        /// XPO builds and loads instances through this session constructor.
        /// </summary>
        public Risorsa(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Returns null when nome has not been set.
        /// </summary>
        public override string ToString()
        {
            return nome;
        }

    }
}
