/*
 * Persists an application user with a generated ID, a name, a password and audit references that
 * point back to other Utente records. ToString shows the name for display.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace GestioneStudioDX.ORM { 
    public class Utente: XPLiteObject
    {        
        long fID;
        [Key(true)]
        public long ID
        {
            get { return fID; }
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        string fnome;
        /// <summary>
        /// The unique index IXNome makes the database reject a second user with the same name when
        /// XPO creates the schema, so a duplicate fails at save time, not on assignment.
        /// </summary>
        [Indexed(Name = "IXNome", Unique = true)]
        public string nome
        {
            get { return fnome; }
            set { SetPropertyValue<string>("nome", ref fnome, value); }
        }

        string fpassword;
        public string password
        {
            get { return fpassword; }
            set { SetPropertyValue<string>("password", ref fpassword, value); }
        }

        /// <summary>
        /// Points to another row of this same table, and can be null when no creator was recorded.
        /// </summary>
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
        public DateTime ?dataModifica
        {
            get { return fdataModifica; }
            set { SetPropertyValue<DateTime ?>("dataModifica", ref fdataModifica, value); }
        }

        DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }

        public Utente(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Returns nome, which is null for a user whose name was never set.
        /// </summary>
        public override string ToString()
        {
            return this.nome;
        }
    }
}
