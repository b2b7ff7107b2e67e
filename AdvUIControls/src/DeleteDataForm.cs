/*
 * Shows a borderless, maximized dialog that deletes either all items or a from/to code range,
 * through delegates the caller supplies, and then reports how many were removed. The caller sets
 * the caption, labels, text box data type and delegates before showing it; the form holds no data
 * of its own. Both radio buttons toggle the range panel, which starts hidden. Delete closes with
 * OK whether or not anything ran, while Close returns Cancel.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Controls.MessageBox;
using Log;
using Resco.Drawing;
using System.Drawing;
using Resco.Controls.DesignerSupport;
using Resco.UIElements.Controls;
namespace AdvUIControls
{
    public partial class DeleteDataForm : Form
    {
        #region properties

        /// <summary>
        /// Write-only; both text boxes get the same data type, so the two bounds are entered alike.
        /// </summary>
        public AdvUITextBox.DataTypeEnum ItemsType
        {
            set
            {
                uiTextBoxFrom.DataType = value;
                uiTextBoxTo.DataType = value;
            }
        }

        public string Caption
        {
            set { uiCaptionData.Text = value; }
        }

        public string FromLabelText
        {
            set { uiLabelFrom.Text = value; }
        }

        public string ToLabelText
        {
            set { uiLabelTo.Text = value; }
        }
        /// <summary>
        /// Returns the number of items removed; if it is null, choosing all items deletes nothing.
        /// </summary>
        public Func<int> DeleteAllItemsDelegate { get; set; }
        /// <summary>
        /// Receives the raw from and to texts, unparsed and unchecked, and returns the number
        /// removed.
        /// </summary>
        public Func<string, string, int> DeleteItemsRangeDelegate { get; set; }

        #endregion properties

        #region constructor
        public DeleteDataForm()
        {
            InitializeComponent();
            initKeyboard();
            initResources();
        }

        #endregion constructor

        #region private
        private void initResources()
        {
            uiRadioButtonAll.Text = Resource.uiRadioButtonAll;
            uiRadioButtonRange.Text = Resource.uiRadioButtonRange;

            uiButtonClose.Image = Resource.Close;
            uiButtonClose.Text = Resource.uiButtonBack;
            uiButtonDelete.Image = Resource.Trash;
            uiButtonDelete.Text = Resource.uiButtonDelete;
        }

        private void initKeyboard()
        {
            // One keyboard instance is shared by both text boxes.
            AdvKeyboard virtualKeyboard = new AdvKeyboard(this);
            uiTextBoxFrom.SetVirtualKeyboard(virtualKeyboard);
            uiTextBoxTo.SetVirtualKeyboard(virtualKeyboard);
        }

        private void uiButtonDelete_Click(object sender, UIMouseEventArgs e)
        {
            // Stays null when no delegate ran or the delegate threw, so no count message is shown.
            int? deletedCount = null;

            try
            {
                if (uiRadioButtonAll.Checked && DeleteAllItemsDelegate != null)
                {
                    deletedCount = DeleteAllItemsDelegate();
                }
                else if (uiRadioButtonRange.Checked && DeleteItemsRangeDelegate != null)
                {
                    deletedCount = DeleteItemsRangeDelegate(uiTextBoxFrom.Text, uiTextBoxTo.Text);
                }
            }
            catch (Exception ex)
            {
                // The error is only logged; the form still closes with OK below.
                LogFile.ShowError(ex);
            }
            if (deletedCount.HasValue)
            {
                MessageBoxEx.Settings = new MessageBoxSettings()
                {
                    TextFont = new Font("Tahoma", 18f, FontStyle.Regular),
                    TitleFont = new Font("Tahoma", 18f, FontStyle.Bold)
                };
                MessageBoxEx.Show(string.Format("{0}: {1}", Resource.DeletedElement, deletedCount.ToString()));
            }
            // Reached on every path, even when nothing was deleted.
            this.DialogResult = DialogResult.OK;
            this.Close();       
        }

        private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void uiRadioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            // Handles changes from both radio buttons, so the range fields are visible only while
            // Range is checked.
            uiGridPanelRange.Visible = uiRadioButtonRange.Checked;
        }

        #endregion private
    }
}
