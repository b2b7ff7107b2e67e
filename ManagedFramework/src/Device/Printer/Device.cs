/*
 * Queues printer command strings built from layouts and data rows, then drives an IPrinterDriver
 * through check, initialize, start, execute and end steps. AddPrint and AddCommand append strings
 * to pCommandList, and ToExecutePrint sends their concatenation to the driver in one Execute call.
 * pIsInitialized is shared by every path, so the driver's Initialize runs again only after a
 * failed attempt or after Reset or ResetInitialization. ToStartPrint and ToEndPrint both empty the
 * queue, which decides whether commands queued before a print survive it. OK and NO_PAPER_ROLL are
 * the only two results that let a print go on to its next step.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ManagedFramework.Utility;

namespace ManagedFramework.Device.Printer
{
    /// <summary>
    /// Each instance owns one driver and one command queue, so every AddPrint or AddCommand on the
    /// same instance lands in the same print text.
    /// </summary>
    internal class Device
    {
        /// <summary>
        /// Set true only when the driver's Initialize returns OK or NO_PAPER_ROLL; any other result
        /// leaves it false, so the next CheckPrinter or Print tries again.
        /// </summary>
        private bool pIsInitialized = false;
        private IPrinterDriver pDriver;
        /// <summary>
        /// Holds the joined text of the last print closed through ToEndPrint; Reset empties it.
        /// </summary>
        private string pLayoutCopyText;

        /// <summary>
        /// Maps a check result to a localized message; OK and every value not ordered above OK give
        /// an empty string.
        /// </summary>
        public static string ComposeMessagePrinterCheck(PrinterCheckType pPrinterCheckType)
        {
            string l_CheckMessage = string.Empty;
            try
            {
                // Relies on the enum order: only values greater than OK are treated as errors
                // needing a message.
                if (pPrinterCheckType > PrinterCheckType.OK)
                {
                    switch (pPrinterCheckType)
                    {
                        // ValidRetriveObject returns the key itself when the text is missing, so a
                        // missing CLOSE_COM text shows up as the literal
                        // "RESOURCE::ManagedFramework.CLOSE_COM" rather than null.
                        case PrinterCheckType.CLOSE_COM: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.CLOSE_COM"); break;
                        case PrinterCheckType.GENERIC_ERROR: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.GENERIC_ERROR"); break;
                        case PrinterCheckType.OPEN_COM: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.OPEN_COM"); break;
                        case PrinterCheckType.PRINT_BARCODE: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.PRINT_BARCODE"); break;
                        case PrinterCheckType.PRINT_FIELDS: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.PRINT_FIELDS"); break;
                        case PrinterCheckType.PRINT_GRAPHIC: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.PRINT_GRAPHIC"); break;
                        // UNKNOWN_CMD deliberately reuses the GENERIC_ERROR key instead of a key
                        // of its own.
                        case PrinterCheckType.UNKNOWN_CMD: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.GENERIC_ERROR"); break;
                        case PrinterCheckType.FORMAT: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.FORMAT"); break;
                        case PrinterCheckType.WRONG_FIELD_PAIRING: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.WRONG_FIELD_PAIRING"); break;
                        case PrinterCheckType.MISSING_LOGO_MAIL: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.MISSING_LOGO_MAIL"); break;
                        case PrinterCheckType.MISSING_BMP_EXTENSION: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.MISSING_BMP_EXTENSION"); break;
                        case PrinterCheckType.OPEN_LOGO: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.OPEN_LOGO"); break;
                        case PrinterCheckType.ALLOC_MEMORY: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.ALLOC_MEMORY"); break;
                        case PrinterCheckType.IMAGE_ALLOC_MEMORY: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.IMAGE_ALLOC_MEMORY"); break;
                        case PrinterCheckType.UNSUPPORTED_BARCODE_TYPE: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.UNSUPPORTED_BARCODE_TYPE"); break;
                        case PrinterCheckType.BARCODE_DATA_OVERFLOW: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.BARCODE_DATA_OVERFLOW"); break;
                        case PrinterCheckType.BARCODE_DATA_MISSING: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.BARCODE_DATA_MISSING"); break;
                        case PrinterCheckType.MOVEX: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.MOVEX"); break;
                        case PrinterCheckType.MOVEY: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.MOVEY"); break;
                        case PrinterCheckType.NO_FIELD: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.NO_FIELD"); break;
                        case PrinterCheckType.PRINT_LINE: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.PRINT_LINE"); break;
                        case PrinterCheckType.IMAGE_HEIGHT: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.IMAGE_HEIGHT"); break;
                        // OFF and OFF_LINE fall through to the same key, which the default branch
                        // also uses for any value without its own case.
                        case PrinterCheckType.OFF:
                        case PrinterCheckType.OFF_LINE: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.STAMPA_OFF"); break;
                        case PrinterCheckType.OUT_OF_PAPER: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.MANCA_CARTA"); break;				
                        case PrinterCheckType.INSERT_CARD: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.INSERIRE_CART"); break;                        
                        case PrinterCheckType.DRIVING_MOTOR_ON: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.MOTORE_ON_BIT"); break;
                        case PrinterCheckType.COVER_OPEN: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.CLOSE_COPERCHIO"); break;
                        case PrinterCheckType.TOP_UNCOVERED: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.TOP_SCOPERTO"); break;
                        case PrinterCheckType.BOF_UNCOVERED: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.BOF_SCOPERTO"); break;
                        case PrinterCheckType.SYNTAX_ERROR: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.ERRORE_SINTASSI"); break;
                        case PrinterCheckType.TIMEOUT_ERROR: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.ERRORE_TIMEOUT"); break;
                        case PrinterCheckType.HEAD_OVERHEATED: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.TESTINA_SURR"); break;
                        case PrinterCheckType.HEAD_RAISED: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.TESTINA_SOLL"); break;
                        case PrinterCheckType.NO_PAPER_HEAD: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.NOCARTA_TESTINA"); break;
                        case PrinterCheckType.NO_PAPER_ROLL: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.NOCARTA_ROTOLO"); break;                       
                        case PrinterCheckType.TICKET_IN_DISPENSER: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.TICKET_IN_DISPENSER"); break;
                        default: l_CheckMessage = (string)RetrieveResource.Instance.ValidRetriveObject("RESOURCE::ManagedFramework.STAMPA_OFF"); break;
                    }
                }
            }
            catch (System.Exception l_Exception)
            {
                // A failure while fetching or casting the text is logged and the method then
                // returns the empty string set at the start.
                Log.LogFile.ReportError(l_Exception);
            }

            return l_CheckMessage;
        }

        public bool Dispenser
        {
            // Reads the driver's value on every access; nothing is cached here.
            get { return pDriver.Dispenser; }
        }

        #region ::::::::::::::::::::::::::::::::::::::::::: MEMBERS :::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// lista di comandi per la stringa di stmapa
        /// </summary>
        private List<string> pCommandList = new List<string>();
        #endregion

        #region :::::::::::::::::::::::::::::::::::::::::: PROPERTIES ::::::::::::::::::::::::::::::::::::::::::
        /// <summary>
        /// Joins the queued commands in insertion order with no separator, e.g. ["A","B","C"] gives
        /// "ABC"; an empty queue gives an empty string. The text is rebuilt on every read.
        /// </summary>
        private string pCommandText
        {
            get
            {
                string l_Ret = string.Empty;
                foreach (string lString in pCommandList)
                {
                    l_Ret += lString;
                }
                return (l_Ret);
            }
        }
        #endregion

        #region :::::::::::::::::::::::::::::::::::::::::: CONSTRUCTORS ::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// Only stores the driver; nothing is initialized until the first CheckPrinter, Print or
        /// ToStartPrint.
        /// </summary>
        public Device(IPrinterDriver driver)
        {
            pDriver = driver;
        }
        #endregion

        #region :::::::::::::::::::::::::::::::::::::::::: METHODS ::::::::::::::::::::::::::::::::::::::::::

        /// <summary>
        /// Appends one composed string per layout command for a single row, then hands the layout's
        /// page settings to the driver; a null layout adds nothing and leaves the page settings
        /// untouched.
        /// </summary>
        public void AddPrint(Layout layout, DataRow row)
        {
            if (layout == null)
                return;

            // Commands are composed in layout order, which is also the order they appear in the
            // final print text.
            for (int i = 0; i <= layout.CommandList.Count - 1; i++)
            {
                ManagedFramework.Device.Printer.Command.ICommand iCommand = layout.CommandList[i];
                string str = pDriver.ComposePrint(iCommand, row);
                AddCommand(str);
            }

            //Inizializzo le impostazioni della pagina di stampa associate al layout
            pDriver.InitPageSettings(layout.pPageSettings); 
        }

        /// <summary>
        /// Repeats the layout once per row, except that commands marked "Single" are composed only
        /// for the first row. E.g. commands H (Single) and L with rows r1, r2, r3 queue H(r1) L(r1)
        /// L(r2) L(r3). An empty array queues nothing but still sets the page settings.
        /// </summary>
        public void AddPrint(Layout layout, DataRow[] rows)
        {
            if (layout == null || rows == null)
                return;

            // variabile che indica se è stato stampato o meno
            // un Marker di tipo Single di un comando
            bool lSingle = false; ;

            // per tutti le righe tra cui iterare
            foreach (DataRow row in rows)
            {
                // per tutti i comandi disponibili
                for (int i = 0; i <= layout.CommandList.Count - 1; i++)
                {
                    // prendo il comando i-esimo dal layout
                    ManagedFramework.Device.Printer.Command.ICommand l_Command = layout.CommandList[i];

                    // se il comando è di tipo Single e ha già stampato
                    // allora non faccio niente
                    if ((l_Command.Marker == "Single") && (lSingle))
                        continue;

                    // compongo la stringa di stampa relativa al 
                    // comando corrente
                    string l_Print = pDriver.ComposePrint(l_Command, row);

                    // aggiungo questa stringa
                    AddCommand(l_Print);
                }
                // imposta il fatto che la stampa Single è stata già
                // effettuata
                lSingle = true;
            }
            
            //Inizializzo le impostazioni della pagina di stampa associate al layout
            pDriver.InitPageSettings(layout.pPageSettings);                 
        }

        /// <summary>
        /// The name is lowercased before lookup, so "Ticket" and "ticket" reach the same layout; an
        /// empty or null name does nothing.
        /// </summary>
        public void AddPrint(string layoutName, DataRow row)
        {
            // esco se non è stato passato un nome di file valido
            if (string.IsNullOrEmpty(layoutName))
                return;

            AddPrint(LayoutManager.Instance[layoutName.ToLower()], row);
        }

        /// <summary>
        /// Same lowercase lookup as the single-row overload, forwarding the whole row array.
        /// </summary>
        public void AddPrint(string layoutName, DataRow[] rows)
        {
            // esco se non è stato passato un nome di file valido
            if (string.IsNullOrEmpty(layoutName))
                return;

            AddPrint(LayoutManager.Instance[layoutName.ToLower()], rows);
        }

        /// <summary>
        /// Prints whatever is already queued: it calls the driver's ToStartPrint directly instead
        /// of this class's ToStartPrint, so the queue built by AddPrint or AddCommand is kept and
        /// executed. Each step runs only while the result is OK or NO_PAPER_ROLL, and the first
        /// other result is returned.
        /// </summary>
        internal PrinterCheckType Print(bool ClosePrinting, string filename)
        {
            PrinterCheckType l_check = PrinterCheckType.OK;

            l_check = CheckPrinter();

            if (l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL)
            {
                // CheckPrinter has already tried to initialize; this repeats the attempt only when
                // that one did not succeed.
                if (!pIsInitialized)
                    Initialize();

                l_check = pDriver.ToStartPrint();

                if (l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL)
                {
                    l_check = ToExecutePrint(filename);
                }

                // Without ClosePrinting the queue is not cleared here and stays until
                // ToStartPrint, ToEndPrint or Reset empties it.
                if ((l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL) && ClosePrinting)
                {
                    l_check = ToEndPrint();
                }
            }

            return (l_check);
        }

        /// <summary>
        /// Builds and prints a layout in one call. ToStartPrint empties the queue first, so
        /// commands added earlier through AddPrint are dropped; the rows are then composed with the
        /// same "Single" rule as AddPrint(Layout, DataRow[]).
        /// </summary>
        internal PrinterCheckType Print(Layout layout, DataRow[] rows, bool ClosePrinting, string filename)
        {
            PrinterCheckType l_check = PrinterCheckType.OK;

            l_check = CheckPrinter();

            if (l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL)
            {
                // Page settings reach the driver before the print is started, whereas AddPrint
                // sets them after composing.
                pDriver.InitPageSettings(layout.pPageSettings);

                l_check = ToStartPrint();

                if (l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL)
                {
                    // variabile che indica se è stato stampato o meno
                    // un Marker di tipo Single di un comando
                    bool lSingle = false; ;

                    // per tutte le righe tra cui iterare
                    foreach (DataRow row in rows)
                    {
                        // per tutti i comandi disponibili
                        for (int i = 0; i <= layout.CommandList.Count - 1; i++)
                        {
                            // prendo il comando i-esimo dal layout
                            ManagedFramework.Device.Printer.Command.ICommand l_Command = layout.CommandList[i];

                            // se il comando è di tipo Single e ha già stampato
                            // allora non faccio niente
                            if ((l_Command.Marker == "Single") && (lSingle))
                                continue;

                            // compongo la stringa di stampa relativa al 
                            // comando corrente
                            string l_Print = pDriver.ComposePrint(l_Command, row);

                            // aggiungo questa stringa
                            AddCommand(l_Print);
                        }
                        // imposta il fatto che la stampa Single è stata già
                        // effettuata
                        lSingle = true;
                    }

                    // Reached only when the start succeeded; a failing start result is returned as
                    // it is and the end step is skipped.
                    l_check = ToExecutePrint(filename);
                }

                if ((l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL) && ClosePrinting)
                {
                    l_check = ToEndPrint();
                }
            }

            return (l_check);
        }

        /// <summary>
        /// Prints a layout fetched by name from LayoutMng: its margins and orientation are copied
        /// onto a new PageSettings, and after ToStartPrint has emptied the queue the layout fills
        /// it itself through GetCommands. The test flag is passed to GetCommands unchanged.
        /// </summary>
        internal PrinterCheckType PrintV2(string layout, DataRow[] rows, bool ClosePrinting, string filename,bool test)
        {
            PrinterCheckType l_check = CheckPrinter();

            if (l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL)
            {
                PageSettings pageSettings = new PageSettings();
                pDriver.InitPageSettings(pageSettings);
                LayoutV2.Layout cLayout = LayoutV2.LayoutMng.Instance.GetLayout(layout);

                pageSettings.marginTop = cLayout.MarginTop;
                pageSettings.marginBottom = cLayout.MarginBottom;
                pageSettings.marginLeft = cLayout.MarginLeft;
                pageSettings.marginRight = cLayout.MarginRight;

                // Any orientation text other than exactly "Portrait" or "Landscape", with that
                // casing, falls back to Portrait.
                switch (cLayout.Orientation)
                {
                    case "Portrait":
                        pageSettings.orientation = Orientation.Portrait;
                        break;
                    case "Landscape":
                        pageSettings.orientation = Orientation.Landscape;
                        break;
                    default:
                        pageSettings.orientation = Orientation.Portrait;
                        break;
                }

                ToStartPrint();

                // GetCommands receives this instance's own queue by ref, so whatever it adds is
                // what ToExecutePrint sends next.
                cLayout.GetCommands(ref pCommandList, rows, test);
                l_check = ToExecutePrint(filename);

                if ((l_check == PrinterCheckType.OK || l_check == PrinterCheckType.NO_PAPER_ROLL) && ClosePrinting)
                {
                    l_check = ToEndPrint();
                }
            }

            return (l_check);
        }

        /// <summary>
        /// Returns OK at once when already initialized, so repeated calls reach the driver only
        /// until one attempt succeeds.
        /// </summary>
        private PrinterCheckType Initialize()
        {
            if (pIsInitialized)
                return PrinterCheckType.OK;

            PrinterCheckType l_Ret = pDriver.Initialize();

            if (l_Ret == PrinterCheckType.OK ||l_Ret == PrinterCheckType.NO_PAPER_ROLL)
                pIsInitialized = true;

            return (l_Ret);
        }

        /// <summary>
        /// Forces the driver's Initialize on the next check or print while keeping queued commands
        /// and the last print text.
        /// </summary>
        public void ResetInitialization()
        {
            pIsInitialized = false;
        }

        /// <summary>
        /// Full reset: the driver is initialized again on next use, queued commands are dropped and
        /// the stored copy of the last print is cleared.
        /// </summary>
        public void Reset()
        {
            pIsInitialized = false;
            pCommandList.Clear();
            //Aggiorno la stringa di stampa associata all'ultima stampa operata
            pLayoutCopyText = string.Empty;
        }

        /// <summary>
        /// Starts a new print with an empty queue, so anything added before this call is discarded;
        /// the value returned is the driver's start result.
        /// </summary>
        public PrinterCheckType ToStartPrint()
        {
            if (!pIsInitialized)
                Initialize();

            if (pCommandList.Count > 0)
            {
                pCommandList.Clear();
            }

            return (pDriver.ToStartPrint());
        }

        /// <summary>
        /// Copies the joined queue into pLayoutCopyText before clearing it, so the text of the
        /// finished print stays available after the queue is emptied.
        /// </summary>
        public PrinterCheckType ToEndPrint()
        {
            //Aggiorno la stringa di stampa associata all'ultima stampa operata
            pLayoutCopyText = pCommandText;

            if (pCommandList.Count > 0)
            {
                pCommandList.Clear();
            }

            return (pDriver.ToEndPrint());
        }

        /// <summary>
        /// Sends the whole queue as one string without clearing it, so two calls in a row send the
        /// same commands twice.
        /// </summary>
        public PrinterCheckType ToExecutePrint(string filename)
        {
            return (pDriver.Execute(pCommandText, filename));
        }

        /// <summary>
        /// Every check first tries to initialize the driver; once pIsInitialized is true that call
        /// returns at once.
        /// </summary>
        public PrinterCheckType CheckPrinter()
        {
            Initialize();           
			return (pDriver.CheckPrinter());
        }

        /// <summary>
        /// The order of calls is the order of the commands in the final print text.
        /// </summary>
        public void AddCommand(string command)
        {
            pCommandList.Add(command); // in lista
        }
        #endregion
    }
}
