namespace ManagedFramework.Device.Printer.Command
{
    /// <summary>
    /// Interfaccia di un comando di stampa.
    /// </summary>
    public interface ICommand
    {
        /// <summary>
        /// Enabled and Marker are strings, and Name identifies the command kind.
        /// </summary>
        string Enabled
        {
            get;
            set;
        }

        string Marker
        {
            get;
            set;
        }

        CommandName Name
        {
            get;
        }
    }
}
