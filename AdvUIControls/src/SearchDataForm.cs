/*
 * A full-screen dialog where the user picks one field to search by and types the search text. The
 * caller sets FieldList, which rebuilds one radio button per field. The caller may then set
 * Caption, SearchBy and SearchFor, shows the form, and reads SearchBy and SearchFor back after the
 * OK result from Search; Close returns Cancel. Checking a radio button copies that field's data
 * type into the text box, so the input follows the selected field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;

namespace AdvUIControls
{
    public partial class SearchDataForm : Form
    {
        public SearchDataForm()
            :base()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts and images replace the
            // designer's placeholder values.
            initResources();
        }

        private void initResources()
        {
            uiLabelSearchBy.Text = AdvUIControls.Resource.uiLabelSearchBy;
            uiLabelSearchFor.Text = AdvUIControls.Resource.uiLabelSearchFor;
            uiButtonClose.Image = Resource.Close;
            uiButtonClose.Text = Resource.uiButtonBack;
            uiButtonSearch.Image = Resource.Search;
            uiButtonSearch.Text = Resource.uiButtonSearch;
        }

        public List<Searching_Field> FieldList
        {
            set
            {
                uiUniformGridFields.Children.Clear();

                // A null or empty list leaves the grid with no buttons, so SearchBy then returns
                // null.
                if (value == null || value.Count == 0)
                    return;

                // One row per field in a single column; each button's width is taken from the cell
                // width at this moment, minus 10.
                uiUniformGridFields.Rows = value.Count;

                for (int i = 0; i < value.Count; i++)
                {
                    AdvUIRadioButton rb = new AdvUIRadioButton();
                    rb.RoundedCornerRadius = 10;
                    rb.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.None;
                    rb.AutoSize = false;
                    rb.Font = new Font("Tahoma", 16F, FontStyle.Regular);
                    rb.AutoColors = true;
                    rb.IsFocusable = false;
                    rb.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 1, 1, 1, 1, uiUniformGridFields.CellSize.Width - 10, 50);
                    rb.Name = value[i].FieldName;
                    rb.Text = value[i].FieldLocalizedText;
                    // The Tag carries the field's data type for uiRadioButton_CheckedChanged to
                    // read back.
                    rb.Tag = value[i].FieldType;
                    rb.CheckedChanged += new EventHandler(uiRadioButton_CheckedChanged);
                    uiUniformGridFields.Children.Add(rb);
                }
                if (uiUniformGridFields.Children.Count > 0)
                {
                    ((AdvUIRadioButton)uiUniformGridFields.Children[0]).Checked = true;
                    // Only the right-hand outer corners are rounded. With three fields, the first
                    // gets TopRight, the last BottomRight and the middle one none; a single field
                    // gets both.
                    if (uiUniformGridFields.Children.Count > 1)
                    {
                        uiUniformGridFields.Children[0].RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight;
                        uiUniformGridFields.Children[uiUniformGridFields.Children.Count - 1].RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRight;
                    }
                    else
                        uiUniformGridFields.Children[0].RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
                }
            }
        }

        private void uiRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking events are ignored. Any button sharing the sender's name applies the
            // sender's Tag, so with unique names the sender alone sets DataType.
            if (((AdvUIRadioButton)sender).Checked)
            {
                for (int i = 0; i < uiUniformGridFields.Children.Count; i++)
                {
                    if (((AdvUIRadioButton)uiUniformGridFields.Children[i]).Name == ((AdvUIRadioButton)sender).Name)
                    {
                        uiTextBoxSearchFor.DataType = (AdvUITextBox.DataTypeEnum)((AdvUIRadioButton)sender).Tag;
                    }
                }
            }

        }

        public string Caption
        {
            get { return uiCaptionData.Text; }
            set { uiCaptionData.Text = value; }
        }

        public string SearchBy
        {
            get
            {
                // Returns the Name, which is the FieldName, of the first checked button, or null
                // when none is checked.
                for (int i = 0; i < uiUniformGridFields.Children.Count; i++)
                {
                    if (((AdvUIRadioButton)uiUniformGridFields.Children[i]).Checked)
                        return ((AdvUIRadioButton)uiUniformGridFields.Children[i]).Name;
                }
                return null;
            }
            set
            {
                // Needs FieldList set first. The button whose name equals value is checked and
                // every other gets Checked false, so a name matching nothing sets none.
                for (int i = 0; i < uiUniformGridFields.Children.Count; i++)
                {
                    if (((AdvUIRadioButton)uiUniformGridFields.Children[i]).Name == value)
                    {
                        ((AdvUIRadioButton)uiUniformGridFields.Children[i]).Checked = true;
                    }
                    else
                    {
                        ((AdvUIRadioButton)uiUniformGridFields.Children[i]).Checked = false;
                    }
                }
            }
        }

        public string SearchFor
        {
            get { return uiTextBoxSearchFor.Text; }
            set { uiTextBoxSearchFor.Text = value; }
        }

        private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void uiButtonSort_Click(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SearchDataForm_Load(object sender, EventArgs e)
        {
            uiTextBoxSearchFor.SetVirtualKeyboard(new AdvKeyboard(this));
        }

    }

    /// <summary>
    /// A field name paired with the text shown for it; the name becomes the radio button's Name and
    /// is what SearchBy returns.
    /// </summary>
    public class Sorting_Field
    {
        public Sorting_Field(string fieldName, string fieldLocalizedText)
        {
            FieldName = fieldName;
            FieldLocalizedText = fieldLocalizedText;
        }

        public string FieldName
        {
            get;
            set;
        }

        public string FieldLocalizedText
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Adds the data type that FieldList stores in each radio button's Tag and that the text box
    /// adopts when that button is checked.
    /// </summary>
    public class Searching_Field : Sorting_Field
    {
        public Searching_Field(string fieldName, string fieldLocalizedText, AdvUITextBox.DataTypeEnum fieldType)
            : base(fieldName, fieldLocalizedText)
        {
            FieldType = fieldType;
        }

        public AdvUITextBox.DataTypeEnum FieldType
        {
            get;
            set;
        }
    }

}
