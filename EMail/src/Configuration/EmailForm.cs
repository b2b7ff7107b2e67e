/*
 * Shows a modal email-settings dialog built around an embedded panel. The constructor builds the
 * layout, attaches an on-screen keyboard to the panel, applies localized captions and then
 * initializes the panel. Save closes the dialog only if the panel's save succeeds; otherwise the
 * error is logged.
 */
using System;
using System.Windows.Forms;
using Path;
using AdvUIControls;
using Log;

namespace EMail.Configuration
{
    public partial class EmailForm : Form
    {
        public void InitKeyboard()            
        {
            pPnlEmail.Keyboard = new AdvKeyboard(this);
        }

        public static void ShowEmailConfigurationForm()
        { 
            EmailForm fm = new EmailForm();
            fm.ShowDialog();
        }

        #region Constructors

        internal EmailForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates pPnlEmail.
            InitKeyboard();
            this.initResources();
            this.pPnlEmail.Init();
        }

        #endregion

        #region Private Methods

        private void initResources()
        {
            // Replaces the designer captions "Close" and "Save".
            this.pBtnCancel.Text = Resource.pBtnCancel;
            this.pBtnSave.Text = Resource.pBtnSave;
        }

        #endregion

        #region Event Handlers
        private void uiButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }

        private void pBtnSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            try
            {
                // If Save throws, Close is skipped, so the dialog stays open with the entered
                // values.
                this.pPnlEmail.Save();
                this.Close();
            }
            catch (Exception exception)
            {
                LogFile.ReportError(exception);
            }
        }
        #endregion
    }
}
