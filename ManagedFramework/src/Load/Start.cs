using System;
using System.Windows.Forms;
using System.Threading;

namespace ManagedFramework.Load
{
    /// <summary>
    /// Startup progress screen run on its own thread with its own message loop. Other threads
    /// report progress through it.
    /// </summary>
    public class Start
    {
        #region Instance

        /// <summary>
        /// Creating the instance starts the UI thread straight away.
        /// </summary>
        private static readonly Start instance = new Start();

        internal static Start Instance
        {
            get { return instance; }
        }

        #endregion Instance

        StartForm form;
        Thread thread;
        delegate void RefreshProgress(string labelText);
        delegate void CloseForm();

        int step;

        #region Contruction
        /// <summary>
        /// creazione thread indipendente
        /// </summary>
        public Start()
        {
            End += new EventHandler(StartProgressBar_End);

            thread = new Thread(new ThreadStart(StartProgress));

            thread.Name = "StartProgressBar";
            thread.Priority = ThreadPriority.AboveNormal;

            thread.Start();          
        }
     
        private void StartProgress()
        {
            form = new StartForm();            
            // The form field is set only on this thread, so early updates may see null and are
            // dropped.
            Application.Run(form);
        }
        #endregion Contruction

        /// <summary>
        /// per concludere progress bar bisogna settare proprietà EndStart su true 
        /// </summary>
        public static bool EndStart
        {
            set
            {
                if (value)
                {
                    OnEnd();
                }
            }
        }

        /// <summary>
        /// nome applicazione o componente avviato durate la Secure Initialization Start
        /// </summary>
        internal string ProcessName
        {
            set
            {
                // Example: after 10 names the bar shows 20. Nothing caps the value, so more than
                // 50 names would pass 100.
                step += 2; //ogni nome aquisito corrisponde a 2 %
                // Each boot step is also written to the log.
                Log.LogFile.StoreMessage(value, Log.DebugLVL.INFO);

                SetProcessName(value);
            }
        }

        internal void SetProcessName(string value)
        {
            if (form != null)
            {
                if (form.InvokeRequired)
                {
                    object[] lbl = new object[] { value };
                    form.Invoke(new RefreshProgress(Refresh), lbl);
                }
                else
                {
                    Refresh(value);
                }
            }
        }
       
        private void Refresh(string labelText)
        {
            form.ProcessName = labelText;
            form.ProgressValue = step;
        }      
      
        #region Events
        /// <summary>
        /// The event is static but the handler is the singleton's, so setting EndStart to true
        /// closes that form.
        /// </summary>
        private static event EventHandler End;

        private static void OnEnd()
        {
            if (End != null)
            {               
                End(null, null);
            }

        }

        private void CloseStartProgressBar()
        {
            form.Close();
        }

        /// <summary>
        /// per rimozione Progress Bar dopo che tutti gli applicativi/componenti sono stati avviati
        /// e rimozione threads associato 
        /// </summary>
        private void StartProgressBar_End(object sender, EventArgs e)
        {
            // Throws if EndStart is set before the UI thread has created the form.
            if (form.InvokeRequired)
            {               
                form.Invoke(new CloseForm(CloseStartProgressBar));
            }
            else
            {
                CloseStartProgressBar();
            }
        }
        #endregion Events    
    }
}
