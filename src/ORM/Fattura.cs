/*
 * Persistent XPO record that links a Cliente to a date, a double value, free notes and creation
 * and modification audit fields. Appuntamenti holds the Calendario rows linked to it through a
 * two-way association. The readable number is computed from the store-generated ID and is not
 * saved.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace GestioneStudioDX.ORM
{
    public class Fattura : XPLiteObject
    {
        private long fID;
        /// <summary>
        /// The key is generated by the data store, so ID stays 0 until the object is first saved.
        /// </summary>
        [Key(true)]
        public long ID
        {
            get { return fID; }
            // SetPropertyValue marks the object as changed so that XPO writes it on commit. The
            // string must match the property name.
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        private Utente futenteCreazione;
        public Utente utenteCreazione
        {
            get { return futenteCreazione; }
            set { SetPropertyValue<Utente>("utenteCreazione", ref futenteCreazione, value); }
        }

        private Utente futenteModifica;
        public Utente utenteModifica
        {
            get { return futenteModifica; }
            set { SetPropertyValue<Utente>("utenteModifica", ref futenteModifica, value); }
        }

        private Cliente fcliente;
        public Cliente cliente
        {
            get { return fcliente; }
            set { SetPropertyValue<Cliente>("cliente", ref fcliente, value); }
        }

        private DateTime fdata;
        public DateTime data
        {
            get { return fdata; }
            set { SetPropertyValue<DateTime>("data", ref fdata, value); }
        }

        private string fnote;
        public string note
        {
            get { return fnote; }
            set { SetPropertyValue<string>("note", ref fnote, value); }
        }

        private double fvalore;
        public double valore
        {
            get { return fvalore; }
            set { SetPropertyValue<double>("valore", ref fvalore, value); }
        }

        /// <summary>
        /// Nullable, unlike dataCreazione, so that a record can hold no modification time.
        /// </summary>
        private Nullable<DateTime> fdataModifica;
        public Nullable<DateTime> dataModifica
        {
            get { return fdataModifica; }
            set { SetPropertyValue<Nullable<DateTime>>("dataModifica", ref fdataModifica, value); }
        }

        private DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }

        /// <summary>
        /// XPO pairs this collection with the association of the same name on Calendario. It is
        /// loaded through GetCollection rather than stored in a field.
        /// </summary>
        [Association("CalendarioReferencesFattura", typeof(Calendario))]
        public XPCollection<Calendario> Appuntamenti
        {
            get { return GetCollection<Calendario>("Appuntamenti"); }
        }
        

        public Fattura(Session session)
            : base(session) { }


        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [NonPersistent]
        public string numero
        {
            get
            {
                // D5 pads the number to at least five digits and never cuts it short. For example,
                // ID 42 gives "F00042" and ID 123456 gives "F123456". An unsaved record gives
                // "F00000".
                return string.Format("F{0:D5}", ID);  
            }
        }

        public override string ToString()
        {
            return numero;
        }
    }
}
