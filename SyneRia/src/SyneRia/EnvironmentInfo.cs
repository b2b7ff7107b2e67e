/*
 * Reports whether two features are enabled by asking KeyManager.CheckStoredKey about stored keys
 * with codes NET_CODE and PDF_CODE. Only a true result is cached. A false result is checked again
 * on every read, so a key stored later is seen without a restart.
 */
using Resco.ObjectModel;
using System.Data.Common;
using Log;
using ManagedFramework.KeyManager;

namespace SyneRia
{
    class EnvironmentInfo
    {

        public static byte NET_CODE = 35;
        public static byte PDF_CODE = 38;

        static bool pNETisActive = false;
        public static bool NETisActive
        {
            get
            {
                // Once true, the check is never repeated for the life of the process.
                if (pNETisActive == false)
                {
                    pNETisActive = ManagedFramework.KeyManager.KeyManager.CheckStoredKey(NET_CODE);
                }
                return pNETisActive;
            }
        }

        static bool pPDFisActive = false;
        public static bool PDFisActive
        {
            get
            {
                // Same caching rule as NETisActive: only true sticks.
                if (pPDFisActive == false)
                {
                    pPDFisActive = ManagedFramework.KeyManager.KeyManager.CheckStoredKey(PDF_CODE);
                }
                return pPDFisActive;
            }
        }
    }
}
