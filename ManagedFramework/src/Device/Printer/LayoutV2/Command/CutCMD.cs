using System.Data;
using System.Xml;

namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
    /// <summary>
    /// Paper cut: "1C" followed by "P" for a partial cut (Type="Partial") or "F" for a full cut.
    /// </summary>
    class CutCMD : ACommand
    {
        private string pType = string.Empty;

        public CutCMD(string EnableFnc, XmlReader XmlCommand)
            : base(EnableFnc)
        {
            this.pType = XmlCommand.GetAttribute("Type");
        }

        public override string GetCommand(DataRow[] Rows, bool test)
        {
            return "1C" + (pType == "Partial" ? "P" : "F");
        }
    }
}
