using System;
using System.Collections.Generic;


using System.Reflection;

namespace ManagedFramework.Plugin
{
    /// <name>IExtension</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per il caricamento dell'estensione in base al tipo.
    /// </summary>
    /// <returns></returns>
    public interface IExtension
    {
        /// <summary>
        /// The plugin that owns this extension.
        /// </summary>
        IPlugin Plugin
        {
            get;
        }

        /// <summary>
        /// Nome del punto di eatensione cui appartiene l'estensione.
        /// </summary>
        string ExtensionPointName
        {
            get;
        }

        /// <summary>
        /// Nome dell'estensione.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Contenuto dell'estensione.
        /// </summary>
        string Content
        {
            get;
        }
    }

    /// <name>IExtensionPoint</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per la gestione punti di estensione.
    /// </summary>
    /// <returns></returns>    
    public interface IExtensionPoint
    {
        /// <summary>
        /// Nome del punto di estensione.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// The names of the schemas that apply to this extension point.
        /// </summary>
        List<string> SchemaList
        {
            get;
        }

        /// <summary>
        /// Handles every extension found in this point.
        /// </summary>
        IExtensionProcessor ExtensionProcessor
        {
            get;
        }

        /// <summary>
        /// Runs tests on each extension of this point.
        /// </summary>
        IExtensionTester ExtensionTester
        {
            get;
        }

        /// <summary>
        /// Indicizzatore numerico per ottenere l'estenzione in base all'indice numerico.
        /// </summary>
        /// <param name="index">Indice numerico del punto di estensione.</param>
        IExtension this[int index]
        {
            // Lookup by position; behaviour for an index out of range depends on the
            // implementation.
            get;
        }

        /// <summary>
        /// Indicizzatore chiave per ottenere l'estenzione in base al nome.
        /// </summary>
        /// <param name="key">Nome dell'estensione.</param>
        IExtension this[string key]
        {
            get;
        }
    }


    /// <name>IExtensionProcessor</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per la gestione delle estesioni.
    /// </summary>
    /// <returns></returns>
    public interface IExtensionProcessor
    {
        /// <summary>
        /// fa qualcosa con l'estesione {extension}
        /// </summary>
        /// <param name="extension">oggetto su cui eseguire la procedura</param>
        void ProcessExtension(IExtension extension);
    }

    /// <name>IExtensionTester</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per le procedure di test.
    /// </summary>
    /// <returns></returns>
    public interface IExtensionTester
    {
        /// <summary>
        /// Effettua i test relativi all'estensione.
        /// </summary>
        ///<param name="extension">estensione interessata dall'analisi.</param>
        void MakeTest(IExtension extension);
    }

    /// <name>IInit</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per caricare la configurazione dell'interfaccia.
    /// </summary>
    /// <returns></returns>
    public interface IInit
    {        
        /// <summary>
        /// Carica la configurazione di tutte le variabili e risorse utilizzate dall'interfaccia.
        /// si è deciso di renderlo pubblico in modo che la gui possa uscire dallo stato di CONNECTION
        /// in tempi brevi.
        /// </summary>
        void LoadSetting();
    }

    /// <name>IPlugin</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per la gestione di un plugin
    /// </summary>
    /// <seealso cref="IPluginManager"/>
    /// <returns></returns>
    public interface IPlugin
    {
        /// <summary>
        /// The loaded assembly that holds the plugin's types.
        /// </summary>
        Assembly Assembly        
        {
            get;
        }

        /// <summary>
        /// Ottiene il processore del plugin.
        /// </summary>
        IPluginProcessor Processor
        {
            get;            
        }

        /// <summary>
        /// Percorso della directory di config del plugin.
        /// </summary>
        string Folder
        {
            get;
        }

        /// <summary>
        /// Nome del file .dll che veicola il plugin.
        /// </summary>
        string DllFileName
        {
            get;
        }

        /// <summary>
        /// Nome del plugin.
        /// </summary>
        string Name
        {
            get;
        }

        /// <summary>
        /// Versione del plugin.
        /// </summary>
        string Version
        {
            get;
        }

       /// <summary>
        /// Descrizione del plugin.
        /// </summary>
        string Description
        {
            get;
        }

        /// <summary>
        /// Priorità del plugin.
        /// </summary>
        int Priority
        {
            // The meaning of the ordering comes from the plugin manager, not from this interface.
            get;
        }

        /// <summary>
        /// Indicizzatore numerico per ottenere un punto di estensione.
        /// </summary>
        /// <param name="index">Indice numerico del punto di estensione</param>
       IExtensionPoint this[int index]
        {
            // Extension points can be looked up by position or by name.
            get;
        }

        /// <summary>
        /// Indicizzatore chiave per ottenere un punto di estensione
        /// </summary>
        /// <param name="key">Nome del punto di estensione</param>
        IExtensionPoint this[string key]
        {
            get;
        }

        /// <summary>
        /// Pulisce le strutture dati
        /// </summary>
        void Clear();

    }

    /// <name>IPluginProcessor</name>
    /// <date>2009-08-18</date>
    /// <summary> 
    /// Interfaccia per la gestione dei plugin.
    /// </summary>
    /// <returns></returns>
    public interface IPluginProcessor
    {
        /// <summary>
        /// Configurazione iniziale del plugin.
        /// </summary>
        void SetUp();

        /// <summary>
        /// Avvio del plugin.
        /// </summary>
        void Start();

        /// <summary>
        /// Riavvio del plugin.
        /// </summary>
        void Restart();

        /// <summary>
        /// Arresto del plugin.
        /// </summary>
        void Stop();
    }
}
