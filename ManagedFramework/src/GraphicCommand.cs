namespace ManagedFramework
{
    /// <summary>
    /// Opens the framework's own screens for the menus of the plugins (the Tools menu) and of
    /// the system configuration. Each screen is modal: the call returns once it is closed.
    /// </summary>
    public class GraphicCommand
    {
        /// <summary>
        /// The system configuration menu (mail, buzzer, log, access level, serial ports,
        /// hardware, date and time, devices log, metrology).
        /// </summary>
        public static void ShowConfigurationForm()
        {
            using (Configuration.SystemForm form = new Configuration.SystemForm())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The test menu (print test, card reader, inputs and outputs, printer status, mail).
        /// </summary>
        public static void ShowTestMenu()
        {
            using (Device.Test.TestMenu form = new Device.Test.TestMenu())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// The date and time screen; OK sets the system clock.
        /// </summary>
        public static void ShowDataTimeForm()
        {
            using (AdvUIControls.DateTimeComponent.DateTimeForm form = new AdvUIControls.DateTimeComponent.DateTimeForm())
            {
                form.ShowDialog();
            }
        }
    }
}
