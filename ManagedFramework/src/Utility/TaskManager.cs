/*
 * Singleton that shows low-memory warnings. SubscribeNoMemoryEvent registers MemoryHandler for the
 * local CORE.NoMemory event of the UMF subsystem. InitMemoryParameters reads whether warnings
 * should be displayed. The handler shows a localized modal message for the Over1 and Over2 levels,
 * and it unsubscribes while the dialog is open and resubscribes afterwards. InitMemoryParameters
 * must run before events arrive, because the flag stays false, and warnings stay off, until it is
 * called.
 */
#region Using Directives

using System;
using System.Net.Sockets;
using System.IO;
using System.Windows.Forms;


using ManagedFramework;
using ManagedFramework.Sys;
using ManagedFramework.Utility;
using ManagedFramework.Protocol;

using Device = ManagedFramework.Device;
using Path;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Windows.Forms;
using AdvUIControls.Messagebox;
#endregion Using Directives


namespace ManagedFramework.Utility
{
    public class TaskManager
    {
        #region SingleTone
        private static readonly TaskManager instance = new TaskManager();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        internal static TaskManager Instance	{ get { return instance; } }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskManager"/> class.
        /// </summary>
        private TaskManager()
        {
        }
        #endregion


        #region Class Members

        private bool pDisplayWarning;

        
        #endregion
        #region Public Methods
        
        internal void InitMemoryParameters()
        {
            // Warnings default to on, so a missing or non-boolean parameter leaves them enabled. A
            // value such as "False" turns them off.
            pDisplayWarning = true;
            try
            {
                pDisplayWarning = bool.Parse(Convert.ToString(
                    ConfigurationManager.Instance.GetParameter("MemorySystem", "param_DisplayWarning")));
            }
            catch (System.Exception)
            {
            }
        }

        private void MemoryHandler(Object sender, ObjectEventArgs e)
        {
            // With warnings off, the handler returns without touching the subscription.
            if (!pDisplayWarning)
            {
                return;
            }
            
            // Unsubscribes so that further NoMemory events are not handled while the modal dialog
            // is open. The handler resubscribes after the dialog closes.
            Sys.EventExecutive.Instance.Unsubscribe(Path.NetInfo.LOCALHOST, "UMF", "CORE.NoMemory", MemoryHandler);

            // An argument other than Over1 or Over2 shows nothing, but the handler still
            // resubscribes.
            if (Convert.ToString(e.Argument) == "Over1")
            {
                OkMessage.ShowDialog(Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_LowMemory"));
            }
            else
                if (Convert.ToString(e.Argument) == "Over2")
            {
                OkMessage.ShowDialog(Windows.Forms.Utility.Instance.GetLocalizableText("ManagedFramework.msg_OutOfMemory"));
            }
            Sys.EventExecutive.Instance.Subscribe(Path.NetInfo.LOCALHOST, "UMF", "CORE.NoMemory", MemoryHandler);
        }

        /// <summary>
        /// Shows the memory form.
        /// </summary>
        public static void ShowMemoryForm()
        {
            Form form = new Memory();
			form.ShowDialog();
            form.Dispose();
        }

        internal string SubscribeNoMemoryEvent()
        {
            return Sys.EventExecutive.Instance.Subscribe( Path.NetInfo.LOCALHOST,
				"UMF", "CORE.NoMemory", MemoryHandler );
        }

        #endregion
    }
}
