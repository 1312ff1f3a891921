using System;
using DevExpress.Xpo;

namespace GestioneStudioDX.ORM
{
    /// <summary>
    /// Activity offered by the studio: its hourly cost, length in minutes, colour (stored as an integer), the resource type
    /// it needs and the Risorsa it belongs to.
    /// </summary>
    public class Attivita : XPLiteObject
    {
        long fID;
        [Key(true)]
        public long ID
        {
            get { return fID; }
            set { SetPropertyValue<long>("ID", ref fID, value); }
        }

        string fnome;
        public string nome
        {
            get { return fnome; }
            set { SetPropertyValue<string>("nome", ref fnome, value); }
        }

        int fcolore;
        public int colore
        {
            get { return fcolore; }
            set { SetPropertyValue<int>("colore", ref fcolore, value); }
        }

        /// <summary>
        /// Cost per hour; an appointment is billed costoOrario / 60 per minute.
        /// </summary>
        double fcostoOrario;
        public double costoOrario
        {
            get { return fcostoOrario; }
            set { SetPropertyValue<double>("costoOrario", ref fcostoOrario, value); }
        }

        /// <summary>
        /// Length in minutes.
        /// </summary>
        int fdurata;
        public int durata
        {
            get { return fdurata; }
            set { SetPropertyValue<int>("durata", ref fdurata, value); }
        }

        TipoRisorsa ftipoRisorsaAssociato;
        public TipoRisorsa tipoRisorsaAssociato
        {
            get { return ftipoRisorsaAssociato; }
            set { SetPropertyValue<TipoRisorsa>("tipoRisorsaAssociato", ref ftipoRisorsaAssociato, value); }
        }

        /// <summary>
        /// Reference side of Risorsa.Attivita: the association name must match the one declared there.
        /// </summary>
        Risorsa frisorsa;
        [Association("RisorsaAttivita")]
        public Risorsa risorsa
        {
            get { return frisorsa; }
            set { SetPropertyValue<Risorsa>("risorsa", ref frisorsa, value); }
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

        DateTime fdataCreazione;
        public DateTime dataCreazione
        {
            get { return fdataCreazione; }
            set { SetPropertyValue<DateTime>("dataCreazione", ref fdataCreazione, value); }
        }

        public Attivita(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public override string ToString()
        {
            return nome;
        }
    }
}
