/*
 * Holds one value source read from a layout XML element and turns it into text at print time. The
 * constructor picks the kind from the element name and stores its attributes. GetValue then
 * returns literal text, a localized resource, a function result, or a column of the matching data
 * row.
 */
using System.Xml;
using System.Data;

namespace ManagedFramework.Device.Printer.LayoutV2.Command
{
    internal class RTValue
    {
        private enum ValueType
        { TXT, RSX, FNC, DBS }
        private ValueType pVType;

        private string pValue1 = string.Empty;
        private string pValue2 = string.Empty;

        /// <summary>
        /// Reads only the reader's current element and does not advance it. An element name other
        /// than the four listed leaves the kind at TXT (the enum's first member) and the value
        /// empty, so GetValue returns an empty string. A missing attribute makes GetAttribute
        /// return null.
        /// </summary>
        public RTValue(XmlReader XmlCommand)
        {
            switch (XmlCommand.Name)
            {
                case "Txt":
                    this.pVType = ValueType.TXT;
                    this.pValue1 = XmlCommand.GetAttribute("Value");
                    break;
                case "Rsx":
                    this.pVType = ValueType.RSX;
                    this.pValue1 = XmlCommand.GetAttribute("Value");
                    break;
                case "Fnc":
                    this.pVType = ValueType.FNC;
                    this.pValue1 = XmlCommand.GetAttribute("Value");
                    break;
                case "Dbs":
                    this.pVType = ValueType.DBS;
                    this.pValue1 = XmlCommand.GetAttribute("Catalog");
                    this.pValue2 = XmlCommand.GetAttribute("Column");
                    break;
            }
        }

        /// <summary>
        /// Rows is read only for the DBS kind.
        /// </summary>
        public string GetValue(DataRow[] Rows)
        {
            switch (this.pVType)
            {
                case ValueType.FNC:
                    string var;
                    // Any exception from the lookup, or from ToString on a null result, yields an
                    // empty string.
                    try
                    {
                        var = Utility.RetrieveResource.Instance.GetFunction(this.pValue1).ToString();
                    }
                    catch
                    {
                        var = "";
                    }
                    return var;
                case ValueType.RSX:
                    return Windows.Forms.Utility.Instance.GetLocalizableText(this.pValue1);
                case ValueType.DBS:
                    // Returns the first row whose table name equals the stored catalog, read at
                    // the stored column; no match gives an empty string. For example, catalog
                    // "Order" and column "Total" return the Total of the first row from table
                    // "Order".
                    foreach (DataRow pRow in Rows)
                    {
                        if (pRow.Table.TableName == this.pValue1)
                        {
                            return pRow[this.pValue2].ToString();
                        }
                    }
                    return string.Empty;
                default:
                    return this.pValue1;
            }
        }
    }
}
