/*
 * Persistent XPO lookup record that holds a name for a resource type, plus creation and
 * modification audit fields. Its text form is just the name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Xpo.Helpers;

namespace GestioneStudioDX.ORM
{
    public class TipoRisorsa : XPLiteObject
    {
        #region Init tipi risorsa

        /// <summary>
        /// Public static field, not a const, holding a key value used for one type row. Code can
        /// reassign it at runtime.
        /// </summary>
        public static long TIPORISORSAMEDICO = 1;

        #endregion


        private long fID;
        /// <summary>
        /// The key is generated by the data store on first save. Until then it reads 0.
        /// </summary>
        [Key(true)]
        public long ID
        {
            get { return fID; }
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        private string fnome;
        public string nome
        {
            get { return fnome; }
            set { SetPropertyValue<string>("nome", ref fnome, value); }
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

        private Nullable<DateTime> fdataModifica;
        public Nullable<DateTime> dataModifica
        {
            get { return fdataModifica; }
            // Nullable, unlike dataCreazione, so that the record can hold no modification time.
            set { SetPropertyValue<Nullable<DateTime>>("dataModifica", ref fdataModifica, value); }
        }

        private DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }


        public TipoRisorsa(Session session)
            : base(session)
        { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            // Returns the name as stored, so the result is null when no name is set.
            return nome;
        }
    }
}
