/*
 * A full-screen dialog that prints data rows, either every item or a typed from/to range. The
 * caller fills in the caption, labels, sort, filter, layout name and the four delegates before
 * showing it. On Print the form asks SelectPrinterDelegate for a printer, fetches rows through
 * GetItemsDelegate or GetItemsRangeDelegate depending on the checked radio button, and hands them
 * to PrintDelegate.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Resco.UIElements;
using DesignPatterns;
using LogFile = Log.LogFile;

namespace AdvUIControls
{
    public partial class PrintDataForm : Form
    {
        #region Properties
        /// <summary>
        /// Sets the data type on both range boxes at once, so From and To accept the same kind of
        /// input.
        /// </summary>
        public AdvUITextBox.DataTypeEnum ItemsType { set { uiTextBoxFrom.DataType = value; uiTextBoxTo.DataType = value; } }

        public string Caption { set { uiCaptionData.Text = value; } }
        public string FromLabelText { set { uiLabelFrom.Text = value; } }
        public string ToLabelText { set { uiLabelTo.Text = value; } }

        public string SortBy { get; set; }
        public bool AscSorting { get; set; }
        public string Filter { get; set; }
        public string LayoutName { get; set; }

        public Func<string, bool, string, DataRow[]> GetItemsDelegate { get; set; }
        public Func<string, string, string, bool, DataRow[]> GetItemsRangeDelegate { get; set; }
        public Func<string, string, DataRow[], bool, object> PrintDelegate { get; set; }
        public Func<string> SelectPrinterDelegate { get; set; }
        #endregion

        public PrintDataForm()
        {
            InitializeComponent();
            initKeyboard();
            initResources();
        }

        private void initResources()
        {
            uiRadioButtonAll.Text = Resource.uiRadioButtonAll;
            uiRadioButtonRange.Text = Resource.uiRadioButtonRange;

            uiButtonClose.Image = Resource.Close;
            uiButtonClose.Text = Resource.uiButtonBack;

            uiButtonPrint.Image = Resource.Printer;
            uiButtonPrint.Text = Resource.uiButtonPrint;
        }

        private void initKeyboard()
        {
            // One keyboard instance is shared by both range text boxes.
            AdvKeyboard keyboard = new AdvKeyboard(this);
            uiTextBoxFrom.SetVirtualKeyboard(keyboard);
            uiTextBoxTo.SetVirtualKeyboard(keyboard);
        }

        private void uiButtonPrint_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Nothing prints unless the print and printer delegates and a layout name are all
                // set. Because C# evaluates arguments left to right, the printer is chosen before
                // the rows are fetched.
                if (PrintDelegate != null && SelectPrinterDelegate != null && !string.IsNullOrEmpty(LayoutName))
                {
                    if (uiRadioButtonAll.Checked && GetItemsDelegate != null)
                    {
                        PrintDelegate(SelectPrinterDelegate(), LayoutName, GetItemsDelegate(SortBy, AscSorting, Filter), true);
                    }
                    else if (uiRadioButtonRange.Checked && GetItemsRangeDelegate != null)
                    {
                        // The range boxes' raw text goes to the delegate as typed, with no checks
                        // here.
                        PrintDelegate(SelectPrinterDelegate(), LayoutName,
                            GetItemsRangeDelegate(uiTextBoxFrom.Text, uiTextBoxTo.Text, SortBy, AscSorting), true);
                    }
                }
            }
            catch (Exception ex)
            {
                // A throw from any delegate is shown here, and the form still closes below.
                LogFile.ShowError(ex);
            }

            // OK is returned even when nothing was printed or printing failed.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void uiRadioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. The range panel starts hidden and shows only
            // while Range is checked.
            uiGridPanelRange.Visible = uiRadioButtonRange.Checked;
        }
    }
}
