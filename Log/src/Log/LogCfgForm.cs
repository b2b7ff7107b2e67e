using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Resco.UIElements;
using Resco.Controls.KeyboardPro;

using Log.Configuration.Localization;


namespace Log
{
    /// <summary>
    /// Class used for editing logging parameters.
    /// </summary>
    internal partial class LogCfgForm : Form
    {
        private KeyboardPro pKeyboardPro;

        /// <summary>
        /// Default construtor.
        /// </summary>
        public LogCfgForm()
        {
            // Owner drawn components and theming.
            this.InitializeComponent();
            // Must follow InitializeComponent, since the controls exist only after it, and it
            // replaces the designer texts with localized ones.
            this.initResources();

            // Setup the RescoKeyboard.
            this.pKeyboardPro = new KeyboardPro(this);
            this.pKeyboardPro.DisableFxEdit = true;
            this.pKeyboardPro.GestureMode = GestureModeType.Stop;
            this.pKeyboardPro.PanelPlacement = PanelPlacementType.Bottom;
            this.pKeyboardPro.TapNotification = "No Sound";
            this.pKeyboardPro.Skin = "CustomSkin";
            this.pKeyboardPro.Layout = "Layout_Text";

            // Setting up the fonts of the combo box lists.
            this.pComboEmailLVL.ListView.Font = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboEmailLVL.ListView.SelectedFont = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboDisplayLVL.ListView.Font = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboDisplayLVL.ListView.SelectedFont = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboFileLVL.ListView.Font = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboFileLVL.ListView.SelectedFont = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboPath.ListView.Font = new Font("Tahoma", 16, FontStyle.Regular);
            this.pComboPath.ListView.SelectedFont = new Font("Tahoma", 16, FontStyle.Regular);

            // Intializing combo boxes.
            this.pComboFileLVL.StringData = 
                new string[] { DebugLVL.ERROR.ToString(), DebugLVL.TRACE.ToString(), DebugLVL.DEBUG.ToString(), DebugLVL.INFO.ToString(), DebugLVL.WARNING.ToString(), DebugLVL.FATAL.ToString() };
            // Replaces the localized text initResources just gave this combo, so it shows ERROR
            // until the data context is bound below.
            this.pComboFileLVL.Text = DebugLVL.ERROR.ToString();
            // The display list offers only ERROR, WARNING and FATAL, the same three the designer
            // gives the e-mail combo.
            this.pComboDisplayLVL.StringData =
                new string[] { DebugLVL.ERROR.ToString(), DebugLVL.WARNING.ToString(), DebugLVL.FATAL.ToString() };

            // Create devices list.
            List<string> l_LstDrives = Path.StorageDevice.GetDeviceList();
            // The external folder goes at index 0 so it heads the path list, ahead of the storage
            // devices.
            l_LstDrives.Insert(0, Path.EnvironmentInfo.Instance.ExternFolder);
            if (l_LstDrives != null && l_LstDrives.Count > 0)
                this.pComboPath.DataSource = l_LstDrives.ToArray();

            // Load the config file and bind it as data context.
            this.uiTabPanel1.DataContext = LogCfgManager.Instance.Load();
        }

        #region Private form events
        
        /// <summary>
        /// Close window without saving changes.
        /// </summary>
        /// <param name="sender"><see cref="object"/> that triggered the event.</param>
        /// <param name="e"><see cref="UIMouseEventArgs"/> the event arguments.</param>
        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            // The bindings update the LogCfg as the user edits, so closing here only skips writing
            // it through Save.
            this.Close();
        }

        /// <summary>
        /// Save changes then close window.
        /// </summary>
        /// <param name="sender"><see cref="object"/> that triggered the event.</param>
        /// <param name="e"><see cref="UIMouseEventArgs"/> the event arguments.</param>
        private void pBtnSave_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Close runs only after Save returns, so a failed save leaves the form open with
                // the edits in place.
                LogCfgManager.Instance.Save(this.uiTabPanel1.DataContext as LogCfg);
                this.Close();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }

        /// <summary>
        /// Show keyboard for text.
        /// </summary>
        /// <param name="sender"><see cref="object"/> that triggered the event.</param>
        /// <param name="e"><see cref="EventArgs"/> the event arguments.</param>
        private void text_GotFocus(object sender, EventArgs e)
        {
            // Shared by the To, Cc and Bcc text boxes.
            this.pKeyboardPro.Show(true);
        }

        /// <summary>
        /// Hide keyboard.
        /// </summary>
        /// <param name="sender"><see cref="object"/> that triggered the event.</param>
        /// <param name="e"><see cref="EventArgs"/> the event arguments.</param>
        private void pTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) or Escape (27) hides the keyboard; any other key leaves it shown.
            if (e.KeyChar == (char)13 || e.KeyChar == (char)27)
            {
                this.pKeyboardPro.Show(false);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Initializes user interface elements.
        /// </summary>
        private void initResources()
        {
            // General form labels.
            this.pLblTitle.Text     = Resource.pLblTitleLogForm;

            this.pBtnSave.Text      = Resource.pBtnSave;
            this.pBtnCancel.Text    = Resource.pBtnCancel;
            
            this.uiTabPage1.Text    = Resource.uiTabPage1;
            this.uiTabPage2.Text    = Resource.uiTabPage2;

            // uiTabPage1
            this.pLblFileLvl.Text       = Resource.pLblFileLvl;
            this.pComboFileLVL.Text     = Resource.pComboFileLVL;
            this.pLblDisplayLVL.Text    = Resource.pLblDisplayLVL;
            this.pLbLPath.Text          = Resource.pLbLPath;

            // uiTabPage2
            this.pLblEmail.Text             = Resource.pLblEmail;
            this.pLblEmailLVL.Text          = Resource.pLblEmailLVL;
            // Replaces the designer's default text "ERROR" with the localized one.
            this.pComboEmailLVL.Text        = Resource.pComboEmailLVL;
            this.pLblMailTo.Text            = Resource.pLblMailTo;
            this.pLblMailCc.Text            = Resource.pLblMailCc;
            this.pLblMailBcc.Text           = Resource.pLblMailBcc;
        }

        #endregion
    }
}
