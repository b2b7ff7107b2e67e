/*
 * Process-wide wrapper around the native buzzer calls in frameworklib, reached through the
 * Instance singleton. Play gives a short beep, Set and Reset call SetBuzzer and ResetBuzzer, and
 * all three do nothing while Enabed is false.
 */
using System;
using System.Runtime.InteropServices;

namespace AdvUIControls.Media
{
    /// <summary>
    /// Singleton pattern
    /// </summary>
    public class Beeper
    {
        /// <summary>
        /// A bool field defaults to false, so the buzzer stays silent until a caller sets this on
        /// Instance.
        /// </summary>
        public bool Enabed;

        [DllImport("frameworklib.dll", EntryPoint = "BuzzerPlay", SetLastError = true)]
        private static extern void BuzzerPlay(int ms);

        [DllImport("frameworklib", EntryPoint = "SetBuzzer", SetLastError = true)]
        static extern void SetBuzzer();

        [DllImport("frameworklib", EntryPoint = "ResetBuzzer", SetLastError = true)]
        static extern void ResetBuzzer();

        #region Singleton pattern

        private static object pSyncObject;
        private static readonly Beeper instance;
        /// <summary>
        /// The static constructor runs once before first use, so the shared instance is built a
        /// single time.
        /// </summary>
        static Beeper()
        {
            pSyncObject = new Object();
            instance = new Beeper();
        }
        public static Beeper Instance
        {
            get
            {
                // Only one thread at a time can access this.
                lock (pSyncObject)
                {
                    return instance;
                }
            }
        }

        #endregion     

        public Beeper()
        {
        }        

        public void Play()
        {
            // BuzzerPlay's ms parameter receives 10 here.
            if (Enabed)
                BuzzerPlay(10);
        }

        public void Set()
        {
            if (Enabed)
                SetBuzzer();
        }

        public void Reset()
        {
            if (Enabed)
                ResetBuzzer();
        }
    }
}
