/*
 * Stores a named client origin with audit fields for who created and last modified it and when,
 * using SetPropertyValue so XPO tracks changes. ToString exposes the origin text for display.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace GestioneStudioDX.ORM { 
    public class OrigineCliente: XPLiteObject {
      
        long fID;
        /// <summary>
        /// XPO generates this key on first save.
        /// </summary>
        [Key(true)]
        public long ID
        {
            get { return fID; }
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        string forigine;
        public string origine {
            get { return forigine; }
            set { SetPropertyValue<string>("origine", ref forigine, value); }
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
        /// Null until a modification is recorded, unlike the non-nullable creation date.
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

        public OrigineCliente(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Returns origine directly, so an entry with no origin set displays as null rather than an
        /// empty string.
        /// </summary>
        public override string ToString()
        {
            return this.origine;
        }
    }
}
