/*
 * Holds one client of the studio as an XPO persistent object. Every setter goes through
 * SetPropertyValue, so the session that owns the instance records the change, and the change is
 * written on that session's next commit. Scalar fields hold personal, contact, address and tax
 * data. The origine, stato and audit user fields are references to other persistent objects.
 * ToString builds the display text from the surname and name.
 */
using System;
using DevExpress.Xpo;

namespace GestioneStudioDX.ORM
{
    /// <summary>
    /// Persistent client of the studio, with personal and contact data, where it came from, its status and audit fields.
    /// </summary>
    public class Cliente : XPLiteObject
    {
        long fID;
        [Key(true)]
        public long ID
        {
            get { return fID; }
            // SetPropertyValue stores the value and raises the property-change notice that XPO and
            // bound editors rely on, so writing fID directly would skip both.
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        string fcognome;
        public string cognome
        {
            get { return fcognome; }
            set { SetPropertyValue<string>("cognome", ref fcognome, value); }
        }

        string fnome;
        public string nome
        {
            get { return fnome; }
            set { SetPropertyValue<string>("nome", ref fnome, value); }
        }

        /// <summary>
        /// Nullable so a client can be stored with no known birth date.
        /// </summary>
        DateTime? fdataNascita;
        public DateTime? dataNascita
        {
            get { return fdataNascita; }
            set { SetPropertyValue<DateTime?>("dataNascita", ref fdataNascita, value); }
        }

        string ftelefono;
        public string telefono
        {
            get { return ftelefono; }
            set { SetPropertyValue<string>("telefono", ref ftelefono, value); }
        }

        string femail;
        public string email
        {
            get { return femail; }
            set { SetPropertyValue<string>("email", ref femail, value); }
        }

        OrigineCliente forigine;
        public OrigineCliente origine
        {
            get { return forigine; }
            set { SetPropertyValue<OrigineCliente>("origine", ref forigine, value); }
        }

        string fcap;
        public string cap
        {
            get { return fcap; }
            set { SetPropertyValue<string>("cap", ref fcap, value); }
        }

        string fcitta;
        public string citta
        {
            get { return fcitta; }
            set { SetPropertyValue<string>("citta", ref fcitta, value); }
        }

        string findirizzo;
        public string indirizzo
        {
            get { return findirizzo; }
            set { SetPropertyValue<string>("indirizzo", ref findirizzo, value); }
        }

        string fnazione;
        public string nazione
        {
            get { return fnazione; }
            set { SetPropertyValue<string>("nazione", ref fnazione, value); }
        }

        /// <summary>
        /// Fiscal code and VAT number are stored as free text; nothing in this class checks their
        /// format.
        /// </summary>
        string fcf;
        public string cf
        {
            get { return fcf; }
            set { SetPropertyValue<string>("cf", ref fcf, value); }
        }

        string fpiva;
        public string piva
        {
            get { return fpiva; }
            set { SetPropertyValue<string>("piva", ref fpiva, value); }
        }

        StatoCliente fstato;
        public StatoCliente stato
        {
            get { return fstato; }
            set { SetPropertyValue<StatoCliente>("stato", ref fstato, value); }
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
        /// Stays null until some caller stamps a modification.
        /// </summary>
        DateTime? fdataModifica;
        public DateTime? dataModifica
        {
            get { return fdataModifica; }
            set { SetPropertyValue<DateTime?>("dataModifica", ref fdataModifica, value); }
        }

        /// <summary>
        /// Not nullable: it holds DateTime.MinValue until a caller sets it, because nothing in this
        /// class fills it.
        /// </summary>
        DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }

        public Cliente(Session session) : base(session) { }

        /// <summary>
        /// XPO calls this only for objects newly created in code, not for objects loaded from the
        /// store, so defaults placed here would not touch existing rows.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Surname and name, e.g. "Rossi Mario"; what grids, combos and appointments show.
        /// </summary>
        public override string ToString()
        {
            // A null part concatenates as empty: cognome "Rossi" with nome null gives "Rossi " and
            // then "Rossi", and both null give "".
            return (cognome + " " + nome).Trim();
        }
    }
}
