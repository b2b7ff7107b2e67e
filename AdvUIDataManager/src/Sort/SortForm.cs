/*
 * Turns the generic editor form into a two-row sort dialog with a Sort button; confirming sets Yes
 * and closes, and SortManager's closing handler then reads the choice from the items.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using DesignPatterns;

using Resco.UIElements;
using AdvUIControls;

using Log;

namespace AdvUIDataManager.Sort
{
    class SortForm<T> : AdvUIDataManager.Editor.EditorForm<T> where T : EditableObject
    {
        protected override void Init()
        {
            this.HelpVisible = false;
            this.SaveNewItemVisible = false;

            this.RowsNumber = 2;

            //form font
            this.Font = new Font("Tahoma", 16, System.Drawing.FontStyle.Regular);

            //init the buttons
            this.SaveBtnImgIndex = 2;
            this.SaveBtnText = Resources.Resource.Sort;
        }

        protected override void uiButtonSaveClose_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Yes, not OK, marks a confirmed sort; errors are logged instead of thrown.
                this.DialogResult = DialogResult.Yes;
                this.Close();
            }
            catch (Exception ex) { LogFile.ShowError(ex); }
        }
    }
}
