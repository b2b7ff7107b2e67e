/*
 * Reads a barcode element from layout XML and renders it as a command string. The string is a "1B"
 * prefix, then a one-character symbology code, then either the row value from RTValue or a fixed
 * test label.
 */
namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
  using System.Xml;

  internal class BarcodeCMD : ACommand
  {
    private RTValue pRTvalue;
    private string pType = string.Empty;
    private string pTestLabel = string.Empty;

    /// <summary>
    /// The reader must sit on the barcode element: both attributes are read first, then Read
    /// advances to the next node, which RTValue consumes.
    /// </summary>
    public BarcodeCMD(string EnableFnc, XmlReader XmlCommand)
      : base(EnableFnc)
    {
      pType = XmlCommand.GetAttribute("Type");
      pTestLabel = XmlCommand.GetAttribute("TestLabel");
      XmlCommand.Read();
      pRTvalue = new RTValue(XmlCommand);
    }

    public override string GetCommand(System.Data.DataRow[] Rows, bool test)
    {
      string result = "1B";

      switch (pType)
      {
        case "ean8":
          result += "1";
          break;
        case "ean13":
          result += "2";
          break;
        case "indicod_ean13":
          result += "3";
          break;
        case "ean128":
          result += "4";
          break;
        case "code128":
          result += "5";
          break;
        case "code39":
          result += "6";
          break;
        case "itf2of5":
          result += "7";
          break;
        // An unknown or missing type yields "-" as the code rather than failing.
        default:
          result += "-";
          break;
      }

      if (!test)
      {
        result += pRTvalue.GetValue(Rows);
      }
      else
      {
        // E.g. type code128 in test mode with label ABC gives "1B5ABC".
        result += pTestLabel;
      }

      return result;
    }
  }
}
