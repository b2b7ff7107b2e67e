/*
 * Plain data classes that describe printer fields. AField carries the settings all fields share: a
 * kind name, a list of appends, a length, a character and a justification. Each subclass sets Name
 * to its own kind in its constructor and adds where its content comes from: fixed text, a catalog
 * value, a value given directly, or a catalog lookup by key. The Barcode variants add a decimal
 * separator. None of the classes contain any formatting or printing logic.
 */
using System.Collections.Generic;

namespace ManagedFramework.Device.Printer.Field
{
    public abstract class AField
    {
        private string name;
        /// <summary>
        /// The list starts empty rather than null, but the setter accepts any list, including null.
        /// </summary>
        private List<AAppend> append = new List<AAppend>();
        /// <summary>
        /// Until they are set, Len is 0, Character is '\0' and Justify holds its enum's default.
        /// </summary>
        private int len;
        private char character;
        private JustifySimpleType justify;

        #region Properties
        public string Name { get { return name; } set { name = value; } }
        public List<AAppend> Append { get { return append; } set { append = value; } }
        public int Len{ get { return len; } set { len = value; } }
        public char Character { get { return character; } set { character = value; } }
        public JustifySimpleType Justify { get { return justify; } set { justify = value; } }
        #endregion

        /// <summary>
        /// The protected constructor means only subclasses can be created.
        /// </summary>
        protected AField() { }
    }

    public class Text : AField 
    {
        /// <summary>
        /// Name acts as the kind tag. Base constructors run first, so a new TextBarcode ends up
        /// with "TextBarcode" after Text has set "Text".
        /// </summary>
        public Text() { Name = "Text"; }
    }

    public class TextBarcode : Text
    {
        /// <summary>
        /// Each Barcode class declares its own separator field because the three derive from
        /// different bases and share no barcode base.
        /// </summary>
        private DecimalSeparatorType separator;

        public TextBarcode() { Name = "TextBarcode"; }

        #region Properties
        public DecimalSeparatorType DecimalSeparator { get { return separator; } set { separator = value; } }
        #endregion
    }

    public class Value : AField
    {
        private string catalog;

        public Value() { Name = "Value"; }

        #region Properties
        public string Catalog { get { return catalog; } set { catalog = value; } }
        #endregion
    }

    public class DirectValue : AField
    {
        private string value;

        public DirectValue() { Name = "DirectValue"; }

        #region Properties
        /// <summary>
        /// The setter writes this.value because the setter's implicit value parameter hides the
        /// field of the same name.
        /// </summary>
        public string Value { get { return value; } set { this.value = value; } }
        #endregion
    }

    public class ValueBarcode : Value
    {
        private DecimalSeparatorType separator;

        public ValueBarcode() { Name = "ValueBarcode"; }

        #region Properties
        public DecimalSeparatorType DecimalSeparator { get { return separator; } set { separator = value; } }
        #endregion
    }

    public class DirectValueBarcode : DirectValue
    {
        private DecimalSeparatorType separator;

        public DirectValueBarcode() { Name = "DirectValueBarcode"; }

        #region Properties
        public DecimalSeparatorType DecimalSeparator { get { return separator; } set { separator = value; } }
        #endregion
    }

    /// <summary>
    /// Only the lookup parameters are stored here. How the catalog lookup is performed is not
    /// defined in this class.
    /// </summary>
    public class LookUpValue : AField
    {
        private string catalog;
        private string keyName;
        private string keyValue;
        private string keyCatalog;

        public LookUpValue() { Name = "LookUpValue"; }

        #region Properties
        public string Catalog { get { return catalog; } set { catalog = value; } }
        public string KeyName { get { return keyName; } set { keyName = value; } }
        public string KeyValue { get { return keyValue; } set { keyValue = value; } }
        public string KeyCatalog { get { return keyCatalog; } set { keyCatalog = value; } }
        #endregion
    }

    public class LookUpValueBarcode : LookUpValue
    {
        private DecimalSeparatorType separator;

        public LookUpValueBarcode() { Name = "LookUpValueBarcode"; }

        #region Properties
        public DecimalSeparatorType DecimalSeparator { get { return separator; } set { separator = value; } }
        #endregion
    }
}
