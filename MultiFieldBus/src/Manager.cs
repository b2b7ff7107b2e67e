/*
 * Keeps one shared instance that, on its first Start call, scans three driver slot keys in the
 * registry, builds a FieldBusDevice for each slot whose prefix is "OPB", and keeps the built
 * devices in a list. ShowConfigForm runs that scan before opening the configuration form.
 */
using System.Collections.Generic;

using MultiFieldBus.GUI;

using Microsoft.Win32;

namespace MultiFieldBus
{
    public class Manager
    {
        static readonly Manager instance = new Manager();
        /// <summary>
        /// The explicit static constructor makes the instance be created on first use of the type
        /// rather than at an earlier point the runtime picks.
        /// </summary>
        static Manager() { }
        public static Manager Instance
        { 
            get { return instance; }
        }

        private bool pStarted;

        private List<FieldBusDevice> pTransmissions = new List<FieldBusDevice>();
        public List<FieldBusDevice> Transmissions
        {
            get { return pTransmissions; }
        }

        public bool Started
        {
            get { return pStarted; }
        }

#region METHODS
        public void ShowConfigForm()
        {
            Instance.Start();
            ConfigForm form = new ConfigForm();
            form.Show();
        }

        public void Start()
        {
            // After one scan, later calls return here, so the list never gets the same slots added
            // twice.
            if(pStarted)
                return;

            FieldBusDevice fbd = null;
            int addr = 0;

// check for HW Profibus
            for(int i = 1; i <= 3; i++)
            {
                string slot = @"HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Slot";
                // For i = 2 the key read is HKEY_LOCAL_MACHINE\Drivers\BuiltIn\Slot2; a missing
                // key or value yields null, and that slot is skipped.
                object name = Registry.GetValue(slot + i.ToString(), "Prefix", null);
                if(name != null)
                    if (name.ToString() == "OPB")
                    {
                        object prefix = Registry.GetValue(slot + i.ToString(), "ProfibusAddress", null);
                        if(prefix != null)
                        {
                            try
                            {
                                // A stored value that is not an integer makes this cast throw, and
                                // the whole slot is skipped.
                                addr = (int)prefix;
                            }
                            catch
                            {
                                continue;
                            }
                        }
                        try
                        {
                            // If the device cannot be built for this slot, it is left out and the
                            // scan goes on.
                            fbd = new FieldBusDevice(slot + i.ToString(), i, addr);
                        }
                        catch
                        {
                            fbd = null;
                        }
                        if (fbd != null)
                        {
                            pTransmissions.Add(fbd);  
                        }
                    }
            }
            // Set even when no device was found, so a later Start does not scan again.
            pStarted = true;
        }
#endregion
    }
}
