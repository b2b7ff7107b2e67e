using System;

using System.IO;

using ManagedFramework.Logger;
using ManagedFramework.Device.Printer;
using ManagedFramework.Device.Printer.LayoutV2.Command;
using Resco.Controls.CommonControls;
using ManagedFramework.Sys;
using ManagedFramework.Command;
using ManagedFramework.Utility;
using ManagedFramework.Protocol;

namespace ManagedFramework.Device.Reader
{
    /// <summary>
    /// Process-wide singleton that turns badge events received from the local system into NewCard
    /// and NewCardExt notifications.
    /// </summary>
    public class Manager
    {
        private static readonly Manager instance;

        /// <summary>
        /// Notifica il nuovo valore letto dal lettore.
        /// </summary>
        /// <param name="value">Valore letto dal lettore di card.</param>
        public delegate void NewCardHandler(string value);
        /// <summary>
        /// Notifica il nuovo valore letto dal lettore e di quale lettore si tratta.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="reader"></param>
        public delegate void NewCardExtHandler(string value, string reader);

        /// <summary>
        /// Evento OLD per notificare il nuovo valore letto dal lettore.
        /// </summary>
        public event NewCardHandler NewCard;

        /// <summary>
        /// Evento NEW per notificare il nuovo valore letto dal lettore e da quale lettore è stato letto.
        /// </summary>
        public event NewCardExtHandler NewCardExt;

        /// <summary>
        /// The static constructor builds the single instance once, so the event subscription in the
        /// private constructor happens once per process.
        /// </summary>
        static Manager()
        {
            instance = new Manager();
        }

        /// <summary>
        /// Istanza unica del gestore dei lettori.
        /// </summary>
        public static Manager Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Costruttore della classe ManagedFramework.Device.Reader.
        /// </summary>
        private Manager()
        {
            // Subscribes to the local badge event. A failed subscription is only logged, so the
            // instance still exists but never raises events.
            string xIdOperation = ManagedFramework.Sys.EventExecutive.Instance.Subscribe("localhost.UMF.CBReader.Badge", onEventReceived);

            // Error types other than Network and Execution fall through without any log entry.
            switch (ReplyParser.Instance.Error(xIdOperation))
            {
                case ReplyParser.ErrorType.Network:
                    {
                        // On a network error, the text logged comes from the local client's
                        // ErrorMessage, not from the reply.
                        Log.LogFile.StoreMessage(ConnectionManager.Instance.GetClient(Path.NetInfo.LOCALHOST, "UMF").ErrorMessage, Log.DebugLVL.ERROR);
                        break;
                    }
                case ReplyParser.ErrorType.Execution:
                    {
                        Log.LogFile.StoreMessage(ReplyParser.Instance.GetData(xIdOperation), Log.DebugLVL.ERROR);
                        break;
                    }
            }
        }

        /// <summary>
        /// Both events are raised on every notification, even when the argument is null. In that
        /// case the listeners receive empty strings.
        /// </summary>
        private void onEventReceived(Object sender, ObjectEventArgs args)
        {
            string xValue = String.Empty;
            string xIstance = String.Empty;

            if (args != null && args.Argument != null)
            {
                // Pulls the value of the Value attribute out of the raw argument text. For
                // example, "<Number Value=\"1234\"/>" gives "1234".
                xValue = TrovaCampo(args.Argument.ToString(), "<Number Value=\"", '\"');
                // A missing field gives null, not empty, so listeners can receive null as well as
                // String.Empty.
                xIstance = TrovaCampo(args.Argument.ToString(), "<IstanceName Value=\"", '\"');
            }

            // The older event is raised before the newer one, and both can fire for the same read.
            if (this.NewCard != null)
            {
                NewCard(xValue);
            }
            if (this.NewCardExt != null)
            {
                NewCardExt(xValue, xIstance);
            }
        }
        /// <summary>
        /// Returns the characters after the first occurrence of stringToStart, up to the first
        /// charToEnd. Returns null if the input is empty, the marker is absent, or the field is
        /// empty.
        /// </summary>
        private string TrovaCampo(string str, string stringToStart, char charToEnd)
        {
            try
            {
                if (String.IsNullOrEmpty(str))
                    return null;

                string xRet = null;

                int ind = str.IndexOf(stringToStart);
                if (ind < 0)
                    return null;

                ind += stringToStart.Length;

                // If charToEnd never appears, everything to the end of the string is returned.
                for (; ind < str.Length; ind++)
                {
                    if (str[ind] == charToEnd)
                        break;
                    // Concatenating onto null starts the result at the first character, so an
                    // empty field stays null.
                    xRet += str[ind];
                }
                return xRet;
            }
            catch (Exception xEx)
            {
                Log.LogFile.StoreError(xEx);
                return null;
            }
        }
    }
}
