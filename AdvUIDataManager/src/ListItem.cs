/*
 * Turns a text box item into a picker: clicking the control opens a paged string list dialog and
 * writes the chosen string back as the text. A StringListManager is built when the control is
 * created and receives the list data, page size, item size and header caption. Later StringData
 * assignments are passed on to it.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Drawing;
using AdvUIDataManager.Items;
using DesignPatterns;
using AdvUIDataManager.Editor;
using DBLib.DataManager;
using System.Drawing;
using AdvUIDataManager.List;

namespace AdvUIDataManager
{
    public class ListItem : TextBoxItem
    {
        private StringListManager pManager;

        public event EventHandler ListShowing;

        private string[] pStringData;
        /// <summary>
        /// Number of items per dialog page; it starts at 6.
        /// </summary>
        private int pPageItemsNumber = 6;
        
        protected override UIControl CreateUIControl()
        {
            UIControl uc = base.CreateUIControl();

            uc.Click += uiControl_Click;

            pManager = new StringListManager();
            pManager.StringData = StringData;
            pManager.PageItemsNumber = PageItemsNumber;
            pManager.UIItemSize = UIItemSize;

            pManager.Caption = HeaderText;

            return uc;
        }
        
        /// <summary>
        /// Raises ListShowing, passes the current text as the preselected entry, then stores the
        /// manager's selection after ShowListDialog returns; any exception is logged rather than
        /// rethrown.
        /// </summary>
        private void uiControl_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                //sanity
                if (ListShowing != null) ListShowing(this, null);

                //set selected item
                pManager.SelectedItem = UIControl.Text;

                //start dialog
                pManager.ShowListDialog();

                //save new value
                UIControl.Text = pManager.SelectedItem;
            }
            catch (Exception xcp) { Log.LogFile.ShowError(xcp); }
        }

        public override void Dispose()
        {
            this.UIControl.Click -= uiControl_Click;
            this.pManager.Dispose();

            base.Dispose();
        }

        public string[] StringData
        {
            get { return pStringData; }
            set 
            { 
                pStringData = value;
                // Before the control exists there is no manager, so the value is only kept here
                // and copied in by CreateUIControl.
                if (pManager != null) pManager.StringData = value;
            }
        }

        public int PageItemsNumber
        {
            get { return pPageItemsNumber; }
            set
            {
                // Zero or negative values are ignored and the previous size is kept; setting -3
                // leaves 6.
                if (value <= 0) return;
                pPageItemsNumber = value;
            }
        }
        
        public Size? UIItemSize { get; set; }
    }
}
