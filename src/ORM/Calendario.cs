/*
 * Persists one calendar appointment through XPO, linking it to a client, a resource, a doctor, an
 * activity, an invoice and possibly an originating appointment, along with its time span, notes,
 * status and audit fields. Each persistent setter goes through SetPropertyValue, which raises the
 * change notification XPO uses to track modifications before saving. Three non-persistent
 * properties build display text from the client, activity and note, and they ignore assignments.
 * Instances live inside the Session passed to the constructor.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace GestioneStudioDX.ORM { 
    public class Calendario: XPLiteObject {
      
        long fID;
        /// <summary>
        /// Key(true) makes XPO generate the ID on first save, so a new appointment has no
        /// meaningful ID before then.
        /// </summary>
        [Key(true)]
        public long ID
        {
            get { return fID; }
            set { SetPropertyValue<long>("ID", ref fID, value); }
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

        Cliente fcliente;
        public Cliente cliente
        {
            get { return fcliente; }
            set { SetPropertyValue<Cliente>("cliente", ref fcliente, value); }
        }

        Risorsa frisorsa;
        public Risorsa risorsa
        {
            get { return frisorsa; }
            set { SetPropertyValue<Risorsa>("risorsa", ref frisorsa, value); }
        }

        DateTime fdataInizio;
        public DateTime dataInizio
        {
            get { return fdataInizio; }
            set { SetPropertyValue<DateTime>("dataInizio", ref fdataInizio, value); }
        }

        DateTime fdataFine;
        public DateTime dataFine
        {
            get { return fdataFine; }
            set { SetPropertyValue<DateTime>("dataFine", ref fdataFine, value); }
        }

        string fnote;
        public string note
        {
            get { return fnote; }
            set { SetPropertyValue<string>("note", ref fnote, value); }
        }

        Fattura ffattura;
        /// <summary>
        /// XPO pairs this reference with the other end of the relation by the association name, so
        /// both sides must use the same string.
        /// </summary>
        [Association("CalendarioReferencesFattura")]
        public Fattura fattura
        {
            get { return ffattura; }
            set { SetPropertyValue<Fattura>("fattura", ref ffattura, value); }
        }

        /// <summary>
        /// Nullable so an unedited appointment can have no modification date, while dataCreazione
        /// stays DateTime.MinValue if never set.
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

        Attivita fattivita;
        public Attivita attivita
        {
            get { return fattivita; }
            set { SetPropertyValue<Attivita>("attivita", ref fattivita, value); }
        }

        /// <summary>
        /// Not stored; shows the client's ToString text, or the literal CLIENTE when no client is
        /// linked, and the empty setter discards any value written to it.
        /// </summary>
        [NonPersistent]
        public String oggetto
        {
            get { return cliente != null ? this.cliente.ToString() : "CLIENTE"; }
            set { }
        }

        /// <summary>
        /// Same pattern, with an empty string when no activity is set.
        /// </summary>
        [NonPersistent]
        public String location
        {
            get { return attivita != null ? this.attivita.ToString() : ""; }
            set { }
        }

        /// <summary>
        /// Mirrors note, so it is null whenever note is.
        /// </summary>
        [NonPersistent]
        public String descrizione
        {
            get { return note; }
            set { }
        }

        bool fallDay;
        public bool allDay
        {
            get { return fallDay; }
            set { SetPropertyValue<bool>("allDay", ref fallDay, value); }
        }

        Calendario fappuntamentoOrigine;
        public Calendario appuntamentoOrigine
        {
            get { return fappuntamentoOrigine; }
            set { SetPropertyValue<Calendario>("appuntamentoOrigine", ref fappuntamentoOrigine, value); }
        }

        Risorsa fmedico;
        public Risorsa medico
        {
            get { return fmedico; }
            set { SetPropertyValue<Risorsa>("medico", ref fmedico, value); }
        }

        string fstato;
        public string stato
        {
            get { return fstato; }
            set { SetPropertyValue<string>("stato", ref fstato, value); }
        }

        public Calendario(Session session)
            : base(session)
        {
        }

        /// <summary>
        /// XPO calls this only for newly created objects, not loaded ones, so defaults for new
        /// appointments go after the base call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

    }
}
