using System;
using ManagedFramework.Plugin;
using System.Windows.Forms;
using System.Threading;
using Log;
using ManagedFramework;
using ManagedFramework.KeyManager;

using CbScale;
using AdvUIControls;

using TransmissionManager.Configuration;
using SyneRia.Configuration;

namespace CbConfiguration {
    /// <summary>
    /// Opens the configuration tools when the device
    /// is started with the configuration option.
    /// </summary>
    class StartPlugin : IPluginProcessor
    {
        #region IPluginProcessor Members

        public void Restart()
        {

        }

        public void SetUp()
        {
        }

        public void Start()
        {
                //check the args for the option
                bool isValid = false;

                foreach (string arg in EnvironmentInfo.Args)
                {
                    // The argument is lowered before comparing, so the option matches only if
                    // OPTION_CONFIG is itself lowercase.
                    if (arg.ToLower() == EnvironmentInfo.OPTION_CONFIG)
                    {
                        isValid = true;
                    }

                }
                if (!isValid)
                {
                    return;
                }

                // Application.Run blocks until the menu closes, so it runs on its own thread to
                // let Start return.
                Thread threadStartApp = new Thread(startApplication);
                threadStartApp.Name = "StartApplication";
                threadStartApp.Start();
        }

        /// <summary>
        /// The thread to start a new form application
        /// </summary>
        private void startApplication()
        {
            // The form and its message loop belong to this thread, and the thread ends when the
            // menu closes.
            Application.Run(new Tools());
        }


        public void Stop()
        {
            
        }

        #endregion
    }
}
