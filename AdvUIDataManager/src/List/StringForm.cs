/*
 * Shows a string array in a list view, paged or whole, and records which string the user selects.
 * form_Load builds a ScrollString over the array and fills the first view. tableCmd_Click swaps in
 * the slice for each paging button and refreshes the page caption. SelectedItem holds both the
 * initial choice and the user's current pick.
 */
using AdvUIDataManager.List;
using Log;
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AccessLvl;
using Resco.UIElements;

namespace AdvUIDataManager.List
{
    class StringForm : Form
    {
        /// <summary>
        /// StringData must be assigned before the form loads; form_Load and the paging buttons read
        /// it directly.
        /// </summary>
        string[] pStringData = null;
        string pSelectedItem = null;

        public string[] StringData
        {
            get { return pStringData; }
            set { pStringData = value; }
        }

        public string SelectedItem
        {
            get { return pSelectedItem; }
            set { pSelectedItem = value; }
        }

        /// <summary>
        /// Passes straight through to the list view's item size; null is allowed.
        /// </summary>
        public Size? UIItemSize
        {
            get { return WrapDataView.ItemSize; }
            set { WrapDataView.ItemSize = value; }
        }
  
        /************************************ General Events **********************************/

        protected override void form_Load(object sender, EventArgs e)
        {
            try
            {              
                // A new pager is built on each load from the current array and page size.
                ScrollDataManager = new ScrollString(PageItemsNumber);
                ((ScrollString)ScrollDataManager).DataSource = pStringData;

                TableCmd.ButtonNextCmdEnabled = false;

                // Paging applies only for a positive page size. For example, 25 strings at 10 per
                // page first show strings 0 to 9, and the caption is computed from all 25. At zero
                // or below the whole array is shown.
                if (PageItemsNumber > 0)
                {
                    WrapDataView.DataSource = pStringData.Take(PageItemsNumber);
                    CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(pStringData.Length);
                }
                else
                {
                    WrapDataView.DataSource = pStringData;
                }

                // Restores the initial selection before the handler is attached, so this
                // assignment never passes through selectedItemChanged.
                WrapDataView.SelectedItem = pSelectedItem;
                WrapDataView.SelectedItemChanged += selectedItemChanged;
            }
            catch (Exception exc)
            {
                // Load errors are logged and the form stays open.
                Log.LogFile.ShowError(exc);
            }
        }

        void selectedItemChanged(object sender, EventArgs e)
        {
            // The cast holds because the view's items come from the string array.
            pSelectedItem = (string)WrapDataView.SelectedItem;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaches the handler attached in form_Load before the base disposes the form.
            WrapDataView.SelectedItemChanged -= selectedItemChanged;
            base.Dispose(disposing);
        }

        protected override void tableCmd_Click(TableCmd.Button buttonClick)
        {
            try
            {
                // For each paging button, a null slice means the pager did not move, so the view
                // and caption stay as they were.
                IEnumerable pData;
                switch (buttonClick)
                {
                    case TableCmd.Button.NEXT:
                        pData = ((ScrollString)ScrollDataManager).LoadNextPage();

                        if (pData != null)
                        {
                            WrapDataView.DataSource = pData;
                            // The caption is recomputed from the full array length, not the slice.
                            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(StringData.Length);
                        }

                        break;
                    case TableCmd.Button.PREV:                      
                        pData = ((ScrollString)ScrollDataManager).LoadPrevPage();

                        if (pData != null)
                        {
                            WrapDataView.DataSource = pData;
                            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(StringData.Length);
                        }

                        break;
                    case TableCmd.Button.LAST:
                        pData = ((ScrollString)ScrollDataManager).LoadLastPage();

                        if (pData != null)
                        {
                            WrapDataView.DataSource = pData;
                            CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(StringData.Length);
                        }
                        break;
                    case TableCmd.Button.FIRST:

                        pData = ((ScrollString)ScrollDataManager).LoadFirstPage();

                        if (pData != null)
                        {
                             WrapDataView.DataSource = pData;
                             CaptionPage = ScrollDataManager.GetPagesNumberStringFormat(StringData.Length);
                        }
                        break;
                    case TableCmd.Button.CLOSE:
                        // Closing leaves SelectedItem holding the last pick for the caller to
                        // read.
                        Close();
                        break;
                }
            }
            catch (Exception exc)
            {
                Log.LogFile.ShowError(exc);
            }
        }

        /// <summary>
        /// Empty body: closing runs no further code here.
        /// </summary>
        protected override void form_Closed(object sender, EventArgs e)
        {
        }

    }
}
