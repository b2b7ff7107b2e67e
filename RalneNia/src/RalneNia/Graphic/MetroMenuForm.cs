/*
 * Borderless, maximized menu form whose buttons open metrological views. The info and event-logger
 * buttons go through EVDELIX.GraphicCommand with a wait cursor and error logging, while the two
 * alibi-memory buttons call EVDELIX.EVDELIX directly without either.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Resco.Controls.MessageBox;


using Log;

namespace RalneNia.Graphic
{
    internal partial class MetroMenuForm : Form
    {
        internal MetroMenuForm()
        {
            InitializeComponent();
            // Settings is reached through the type, so these fonts apply to message boxes shown
            // from anywhere once this form is built.
            MessageBoxEx.Settings.TextFont = new Font("Tahoma", 16F, FontStyle.Regular);
            MessageBoxEx.Settings.TitleFont = new Font("Tahoma", 16F, FontStyle.Regular);
        }

        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Close();
        }

        private void pMetroInfo_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                EVDELIX.GraphicCommand.ShowMetroInfo();
            }
            catch (Exception ex)
            {
                // The exception goes to LogFile.ShowError instead of propagating, which lets the
                // cursor reset below run.
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }
        private void pBtnEventLogger_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                EVDELIX.GraphicCommand.ShowEventLogger();
            }
            catch (Exception ex)
            {
                // Same as the info button: failures are logged, not rethrown, so the cursor is
                // still restored.
                LogFile.ShowError(ex);
            }
            Cursor.Current = Cursors.Default;
        }

        private void uiButtonAlibiMemory_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            EVDELIX.EVDELIX.ShowAll();
        }

        private void uiButtonDeleteAlibiMem_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            EVDELIX.EVDELIX.Delete();
        }

    }
}
