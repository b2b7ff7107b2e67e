using ManagedFramework.Logger;

namespace Gui
{
    /// <summary>
    /// ExceptionDetail elenca i dettagli dell'eccezione della configurazione della GUI UMF.
    /// </summary>
    public enum ExceptionDetail
    {
        ///<summary>
        /// Dettaglio non delineato.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        Generic,
        
        ///<summary>
        /// L'oggetto iniziale non è valido.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        ObjectNotValid,
        
        ///<summary>
        /// File di configurazione xml non valido.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        FileNotValid,
 
        ///<summary>
        /// L'oggetto espositore da aggiungere è già presente.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        ObjectAlreadyExist,

        ///<summary>
        /// Errore nell'inizializzazione dell'espositore.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        InitControl,

        ///<summary>
        /// Errore nella creazione delle proprietà dell'espositore.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        SetProperties,

        ///<summary>
        /// La configurazione non è valida.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        InvalidConfiguration,

        ///<summary>
        /// Il parametro non è un numero valido.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        ValueNotValid,

        /// <summary>
        /// Operazione non consentita
        /// </summary>
        [MsgType(MsgCategory.Gui)]
        OperationNotAllowed,

        /// <summary>
        /// Nodo o attributo non trovato
        /// </summary>
        [MsgType(MsgCategory.Gui)]
        ObjectNotFound,

        ///<summary>
        /// La coppia chiave valore contiene dati non ammessi in elenco.
        ///</summary>
        [MsgType(MsgCategory.Gui)]
        ParameterNotRequest,

    }
    /// <name>ExceptionCategory</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Elenca le categorie delle GUIException.
    /// </summary>
    /// <returns></returns>
    public enum ExceptionCategory
    {
      
        ///<summary>
        /// Eccezione generica UMF - non definita.
        ///</summary>
        Generic             = 0,

        ///<summary>
        /// Eccezione relativa all'aggiornamento dei dati visualizzati.
        ///</summary>
        DataDisplayUpdate   = 41,
        
        ///<summary>
        /// Eccezione relativa alla definizione dell'espositore.
        ///</summary>
        ControlDefinition   = 42,
 
        ///<summary>
        /// Eccezione relativa alla definizione del parametro del comando.
        ///</summary>       
        CommandParameter    = 43,

        ///<summary>
        /// Eccezione relativa all'assegnazione del comando all'espositore.
        ///</summary>
        CommandControl      = 44,
        
        ///<summary>
        /// Eccezione relativa ai parametri di configurazione dell'espositore.
        ///</summary>
        DataControl         = 45,
 
        ///<summary>
        /// Eccezione relativa allla creazione della visualizzazione.
        ///</summary>
        DrawWindow          = 46,

        ///<summary>
        /// Eccezione relativa al processo di validazione.
        ///</summary>
        ValidateWindow      = 47,

        ///<summary>
        /// Eccezione relativa al caricamento della pagina.
        ///</summary>
        LoadWindow          = 48,
       
        ///<summary>
        /// Eccezione relativa alla definizione  del comando.
        ///</summary>
        CommandDefinition   = 49,
        
        ///<summary>
        /// Eccezione relativa alla verifica del legame tra l'espositore e il comando ad esso associato.
        ///</summary>
        CommandValidation   = 50,

        ///<summary>
        /// Eccezione relativa al necessario livello di accesso (account/passordw).
        ///</summary>
        AccessLevel   = 51,

        ///<summary>
        /// Eccezione relativa al percorso verso altri finestre non definito.
        ///</summary>
        LinkWindow = 52,

 
    }
}
