/*
 * Gives the host static access to stored weighings. NewEVDELIX builds an EVDELIXWeightManager and
 * stores a weighing under a shared lock, and GetEvdelix reads one back by ID. The Show and Delete
 * methods open modal windows, and the scale properties forward to MetroVersionManager.
 */
using System;
using System.Windows.Forms;

using Resco.Controls.CommonControls;
using CbCommunication;
using RalneNia.ScaleDevice;
using ScaleDefinition;
using RalneNia;
using RalneNia.Graphic;

using EVDELIX;

namespace EVDELIX
{
    /// <summary>
    /// Static entry point for the host. NewEVDELIX stores a weighing, and the other methods show,
    /// delete or read stored weighings.
    /// </summary>
    public class EVDELIX
    {

        /// <summary>
        /// Serializes concurrent NewEVDELIX calls so that only one store runs at a time.
        /// </summary>
        static object pSync = new object();

        /// <summary>
        /// Read by NewEVDELIX: while it is true, no weighing is stored and null is returned.
        /// </summary>
        public static bool ConfigWindowOpen { get; internal set; }

        /// <summary>
        /// Get scale's serial number
        /// </summary>
        public static string SerialNumber
        {
            get { return RalneNia.MetroVersionManager.SerialNumber; }
        }

        public static bool IsLegalInstrument
        {
            get { return RalneNia.MetroVersionManager.IsLegalInstrument; }
        }

        public static bool IsLawNTEP
        {
            // True only when the configured law equals MetroVersionManager.USA.
            get { return RalneNia.MetroVersionManager.Law == RalneNia.MetroVersionManager.USA; }
        }

        /// <summary>
        /// Returns null when the configuration window is open or when storing throws; the exception
        /// goes to the error log and is not rethrown. Other failures come back as a weighing whose
        /// Status carries the error.
        /// </summary>
        public static IMPPWeight NewEVDELIX(string Instance)
        {
            try
            {
                // sembra che servono le GUI => eseguo solo se la configurazione non è aperta:
                if (!EVDELIX.ConfigWindowOpen)
                {
                    lock (pSync)
                    {
                        RalneNia.EVDELIXWeightManager evdelixWeight = new EVDELIXWeightManager();

                        return evdelixWeight.Store(Instance);
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogFile.ShowError(e);
            }

            return null;
        }

        public static void ShowEVDELIX(int EvdelixID)
        {
            ShowAllEVDELIX showEvdelix = new ShowAllEVDELIX(EvdelixID);
            // ShowDialog blocks until the window closes, and the form is disposed right after it
            // returns.
            showEvdelix.ShowDialog();
            showEvdelix.Dispose();
        }

        public static void ShowAll()
        {
            ShowAllEVDELIX showEvdelix = new ShowAllEVDELIX();
            showEvdelix.ShowDialog();
            showEvdelix.Dispose();
        }

        public static void Delete()
        {
            global::EVDELIX.Graphic.DeleteEVDELIX deleteEvdelix = new global::EVDELIX.Graphic.DeleteEVDELIX();
            deleteEvdelix.ShowDialog();
            deleteEvdelix.Dispose();
        }

        public static IMPPWeight GetEvdelix(int evdelixID)
        {
            EVDELIXWeightManager evdelixWeight = new EVDELIXWeightManager();
            return evdelixWeight.Get(evdelixID);
        }
    }
}
