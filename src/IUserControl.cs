namespace GestioneStudioDX
{
    /// <summary>
    /// Contract every editable screen exposes to its host for editing, creating, saving, searching
    /// and refreshing.
    /// </summary>
    public interface IUserControl
    {
        void edit();
        void nuovo(string user);
        void nuovo2();
        bool modificato();              // richiede se il programma è stato modificato
        bool salva();                   // effettua un salvataggio
        string title();
        bool enableFind();              // possibilità di effettuare ricerche
        void refresh();
        event chiudiEventHandler chiudi;
        event modificatoEventHandler modificatoE;
    }

    /// <summary>
    /// Raised through the chiudi event; the int carries a result code to the host.
    /// </summary>
    public delegate void chiudiEventHandler(int retVal);
    public delegate void modificatoEventHandler(int retVal);
}
