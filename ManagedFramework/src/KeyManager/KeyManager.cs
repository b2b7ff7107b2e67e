/*
 * Keeps the registry of licensable services and checks, stores and derives their license keys. A
 * key is found in one of three folders by its code written as two-digit hex, decrypted and
 * compared with a CRC32 derived from the Ethernet MAC and the code, so a key only matches on the
 * machine whose MAC produced it. GetPublicCode turns the same MAC and code into a scrambled letter
 * code, and StoreKey writes a key where CheckStoredKey looks first. The singleton also raises
 * ServiceActivated for subscribers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using Path;
using ManagedFramework.Utility;

namespace ManagedFramework.KeyManager
{
    public class KeyManager
    {
        #region Singleton
        /// <summary>
        /// Runs once, from the static instance initializer. Each service's fields are assigned on
        /// the same local before AddService; because ServiceInfo is a struct, each call stores its
        /// own copy, so reusing the local does not change the entry already added.
        /// </summary>
        private KeyManager()
        {
            pServiceList = new Dictionary<string, ServiceInfo>();
            ServiceInfo _info;

            _info.Name = "EVDELIX";
            _info.Caption = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.str_MPPcaption");
            _info.Code = 31;
            this.AddService(_info.Name, _info);

            _info.Name = "PluginScaleDiag";
            _info.Caption = ManagedFramework.Localization.Translator.Instance.GetText("ManagedFramework.PluginScaleDiag");
            _info.Code = 32;
            this.AddService(_info.Name, _info);

        }

        /*** chiama il pannello per gestire i licensekey ***/
        public static void ShowServiceForm()
        {
            // Shows the form modally and disposes it once the dialog closes.
            UIServiceForm frmService = new UIServiceForm();
            frmService.ShowDialog();
            frmService.Dispose();
        }
        #endregion

        #region Properties

        /// <summary>
        /// A name that is not registered returns false without looking at any key file.
        /// </summary>
        public bool CheckStoredKey(string name)
        {
            return pServiceList.ContainsKey(name) && CheckStoredKey(pServiceList[name].Code);
        }

        /// <summary>
        /// CheckStoredKey(code)
        /// 
        /// Controlla nella cartella keys la chiave del prodotto corrispondente
        /// al codice di licenza richiesto ed effettua il controllo di integrita
        /// </summary>
        /// <param name="code">Codice di Licenza</param>
        /// <returns>true se la key è integra</returns>
        public static bool CheckStoredKey(byte code)
        {
            //cerca nella cartella keys la chiave corrispondente
            string file = Path.EnvironmentInfo.Instance.CustomKeysFolder + string.Format(@"\{0}.kxx", code.ToString("X2")); //CUSTOM

            // Folders are tried in order, custom keys folder, system folder, then the Keys folder
            // under the custom folder, and the first existing file wins; e.g. code 31 gives the
            // file name 1F.kxx.
            if (!File.Exists(file))
            {                
                file = Path.EnvironmentInfo.Instance.SystemFolder + string.Format(@"\{0}.kxx", code.ToString("X2")); //PIA_TMP
                if (!File.Exists(file))
                {
                    file = Path.EnvironmentInfo.Instance.CustomFolder + @"\Keys" + string.Format(@"\{0}.kxx",code.ToString("X2"));//PATH di prod
                    if (!File.Exists(file))
                    {
                        return false;
                    }
                }
            }

            //decifra la chiave e chiama il metodo checkKey
            string tmp = Cryptography.DecryptTextFromFile(file);

            // The decrypted text must be the decimal form of the expected CRC.
            return CheckKey(code, tmp);
        }

        /// <summary>
        /// CheckKey(code,key)
        /// 
        /// Metodo che prende i paramentri del prodotto e della chiave ricavata e dopo aver
        /// calcolato la chiave del prodotto la confronta con quella ricavata
        /// </summary>
        /// <param name="code">Codice di Licenza</param>
        /// <param name="key">Chiave da controllare</param>
        /// <returns>TRUE se chiave integra</returns>
        internal static bool CheckKey(byte code,string key)
        {
            
            // Empty keys and code zero are rejected before the MAC is read.
            if (string.IsNullOrEmpty(key))
                return false;

            if (code == 0)
                return false;

            // Each MAC half is written as three decimal bytes joined together, e.g. bytes 0, 17,
            // 34 give "01734" = 1734; at most "255255255", so Convert.ToInt32 cannot overflow. The
            // two halves and the code are summed and passed to GetCRC32. A key that is not integer
            // text makes Convert.ToInt32 throw FormatException instead of returning false.
            byte[] mac = Network.NetInfo.GetEthMACByte();
            string s = mac[0].ToString("D") + mac[1].ToString("D") + mac[2].ToString("D");
            string s1 = mac[3].ToString("D") + mac[4].ToString("D") + mac[5].ToString("D");
            string s2 = code.ToString("D");

            int crc = Cryptography.GetCRC32(Convert.ToInt32(s) + Convert.ToInt32(s1) + Convert.ToInt32(s2));
            return (crc == Convert.ToInt32(key)); //true: key valida
        }

        /// <summary>
        /// Produces 16 letters: the letter for r1, the 14 scrambled characters with even positions
        /// encoded using r1 and odd ones using r2, then the letter for r2. Because r1 and r2 are
        /// random, repeated calls for the same code give different strings.
        /// </summary>
        internal static string GetPublicCode(byte code)
        {
            Random rnd = new Random();
            int r1 = rnd.Next(10);
            int r2 = rnd.Next(10);

            string mac = Network.NetInfo.GetEthMAC();
            string cd = code.ToString("X2").ToUpper();
            // string2mix reads indexes 0 to 13, so mac plus the two hex digits must be at least 14
            // characters or an IndexOutOfRangeException is thrown.
            string buffer = string2mix(mac + cd);

            string result = string.Empty;
            for (int i = 0; i < 14; i += 2)
            {
                result += val2alpha(Convert.ToInt32(buffer[i]), r1);
            }
            // The first loop left 7 characters from the even positions; inserting at index 1, 3,
            // ..., 13 interleaves the odd ones, giving E0 O1 E2 O3 ... E12 O13.
            for (int i = 1; i < 14; i += 2)
            {
                result = result.Insert(i, val2alpha(Convert.ToInt32(buffer[i]), r2).ToString());
            }

            // r1 and r2 are 0 to 9, so these letters are 'a' to 'j'.
            result = Convert.ToChar(r1 + 97) + result; //lettera del random r1
            result += Convert.ToChar(r2 + 97);

            return result;
            
        }

        /// <summary>
        /// Always writes to the custom keys folder, the first place CheckStoredKey searches, so a
        /// stored key is found before copies in the other folders.
        /// </summary>
        internal static void StoreKey(byte code, string key)
        {
            string file = Path.EnvironmentInfo.Instance.CustomKeysFolder + string.Format(@"\{0}.kxx", code.ToString("X2"));
            
            if (File.Exists(file))
                File.Delete(file);

            Cryptography.EncryptTextToFile(key, file);
        }

        /// <summary>
        /// Character codes below 65, i.e. digits, map from 'a' upward and others from 'k' upward,
        /// both shifted by random; e.g. '5' (53) with random 3 gives 105 = 'i', 'B' (66) with
        /// random 2 gives 110 = 'n'.
        /// </summary>
        private static char val2alpha(int value, int random)
        {
            int res;
            if (value < 65)
                res = value - 48 + 97 + random;
            else
                res = value - 65 + 107 + random;
            return Convert.ToChar(res);
        }

        /// <summary>
        /// Fixed reordering of the first 14 characters; each index from 0 to 13 is used exactly
        /// once, and anything past index 13 is dropped.
        /// </summary>
        private static string string2mix(string value)
        {
            string result = string.Empty;
            result += value[1];
            result += value[7];
            result += value[6];
            result += value[13];
            result += value[4];
            result += value[10];
            result += value[2];
            result += value[11];
            result += value[0];
            result += value[8];
            result += value[12];
            result += value[3];
            result += value[5];
            result += value[9];
            return result;
        }

        /// <summary>
        /// Built at type initialization, so the Translator singleton is called the first time
        /// KeyManager is touched.
        /// </summary>
        private readonly static KeyManager instance = new KeyManager();

        private Dictionary<string, ServiceInfo> pServiceList;

        public static KeyManager Instance
        {
            get { return instance; }
        }

        #region ServiceList

        /// <summary>
        /// Each get builds a new list from the dictionary values, so callers get a snapshot that
        /// later AddService calls do not change.
        /// </summary>
        public ReadOnlyCollection<ServiceInfo> ServiceList
        {
            get { return pServiceList.Values.ToList().AsReadOnly(); }
        }

        /// <summary>
        /// A duplicate name is refused with false and the first entry is kept.
        /// </summary>
        public Boolean AddService(String Name, ServiceInfo Info)
        {
            if (pServiceList.ContainsKey(Name))
                return false;

            pServiceList.Add(Name, Info);

            return true;
        }

        #endregion
        #endregion

        #region Delegate

        public delegate void ServiceActivatedDelegate(byte serviceCode);
        private ServiceActivatedDelegate ServiceActivatedDel;
        /// <summary>
        /// Synchronized accessors lock on the instance, so concurrent subscribe and unsubscribe
        /// calls do not lose handlers.
        /// </summary>
        public event ServiceActivatedDelegate ServiceActivated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                ServiceActivatedDel += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                ServiceActivatedDel -= value;
            }
        }
        /// <summary>
        /// Handlers run synchronously on the caller's thread, in subscription order.
        /// </summary>
        internal void OnServiceActivated(byte serviceCode)
        {
            if (ServiceActivatedDel != null)
            {
                ServiceActivatedDel(serviceCode);
            }
        }

        #endregion
    }
}
