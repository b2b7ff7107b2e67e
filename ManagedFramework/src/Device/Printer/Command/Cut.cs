using System;
using ManagedFramework.Device.Printer.LayoutV2;

namespace ManagedFramework.Device.Printer.Command
{
    /// <summary>
    /// Command to cut printing paper.
    /// </summary>
    public class Cut : ICommand
    {
        /// <summary>
        /// Fixed to Cut, since there is no setter.
        /// </summary>
        private CommandName name = CommandName.Cut;
        /// <summary>
        /// Gets the name of the command.
        /// </summary>
        /// <value>Cut</value>
        public CommandName Name
        {
            get
            {
                return this.name;
            }
        }
        
        /// <summary>
        /// A full cut unless set to Partial.
        /// </summary>
        private CutType type = CutType.Full;

        /// <summary>
        /// Gets or sets the type of the cut.
        /// </summary>
        /// <value>
        /// The type of the cut. 
        /// <list type="Default">
        /// <description>Performs a full cut.</description>
        /// </list>
        /// <list type="Partial">
        /// <description>Performs a partial cut.</description>
        /// </list>
        /// </value>
        public CutType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// Null by default; only relevant for a partial cut.
        /// </summary>
        private string marker = null;

        /// <summary>
        /// Gets or sets the marker justification for partial cut.
        /// </summary>
        /// <value>The marker justification for partial cut.</value>
        public string Marker
        {
            get { return marker; }
            set { marker = value; }
        }
        
        /// <summary>
        /// Null by default. It is kept as a string because it may hold a constant or an InfoCabinet
        /// reference that becomes a bool only at runtime.
        /// </summary>
        private string enabled = null;

        /// <summary>
        /// Gets or sets the variable enabler. Can be a constant bool value (true/false) or an InfoCabinet object.
        /// </summary>
        /// <value>
        /// The value of this variable indicates, if this command will be executed or ignored.
        /// At runtime this must be a bool value.
        /// </value>
        /// <example>
        /// This example shows how to use this command.
        /// <code>
        /// <![CDATA[
        /// public void PrintBill()
        /// {
        ///     using (LayoutPrint layout = new LayoutPrint("Bill.bpl"))
        ///     {
        ///         Cut cut = new Cut();
        ///         cut.Enabled = false;
        ///         cut.Type = CutType.Partial;
        ///         cut.Marker = "<";
        ///         layout.Add(CommandName.Cut, cut);
        ///         layout.Print();
        ///     }
        /// }
        /// ]]>
        /// </code>
        /// </example>
        public string Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        } 
    }
}
