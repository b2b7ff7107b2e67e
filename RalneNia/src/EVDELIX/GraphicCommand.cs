namespace EVDELIX
{
	using System;
    using System.Windows.Forms;

	using RalneNia.Graphic;

    /// <summary>
    /// Class GraphicCommand.
    /// </summary>
    public class GraphicCommand
    {
        /// <summary>
        /// Type of login
        /// </summary>
        public enum Login
        {
            /// <summary>
            /// Login failed
            /// </summary>
            Denied = 0,
            /// <summary>
            /// Yearly login
            /// </summary>
            Yearly = 1,
            /// <summary>
            /// One-shot login
            /// </summary>
            OneShot = 2
        }

        /// <summary>
        /// Type of login form
        /// </summary>
        public enum ModeForm
        {
            /// <summary>
            /// Show form to allow or deny yearly access
            /// </summary>
            Yearly,
            /// <summary>
            /// Show form to allow or deny one-shot access (and yearly login)
            /// </summary>
            OneShot,
            /// <summary>
            /// Show form to allow or deny yearly or one-shot access
            /// </summary>
            All
        }

        /// <summary>
        /// Displays form "Login"
        /// </summary>
        /// <param name="LoginType">Type of login (output)</param>
        /// <param name="mode">Type of login form</param>
        /// <returns>Access granted (true or false)</returns>
        public static bool ShowYearPwdForm(ref Login LoginType, ModeForm mode)
        {
            // A new form is made on every call, so no choice from an earlier login carries over.
            YearPwdForm YPF = new YearPwdForm();

            YPF.Mode = mode;

            if (YPF.ShowDialog() == DialogResult.OK)
            {
                // LoginType is updated only when the dialog returns OK. Any other result,
                // including Cancel or closing the form, resets it to Denied.
                LoginType = YPF.LoginType;
                return true;
            }
            else
            {
                LoginType = Login.Denied;
                return false;
            }
        }

        /// <summary>
        /// Displays form "Metrological Mode-Metrological Info"
        /// </summary>
        public static void ShowMetroInfo()
        {
			MetroInfoForm MIF = new MetroInfoForm();
            // Init runs before ShowDialog so the data is loaded before the form is drawn.
            MIF.Init();	// Use Init method to advance load
            MIF.ShowDialog();
        }

        /// <summary>
        /// Displays form "Law Seal"
        /// </summary>
        public static void ShowSeal()
        {
            LawForm LF = new LawForm();
			LF.Init();	// Use Init method to advance load
            LF.ShowDialog();
        }

        /// <summary>
        /// Displays form "Event Logger"
        /// </summary>
        public static void ShowEventLogger()
        {
            EventLoggerForm ELF = new EventLoggerForm();
            ELF.ShowDialog();
        }

        /// <summary>
        /// Displays form "Metrological mode - Menu"
        /// </summary>
        public static void ShowMetroMenu()
        {
            MetroMenuForm MMF = new MetroMenuForm();
            MMF.ShowDialog();
        }
    }
}
