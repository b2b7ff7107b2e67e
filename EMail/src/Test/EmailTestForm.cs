/*
 * Lets the user edit To, Cc, Bcc, Subject and Text, send a test e-mail, and save the edits on
 * close. The constructor builds the designer layout, swaps in resource texts, shares one virtual
 * keyboard across the five text boxes and binds the grid to an object from ConfigTestRepository.
 * Send splits the address fields on semicolons and calls EMail.Client.Manager.SendEmail; Close
 * writes the bound object back through the repository.
 */
using System;
using System.Windows.Forms;
using AdvUIControls;
using Messagebox = AdvUIControls.Messagebox;
using Resco.UIElements;
using Log;


namespace EMail.Test
{
    #region EmailTestForm
    /// <summary>
    /// Implements the e-mail test form.
    /// </summary>
    public partial class EmailTestForm : Form
    {
        #region Data Members
        
        /// <summary>
        /// SelectByInstance on this repository supplies the bound object, and Update receives it
        /// back on Close.
        /// </summary>
        private ConfigTestRepository pRepository;

        #endregion


        #region Protected/Public Methods

        public static void ShowEmailTestForm()
        {
            EmailTestForm f = new EmailTestForm();
            f.ShowDialog();
        }
        #endregion

        #region Private Methods

        internal EmailTestForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it overwrites the designer's fixed texts.
            initResources();
            
            // A single keyboard instance is attached to all five text boxes.
            AdvKeyboard o_keyboard = new AdvKeyboard(this);
            this.pTxtMailBcc.SetVirtualKeyboard(o_keyboard);
            this.pTxtMailCc.SetVirtualKeyboard(o_keyboard);
            this.pTxtMailTo.SetVirtualKeyboard(o_keyboard);
            this.pTxtObject.SetVirtualKeyboard(o_keyboard);
            this.pTxtText.SetVirtualKeyboard(o_keyboard);

            if (pRepository == null)
            {
                pRepository = new ConfigTestRepository();
            }

            // The text boxes bind to the To, CC, Bcc, Subject and Text members of this object and
            // write back on each change, so it holds the edits that Close saves.
            this.uiGridPanel1.DataContext = pRepository.SelectByInstance();
        }


        private void initResources()
        {
            // initialize buttons
            this.pBtnMail.Text = Resource.pBtnMail;
            this.pLblMailBcc.Text = Resource.pLblMailBcc;
            this.pLblMailCc.Text = Resource.pLblMailCc;
            this.pLblMailTo.Text = Resource.pLblMailTo;
            this.pLblObject.Text = Resource.pLblObject;
            this.pLblText.Text = Resource.pLblText;
            this.uiButtonClose.Text = Resource.pBtnCancel;

            // initialize fieldnames
            this.uiCaption.Text = Resource.uiCaption;
        }


        private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // A data context that is not a ConfigTest becomes null through the as cast and is
                // passed to Update as null.
                pRepository.Update(this.uiGridPanel1.DataContext as ConfigTest);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }

            // Runs even after a failed save, so the form closes once the error has been shown.
            this.Close();
        }

        private void pBtnMail_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                string[] to;
                string[] cc;
                string[] bcc;
                bool retVal;

                // Split keeps empty and untrimmed parts: "a@x; b@y;" gives "a@x", " b@y" and "",
                // and an empty box gives one empty string.
                to = pTxtMailTo.Text.Split(';');
                cc = pTxtMailCc.Text.Split(';');
                bcc = pTxtMailBcc.Text.Split(';');

                // A false result shows send_error, while an exception goes to ReportError without
                // either message.
                retVal = EMail.Client.Manager.SendEmail(to, cc, bcc, pTxtObject.Text, pTxtText.Text);

                if (retVal)
                {
                    Messagebox.OkMessage.ShowDialog(Resource.send_ok);
                }
                else
                {
                    Messagebox.OkMessage.ShowDialog(Resource.send_error);
                }
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }
        #endregion
    }
    #endregion
}
