/*
 * Builds DetailView editor items for table columns and tags each one with an Item that records
 * which table and column it belongs to. The public CreateItem overloads switch on the column
 * type's EnumCode and hand off to a private CreateItem overload per type. That overload picks the
 * editor class and copies limits, format, default and null settings from the type description.
 * Afterwards the item's Name is set to "table.column" and its Tag to a new Item. The DataTable
 * overload also runs InitItem, which takes the label and data binding from the DataColumn and
 * resets the look through DefaultFormatItem.
 */
using System;
using System.Drawing;
using Resco.Controls.DetailView;
using System.Windows.Forms;
using System.Data;
using ManagedFramework.Sys.DataTypes;

namespace ManagedFramework.Windows.Forms
{
    /// <summary>
    /// Bezeichner für eine Spalte (table.column).
    /// </summary>
    public class Item
    {
        #region Variablen
        /// <summary>
        /// The table and column this instance identifies; they are set only through the
        /// constructors and are read-only afterwards.
        /// </summary>
        private string tableName;
        private string columnName;
        /// <summary>
        /// Visibility and enable settings are held as strings and stay null unless the
        /// four-argument constructor or the setters provide them.
        /// </summary>
        private string visible;
        private string enabled;
        /// <summary>
        /// The access level is -1 until a caller sets one; Tag objects made by SetTag keep -1.
        /// </summary>
        private int pAccessLevel = -1;
        #endregion

        #region Zugriffsmethoden
        /// <summary>
        /// Leaves Visible and Enabled null; this is the form SetTag uses for Tag objects.
        /// </summary>
        public Item(string tableName, string columnName)
        {
            this.tableName = tableName;
            this.columnName = columnName;
        }

        public Item(string tableName, string columnName, string visible, string enabled)
        {
            this.tableName = tableName;
            this.columnName = columnName;
            this.visible = visible;
            this.enabled = enabled;
        }

        public string TableName
        {
            get { return this.tableName; }
        }

        public string ColumnName
        {
            get { return this.columnName; }
        }

        public string Visible
        {
            get { return this.visible; }
            set { this.visible = value; }
        }

        public string Enabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }

        public int AccessLevel
        {
            get { return pAccessLevel; }
            set { pAccessLevel = value; }
        }
        #endregion

        #region DetailView Initialisation
        /// <summary>
        /// Artikelformatierung (Reset).
        /// </summary>
        /// <param name="item">Artikel</param>
        public static void DefaultFormatItem(Resco.Controls.DetailView.Item item)
        {
            // Uses a fixed height of 35 with automatic height turned off for both the text and the
            // label.
            item.Height = 35;
            item.AutoHeight = false;
            item.LabelAutoHeight = false;
            //Texteinstellungen
            item.LabelWidth = -1;
            item.Style = RescoItemStyle.LabelTop;
            item.TextAlign = HorizontalAlignment.Right;
            item.TextFont = new System.Drawing.Font("Thaoma", 12, FontStyle.Bold);
            item.LabelFont = new System.Drawing.Font("Thaoma", 10, FontStyle.Regular);
            item.LabelAlignment = HorizontalAlignment.Right;
            // LabelWidth is first set to -1 and then to 150, so the item ends with a label width
            // of 150.
            item.LabelWidth = 150;
            item.LabelBackColor = SystemColors.Window;
            item.LabelForeColor = SystemColors.WindowText;
            item.TextForeColor = SystemColors.WindowText;
            item.TextBackColor = SystemColors.Window;
            //Rahmen
            if (item is ItemCheckBox)
            {
                // Check boxes get a visible frame and are centred vertically; every other item
                // type gets a line border.
                item.ItemBorder = ItemBorder.Visible;
                item.LineAlign = VerticalAlignment.Middle;
            }
            else
                item.ItemBorder = ItemBorder.Line;
        }

        /// <summary>
        /// Headerformatierung.
        /// </summary>
        /// <param name="item">ItemTextBox</param>
        public static void FormatHeader(ItemTextBox item)
        {
            // Turns a text box into a read-only section header drawn in the highlight colours.
            item.Height = 20;
            item.LabelFont = new System.Drawing.Font("Thaoma", 9, FontStyle.Bold);
            item.ItemBorder = ItemBorder.None;
            item.TextAlign = HorizontalAlignment.Left;
            item.TextForeColor = SystemColors.HighlightText;
            item.TextBackColor = SystemColors.Highlight;
            item.ReadOnly = true;
            // The item's current Text becomes its label, so Text must be filled before this call.
            item.Label = item.Text;
            item.LabelBackColor = SystemColors.Highlight;
            item.LabelForeColor = SystemColors.HighlightText;
            item.LabelAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Item mit Werten der DataTable vorbereiten.
        /// </summary>
        /// <param name="item">abzufüllender Artikel</param>
        /// <param name="column">DataTable</param>
        public static void InitItem(Resco.Controls.DetailView.Item item, DataColumn column)
        {
            // Binds the item to the column: Name and DataMember both take the column name and the
            // caption becomes the label; the default formatting that follows overwrites size,
            // fonts, colours and border set earlier.
            item.Label = column.Caption;
            item.Name = column.ColumnName;
            item.DataMember = column.ColumnName;

            //Default Formatierung
            DefaultFormatItem(item);
        }
        #endregion

        #region DetailView Instantiierung
        /// <summary>
        /// Detailview Artikel generieren.
        /// </summary>
        /// <param name="tableName">Tabellenname</param>
        /// <param name="columnName">Spaltenname</param>
        /// <returns>generierter Artikel</returns>
        public static Resco.Controls.DetailView.Item CreateItem(string tableName, string columnName)
        {
            // Always produces a text box whatever the column holds; unlike the typed overloads it
            // sets only the Name and no Tag.
            Resco.Controls.DetailView.Item item;

            item = new ItemTextBox();

            item.Name = tableName + "." + columnName;
            return item;
        }

        /// <summary>
        /// Detailview Artikel generieren.
        /// </summary>
        /// <param name="columnType">ColumnTypData.</param>
        /// <param name="tableName">Name Datatable.</param>
        /// <param name="columnName">Spaltenname.</param>
        /// <returns>DetalView Item.</returns>
        public static Resco.Controls.DetailView.Item CreateItem(IType columnType, string tableName, string columnName)
        {
            Resco.Controls.DetailView.Item item = null;

            // Each case casts columnType to the concrete type for its EnumCode, so an IType whose
            // EnumCode does not match its class makes the cast throw InvalidCastException.
            switch (columnType.EnumCode)
            {

                #region Bool
                // Bool needs no settings from the type, so the parameterless overload builds a
                // check box.
                case CB_EnumType.Bool:
                    item = CreateItem();
                    break;
                #endregion

                #region Enum
                case CB_EnumType.Enum:
                    item = CreateItem((EnumType)columnType);
                    break;
                #endregion

                #region Short
                case CB_EnumType.Short:
                    item = CreateItem((ShortType)columnType);
                    break;
                #endregion

                #region Int
                case CB_EnumType.Int:
                    item = CreateItem((IntType)columnType);
                    break;
                #endregion

                #region Long
                case CB_EnumType.Long:
                    item = CreateItem((LongType)columnType);
                    break;
                #endregion

                #region Float
                case CB_EnumType.Float:
                    item = CreateItem((FloatType)columnType);
                    break;
                #endregion

                #region Double
                case CB_EnumType.Double:
                    item = CreateItem((DoubleType)columnType);
                    break;
                #endregion

                #region Decimal
                case CB_EnumType.Decimal:
                    item = CreateItem((DecimalType)columnType);
                    break;
                #endregion

                #region String
                case CB_EnumType.String:
                    item = CreateItem((StringType)columnType);
                    break;
                #endregion

                #region Password
                case CB_EnumType.Password:
                    item = CreateItem((PasswordType)columnType);
                    // CreateItem(PasswordType) returns an ItemPassword, so this cast succeeds; the
                    // password item receives the column as parameter name and the table as
                    // component name.
                    ItemPassword passwordItem = item as ItemPassword;
                    passwordItem.ParameterName = columnName;
                    passwordItem.ComponentName = tableName;
                    break;
                #endregion

                #region DateTime
                case CB_EnumType.DateTime:
                    item = CreateItem((DateTimeType)columnType);
                    break;
                #endregion

                #region Date
                case CB_EnumType.Date:
                    item = CreateItem((DateType)columnType);
                    break;
                #endregion

                #region Time
                case CB_EnumType.Time:
                    item = CreateItem((TimeType)columnType);
                    break;
                #endregion

                #region Weight
                case CB_EnumType.Weight:
                    item = CreateItem((WeightUMType)columnType);
                    break;
                #endregion

                #region Image
                case CB_EnumType.Image:
                    item = CreateItem((ImageType)columnType);
                    break;
                #endregion

                #region Link
                case CB_EnumType.Link:
                    item = CreateItem((LinkType)columnType);
                    break;
                #endregion

                #region RemoteService
                case CB_EnumType.RemoteService:
                    item = CreateItem((RemoteServiceType)columnType);
                    break;
                #endregion

                #region LocalService
                case CB_EnumType.LocalService:
                    item = CreateItem((LocalServiceType)columnType);
                    break;
                #endregion

                #region List
                case CB_EnumType.List:
                    item = CreateItem((ListType)columnType);
                    break;
                #endregion
            }
            // An EnumCode with no case leaves item null; Name and Tag are then skipped and null is
            // returned.
            if (item != null)
            {
                //Name setzen
                item.Name = tableName + "." + columnName;

                //Tag setzen
                SetTag(tableName, columnName, item);
            }
            return item;
        }

        /// <summary>
        /// Detailview Artikel generieren.
        /// </summary>
        /// <param name="columnType">ColumnTypData.</param>
        /// <param name="tableName">Name Datatable.</param>
        /// <param name="columnName">Spaltenname.</param>
        /// <returns>DetalView Item.</returns>
        public static Resco.Controls.DetailView.Item CreateItem(IType columnType, DataTable table, string columnName)
        {
            // Uses the same mapping as the overload above, but takes the table name from the
            // DataTable and adds two steps: the remote service alias and the column binding
            // through InitItem.
            Resco.Controls.DetailView.Item item = null;

            switch (columnType.EnumCode)
            {
                #region Bool
                case CB_EnumType.Bool:
                    item = CreateItem();
                    break;
                #endregion

                #region Enum
                case CB_EnumType.Enum:
                    item = CreateItem((EnumType)columnType);
                    break;
                #endregion

                #region Short
                case CB_EnumType.Short:
                    item = CreateItem((ShortType)columnType);
                    break;
                #endregion

                #region Int
                case CB_EnumType.Int:
                    item = CreateItem((IntType)columnType);
                    break;
                #endregion

                #region Long
                case CB_EnumType.Long:
                    item = CreateItem((LongType)columnType);
                    break;
                #endregion

                #region Float
                case CB_EnumType.Float:
                    item = CreateItem((FloatType)columnType);
                    break;
                #endregion

                #region Double
                case CB_EnumType.Double:
                    item = CreateItem((DoubleType)columnType);
                    break;
                #endregion

                #region Decimal
                case CB_EnumType.Decimal:
                    item = CreateItem((DecimalType)columnType);
                    break;
                #endregion

                #region String
                case CB_EnumType.String:
                    item = CreateItem((StringType)columnType);
                    break;
                #endregion

                #region Password
                case CB_EnumType.Password:
                    item = CreateItem((PasswordType)columnType);
                    ItemPassword passwordItem = item as ItemPassword;
                    passwordItem.ParameterName = columnName;
                    passwordItem.ComponentName = table.TableName;
                    break;
                #endregion

                #region DateTime
                case CB_EnumType.DateTime:
                    item = CreateItem((DateTimeType)columnType);
                    break;
                #endregion

                #region Date
                case CB_EnumType.Date:
                    item = CreateItem((DateType)columnType);
                    break;
                #endregion

                #region Time
                case CB_EnumType.Time:
                    item = CreateItem((TimeType)columnType);
                    break;
                #endregion

                #region Weight
                case CB_EnumType.Weight:
                    item = CreateItem((WeightUMType)columnType);
                    break;
                #endregion

                #region Image
                case CB_EnumType.Image:
                    item = CreateItem((ImageType)columnType);
                    break;
                #endregion

                #region Link
                case CB_EnumType.Link:
                    item = CreateItem((LinkType)columnType);
                    break;
                #endregion

                #region RemoteService
                case CB_EnumType.RemoteService:
                    item = CreateItem((RemoteServiceType)columnType);

                    //Alias initialisieren
                    ItemRemoteServiceComboBox remoteServiceItem = item as ItemRemoteServiceComboBox;
                    string aliasColumnName = ((RemoteServiceType)columnType).AliasParameterName;
                    // The alias sub-item is bound to the table column named by AliasParameterName
                    // and gets the default formatting; that column must exist in the table, since
                    // InitItem reads its Caption.
                    InitItem(remoteServiceItem.ItemAlias, table.Columns[aliasColumnName]);

                    break;
                #endregion

                #region LocalService
                case CB_EnumType.LocalService:
                    item = CreateItem((LocalServiceType)columnType);
                    break;
                #endregion

                #region List
                case CB_EnumType.List:
                    item = CreateItem((ListType)columnType);
                    break;
                #endregion
            }

            // InitItem runs after this block and outside the null check, so the EnumCode must have
            // a case and columnName must be a column of the table. InitItem sets Name to the bare
            // column name, so "Orders.Weight" becomes "Weight"; the returned item's Name then
            // holds only the column, while its Tag keeps both table and column.
            if (item != null)
            {
                //Name setzen
                item.Name = table.TableName + "." + columnName;

                //Tag setzen
                SetTag(table.TableName, columnName, item);
            }

            //Artikel mit den Werten der Tabelle initialisieren
            InitItem(item, table.Columns[columnName]);

            return item;
        }
        #endregion

        #region Helper
        /// <summary>
        /// The Tag gets a new Item with Visible and Enabled null and access level -1, so code
        /// holding a DetailView item can recover its table and column from Tag.
        /// </summary>
        private static void SetTag(string tableName, string columnName, Resco.Controls.DetailView.Item item)
        {
            Item componentName = new Item(tableName, columnName);
            item.Tag = componentName;
        }
        #endregion


        #region Item Factory
        /// <summary>
        /// Weight columns use an ItemWeight that shows the type's Format.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(WeightUMType item)
        {
            ItemWeight retValue = new ItemWeight();
            retValue.DisplayFormat = item.Format;
            return retValue;
        }


        /// <summary>
        /// Builds a time-only picker without a drop-down that allows an empty value; unlike the
        /// date overloads it takes no Format from the type.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(TimeType item)
        {
            Resco.Controls.DetailView.ItemTouchDateTime retValue = new ItemTouchDateTime();

            retValue.ShowDropDown = false;
            retValue.DateTimeStyle = RescoDateTimePickerStyle.Time;
            retValue.TimePickerMinuteInterval = 60;
            retValue.AllowNoneDate = true;

            return retValue;
        }

        /// <summary>
        /// Date and DateTime differ only in DateTimeStyle; both take the type's Format and allow an
        /// empty value.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(DateType item)
        {
            Resco.Controls.DetailView.ItemTouchDateTime retValue = new ItemTouchDateTime();

            retValue.Format = item.Format;
            retValue.ShowDropDown = false;
            retValue.AllowNoneDate = true;
            retValue.DateTimeStyle = RescoDateTimePickerStyle.Date;

            return retValue;
        }

        private static Resco.Controls.DetailView.Item CreateItem(DateTimeType item)
        {
            Resco.Controls.DetailView.ItemTouchDateTime retValue = new ItemTouchDateTime();

            retValue.Format = item.Format;
            retValue.ShowDropDown = false;
            retValue.AllowNoneDate = true;
            retValue.DateTimeStyle = RescoDateTimePickerStyle.DateTime;

            return retValue;
        }

        /// <summary>
        /// The combo box is built from the service name and the Local flag and uses the drop-down
        /// list style.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(RemoteServiceType item)
        {
            ItemRemoteServiceComboBox retValue = new ItemRemoteServiceComboBox(item.RemoteServiceName, item.Local);
            retValue.DropDownStyle = RescoComboBoxStyle.DropDownList;
            return retValue;
        }

        private static Resco.Controls.DetailView.Item CreateItem(ImageType item)
        {
            ItemImage retValue = new ItemImage();
            retValue.DisplayFormat = item.Format;
            return retValue;
        }

        /// <summary>
        /// String columns become text boxes limited to the type's Length in characters.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(StringType item)
        {
            Resco.Controls.DetailView.ItemTextBox retValue = new ItemTextBox();
            retValue.DisplayFormat = item.Format;
            retValue.MaxLength = item.Length;
            return retValue;
        }

        private static Resco.Controls.DetailView.Item CreateItem(PasswordType item)
        {
            ItemPassword retValue = new ItemPassword();

            retValue.DisplayFormat = item.Format;

            return retValue;
        }

        /// <summary>
        /// Decimal limits are assigned directly, and the default is converted by
        /// CB_Convert.ToDecimalNumber.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(DecimalType item)
        {
            Resco.Controls.DetailView.ItemNumeric retValue = new ItemNumeric();

            retValue.DecimalPlaces = item.InitNumDecimal;
            retValue.Maximum = item.Max;
            retValue.Minimum = item.Min;
            retValue.DisplayFormat = item.Format;
            retValue.ShowArrows = false;

            // A null or empty Default leaves the control's own initial value in place, here and in
            // the other numeric overloads.
            if (!string.IsNullOrEmpty(item.Default))
                retValue.NumericValue = ManagedFramework.Utility.CB_Convert.ToDecimalNumber(item.Default);

            retValue.AllowNoneValue = item.Nullable;

            // NoneText takes the text of NullValue, or an empty string when NullValue is null,
            // while AllowNoneValue follows Nullable; the other numeric overloads repeat this.
            if (item.NullValue != null)
                retValue.NoneText = item.NullValue.ToString();
            else
                retValue.NoneText = string.Empty;

            retValue.Increment = (decimal) item.Increment;

            return retValue;
        }

        private static Resco.Controls.DetailView.Item CreateItem(DoubleType item)
        {
            Resco.Controls.DetailView.ItemNumeric retValue = new ItemNumeric();

            retValue.DecimalPlaces = item.InitNumDecimal;

            // Convert.ToDecimal throws for doubles beyond the decimal range, so larger limits are
            // clamped: Max = 1e30 gives decimal.MaxValue (about 7.9e28), while Max = 1000 gives
            // 1000.
            if (item.Max > (double)decimal.MaxValue)
                retValue.Maximum = decimal.MaxValue;
            else
                retValue.Maximum = Convert.ToDecimal(item.Max);

            if (item.Min < (double)decimal.MinValue)
                retValue.Minimum = decimal.MinValue;
            else
                retValue.Minimum = Convert.ToDecimal(item.Min);

            retValue.DisplayFormat = item.Format;

            // decimal.Parse reads Default with the current culture and throws on text that is not
            // a number.
            if (!string.IsNullOrEmpty(item.Default))
                retValue.NumericValue = decimal.Parse(item.Default);

            retValue.AllowNoneValue = item.Nullable;

            if (item.NullValue != null)
                retValue.NoneText = item.NullValue.ToString();
            else
                retValue.NoneText = string.Empty;

            retValue.Increment = (decimal)item.Increment;

            return retValue;
        }

        private static Resco.Controls.DetailView.Item CreateItem(FloatType item)
        {
            Resco.Controls.DetailView.ItemNumeric retValue = new ItemNumeric();

            retValue.DecimalPlaces = item.InitNumDecimal;

            // Applies the same clamping as the double overload, with the comparison done in float.
            if (item.Max > (float)decimal.MaxValue)
                retValue.Maximum = decimal.MaxValue;
            else
                retValue.Maximum = Convert.ToDecimal(item.Max);

            if (item.Min < (float)decimal.MinValue)
                retValue.Minimum = decimal.MinValue;
            else
                retValue.Minimum = Convert.ToDecimal(item.Min);

            retValue.DisplayFormat = item.Format;

            // The default is parsed as a float and only then converted to decimal, so it carries
            // float precision.
            if (!string.IsNullOrEmpty(item.Default))
                retValue.NumericValue = Convert.ToDecimal(float.Parse(item.Default));

            retValue.AllowNoneValue = item.Nullable;

            if (item.NullValue != null)
                retValue.NoneText = item.NullValue.ToString();
            else
                retValue.NoneText = string.Empty;

            // Increment also passes through float before it is converted to decimal.
            retValue.Increment = Convert.ToDecimal((float)item.Increment);

            return retValue;
        }

        /// <summary>
        /// Integer types show no decimal places and take Max and Min without clamping; a Default
        /// that is not a whole number in range makes Parse throw.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(LongType item)
        {
            Resco.Controls.DetailView.ItemNumeric retValue = new ItemNumeric();

            retValue.DecimalPlaces = 0;
            retValue.Maximum = item.Max;
            retValue.Minimum = item.Min;
            retValue.DisplayFormat = item.Format;

            if (!string.IsNullOrEmpty(item.Default))
                retValue.NumericValue = (long)long.Parse(item.Default);

            retValue.AllowNoneValue = item.Nullable;

            if (item.NullValue != null)
                retValue.NoneText = item.NullValue.ToString();
            else
                retValue.NoneText = string.Empty;

            retValue.Increment = (long)item.Increment;

            return retValue;
        }

        /// <summary>
        /// Uses the same settings as the long overload, parsing Default with int.Parse; setting
        /// Increment before NoneText does not change the result.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(IntType item)
        {
            Resco.Controls.DetailView.ItemNumeric retValue = new ItemNumeric();

            retValue.DecimalPlaces = 0;
            retValue.Maximum = item.Max;
            retValue.Minimum = item.Min;
            retValue.DisplayFormat = item.Format;

            if (!string.IsNullOrEmpty(item.Default))
                retValue.NumericValue = (int)int.Parse(item.Default);

            retValue.AllowNoneValue = item.Nullable;
            retValue.Increment = (int)item.Increment;

            if (item.NullValue != null)
                retValue.NoneText = item.NullValue.ToString();
            else
                retValue.NoneText = string.Empty;
            return retValue;
        }

        /// <summary>
        /// Short values fit the decimal limits and Increment directly, so no casts are needed here.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(ShortType item)
        {
            Resco.Controls.DetailView.ItemNumeric retValue = new ItemNumeric();

            retValue.DecimalPlaces = 0;
            retValue.Maximum = item.Max;
            retValue.Minimum = item.Min;
            retValue.DisplayFormat = item.Format;

            if (!string.IsNullOrEmpty(item.Default))
                retValue.NumericValue = short.Parse(item.Default);

            retValue.AllowNoneValue = item.Nullable;

            if (item.NullValue != null)
                retValue.NoneText = item.NullValue.ToString();
            else
                retValue.NoneText = string.Empty;

            retValue.Increment = item.Increment;

            return retValue;
        }

        /// <summary>
        /// The combo box holds the EnumItem objects themselves; DisplayMember "Translated" and
        /// ValueMember "Value" make it show each item's Translated property and bind to its Value.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(EnumType enumType)
        {
            Resco.Controls.DetailView.ItemComboBox retValue = new ItemComboBox();

            retValue.DropDownStyle = RescoComboBoxStyle.DropDownList;

            foreach (EnumItem item in enumType.Items)
            {
                retValue.Add(item);
            }

            retValue.DisplayMember = "Translated";
            retValue.ValueMember = "Value";

            return retValue;
        }

        /// <summary>
        /// For Bool, builds a two-state check box on the left with a visible frame that is not
        /// stretched over both lines; DefaultFormatItem later sets the same visible border for
        /// check boxes.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem()
        {
            Resco.Controls.DetailView.ItemCheckBox retValue = new ItemCheckBox();

            //Checkbox position (links, rechts, übergross)
            retValue.CheckBoxLocation = RescoCheckBoxLocation.Left;

            //wenn true versucht er es über beide Zeilen zu ziehen
            retValue.FitToHeight = false;

            retValue.QuickChange = true;

            //zustandswechseln auf drei teste (nicht schön, sollte wenn nicht nötig nicht gesetzt werden)
            retValue.ThreeState = false;

            //Rahmen um itemline
            retValue.ItemBorder = ItemBorder.Visible;

            return retValue;
        }

        /// <summary>
        /// Link columns fill an ItemLinkComboBox from the type's Items exactly as enum columns do.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(LinkType linkType)
        {
            Resco.Controls.DetailView.ItemComboBox retValue = new ItemLinkComboBox();

            retValue.DropDownStyle = RescoComboBoxStyle.DropDownList;

            foreach (EnumItem item in linkType.Items)
            {
                retValue.Add(item);
            }

            retValue.DisplayMember = "Translated";
            retValue.ValueMember = "Value";

            return retValue;
        }

        /// <summary>
        /// Local services pass only ServiceName to their combo box.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(LocalServiceType item)
        {
            Resco.Controls.DetailView.ItemComboBox retValue = new ItemLocalServiceComboBox(item.ServiceName);
            retValue.DropDownStyle = RescoComboBoxStyle.DropDownList;
            return retValue;
        }

        /// <summary>
        /// List columns pass their whole ListType to ItemListComboBox.
        /// </summary>
        private static Resco.Controls.DetailView.Item CreateItem(ListType item)
        {
            Resco.Controls.DetailView.ItemComboBox retValue = new ItemListComboBox(item);
            retValue.DropDownStyle = RescoComboBoxStyle.DropDownList;
            return retValue;
        }
        #endregion    
    }
}
