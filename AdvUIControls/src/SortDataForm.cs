/*
 * Sort dialog: the caller sets Caption and FieldList, may preset SortBy and Ascending, shows the
 * form, and reads SortBy and Ascending back when the result is OK. FieldList builds one radio
 * button per field in a single-column grid, keyed by field name and labelled with the localised
 * text, and checks the first one. SortBy only works on buttons that already exist, so FieldList
 * must be set before it. Sort closes with OK and Close closes with Cancel; neither reads the
 * selection, which stays in the radio buttons.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Resco.UIElements;
using AdvUIControls.Messagebox;

namespace AdvUIControls
{
    public partial class SortDataForm : Form
    {
        public SortDataForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that resource strings and images replace the
            // designer's placeholder text and images.
            initResources();
        }

        private void initResources()
        {
            uiLabelOrderAs.Text = Resource.uiLabelOrderAs;
            uiLabelOrderBy.Text = Resource.uiLabelOrderBy;
            uiRadioButtonAscending.Text = Resource.uiRadioButtonAscending;
            uiRadioButtonDescending.Text = Resource.uiRadioButtonDescending;
            uiButtonClose.Text = Resource.uiButtonBack;
            uiButtonClose.Image = Resource.Close;
            uiButtonSort.Text = Resource.uiButtonSort;
            uiButtonSort.Image = Resource.View_sort;
        }

        public List<Sorting_Field> FieldList
        {
            set
            {
                // Old buttons are cleared first, so a null or empty list leaves the grid empty and
                // SortBy then returns null.
                uiUniformGridFields.Children.Clear();

                if (value == null || value.Count == 0)
                    return;

                // One row per field in the single-column grid; for example, 4 fields give 4 rows.
                uiUniformGridFields.Rows = value.Count;

                for (int i = 0; i < value.Count; i++)
                {
                    AdvUIRadioButton item1 = new AdvUIRadioButton();

                    item1.RoundedCornerRadius = 10;
                    item1.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.None;

                    item1.AutoSize = false;
                    item1.Font = new Font("Tahoma", 16.0f, FontStyle.Regular);
                    item1.AutoColors = true;

                    item1.IsFocusable = false;

                    // Width is the grid's current cell width minus 10, read after Rows is set;
                    // height is fixed at 50.
                    item1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 1, 1, 1, 1, uiUniformGridFields.CellSize.Width - 10, 50);
                    // Name carries the field name that SortBy returns; Text is only what is
                    // displayed.
                    item1.Name = value[i].FieldName;
                    item1.Text = value[i].FieldLocalizedText;
                    uiUniformGridFields.Children.Add(item1);
                }

                // This is true whenever the list was non-empty, and the first field becomes the
                // default sort.
                if (uiUniformGridFields.Children.Count > 0)
                {
                    ((AdvUIRadioButton)uiUniformGridFields.Children[0]).Checked = true;

                    // With several buttons, only the first gets a top-right corner and the last a
                    // bottom-right corner; a single button gets both right corners.
                    if (uiUniformGridFields.Children.Count > 1)
                    {
                        uiUniformGridFields.Children[0].RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRightRoundedCorner;
                        uiUniformGridFields.Children[uiUniformGridFields.Children.Count-1].RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.BottomRightRoundedCorner;
                    }
                    else
                    {
                        uiUniformGridFields.Children[0].RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.RightRoundedCorner;
                    }
                }
            }
        }

        public string Caption
        {
            get
            {
                return uiCaptionData.Text;
            }
            set
            {
                uiCaptionData.Text = value;
            }
        }

        public string SortBy
        {
            get
            {
                // Returns the Name of the first checked button, or null when none is checked or
                // the list is empty.
                for (int i = 0; i < uiUniformGridFields.Children.Count; i++)
                    if (((AdvUIRadioButton)uiUniformGridFields.Children[i]).Checked)
                        return uiUniformGridFields.Children[i].Name;

                return null;
            }
            set
            {
                // Checks the button whose Name equals value and unchecks the rest, so an unknown
                // or null value leaves none checked.
                for (int i = 0; i < uiUniformGridFields.Children.Count; i++)
                {
                    if (((AdvUIRadioButton)uiUniformGridFields.Children[i]).Name == value)
                        ((AdvUIRadioButton)uiUniformGridFields.Children[i]).Checked = true;
                    else
                        ((AdvUIRadioButton)uiUniformGridFields.Children[i]).Checked = false;
                }
            }
        }
        public bool Ascending
        {
            get
            {
                return uiRadioButtonAscending.Checked;
            }
            set
            {
                // Sets both buttons so the pair stays opposite: true checks Ascending and unchecks
                // Descending.
                uiRadioButtonAscending.Checked = value;
                uiRadioButtonDescending.Checked = !value;
            }
        }

        private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // The result is set before Close so the caller sees Cancel; the selection is left as
            // it is.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void uiButtonSort_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // OK tells the caller to read SortBy and Ascending.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
