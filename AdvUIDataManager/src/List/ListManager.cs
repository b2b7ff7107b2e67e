/*
 * An abstract wrapper that forwards showing, closing, disposing and a few settings to a List.Form.
 * A subclass must assign Form before any member is used, or each call fails on a null form.
 */
using System.Windows.Forms;
using Resco.UIElements;
using Resco.VirtualCollections;

namespace AdvUIDataManager.List
{
    public abstract class ListManager
    {
        protected AdvUIDataManager.List.Form Form
        {
            get;
            set;
        }

        virtual public void ShowList()
        {
            this.Form.Show();
        }

        /// <summary>
        /// Blocks until the form closes; CloseFormOnSelectedItem can end it on an item click.
        /// </summary>
        virtual public DialogResult ShowListDialog()
        {
            DialogResult dialogResult = this.Form.ShowDialog();

            return dialogResult;
        }

        /// <summary>
        /// Disposing the form also detaches the handlers it wired up.
        /// </summary>
        public void Dispose()
        {
            Form.Dispose();
        }

        public void Close()
        {
            Form.Close();
        }

        public string Caption
        {
            set
            {
                this.Form.Caption = value;
            }
            get
            {
                return this.Form.Caption;
            }
        }

        public int PageItemsNumber
        {
            set
            {
                // Zero or negative values are ignored by the form.
                this.Form.PageItemsNumber = value;
            }
            get
            {
                return this.Form.PageItemsNumber;
            }
        }

        public bool CloseFormOnSelectedItem
        {
            set
            {
                // Also updates the form's command buttons immediately.
                this.Form.CloseFormOnSelectedItem = value;
            }
            get
            {
                return this.Form.CloseFormOnSelectedItem;
            }
        }
    }
}
