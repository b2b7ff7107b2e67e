/*
 * Turns the generic editor form into a four-row search dialog whose Save button reads Search;
 * confirming closes with Yes without saving, and the close button closes with Cancel.
 */
using Resco.UIElements;
using System.Windows.Forms;
using System.Drawing;

using Log;
using DesignPatterns;

namespace AdvUIDataManager.Search
{
    class SearchForm<T> : AdvUIDataManager.Editor.EditorForm<T> where T : EditableObject
    {
        protected override void Init()
        {
            this.HelpVisible = false;
            this.SaveNewItemVisible = false;

            this.RowsNumber = 4;

            //form font
            this.Font = new Font("Tahoma", 16, System.Drawing.FontStyle.Regular);

            //init the buttons
            this.SaveBtnImgIndex = 1;
            this.SaveBtnText = Resources.Resource.Search;
        }

        override internal bool Save()
        {
            // No data is written; Save only records the result and reports success.
            pDialogResult = DialogResult.Yes;

            return true;
        }

        override protected void uiButtonSaveClose_Click(object sender, UIMouseEventArgs e)
        {
            // Closes with the Yes that Save sets; the editor's handler would turn it into OK.
            Save();
            this.Close();
        }

        override protected void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            // Set before closing so callers can tell a cancelled search from a confirmed one.
            pDialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
