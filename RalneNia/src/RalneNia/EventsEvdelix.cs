namespace RalneNia
{
    using System;
    using System.Data;

    /// <summary>
	/// Contains the Events class
	/// </summary>
    public static class Events
    {
		public delegate void SumSettingChangedHandler();

        /// <summary>
        /// Occurs when sum setting changes
        /// </summary>
		public static event SumSettingChangedHandler SumSettingChanged;

        /// <summary>
        /// Raises SumSettingChanged. Does nothing when no handler is attached, so it may be called
        /// at any time.
        /// </summary>
        public static void OnSumSettingChanged()
        {
            if (SumSettingChanged != null)
            {
                SumSettingChanged();
            }
        }

        /// <summary>
        /// Occurs when configuration log prints
        /// </summary>
        public static event EventHandler<PrintConfigLogEventArgs> PrintConfigLogEvent;

        /// <summary>
        /// Only code inside this assembly can raise the event, but any caller can subscribe.
        /// </summary>
        internal static void OnPrintConfigLog(PrintConfigLogEventArgs e)
        {
            if (PrintConfigLogEvent != null)
            {
                // The sender is always null because the event is static. Handlers must read
                // everything from the event args.
                PrintConfigLogEvent(null, e);
            }
        }
    }

    /// <summary>
    /// Print Configuration Log event, used by EVDELIX plugin
    /// </summary>
    public class PrintConfigLogEventArgs : EventArgs
    {
        /// <summary>
        /// Log record header data
        /// </summary>
        public DataTable HeaderTable { get; internal set; }

        /// <summary>
        /// Log record detail data
        /// </summary>
        public DataTable DetailTable { get; internal set; }
    }
}
