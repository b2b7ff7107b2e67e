/*
 * Lets the user edit the host, user name, password and port of the object set as DataContext, and
 * test a connection. The text boxes inside the grid are bound by property name, so DataContext
 * must reach the grid for edits to flow back to the object as each character changes.
 */
using System;
using AdvUIControls;
using Resco.UIElements;
using Resco.Controls.MessageBox;

namespace FtpClient.Config
{
    /// <summary>
    /// User control used to set FTP parameters.
    /// </summary>
    partial class ConfigPanel : UIUserPanel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigPanel" /> class.
        /// </summary>
        public ConfigPanel()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the fixed texts set by
            // the designer.
            initResources();
        }

        private void initResources()
        {
            uiButtonTest.Text = Localization.Resource.uiButtonTest;
            uiLabelHost.Text = Localization.Resource.uiLabelHost;
            uiLabelPassword.Text = Localization.Resource.uiLabelPassword;
            uiLabelPort.Text = Localization.Resource.uiLabelPort;
            uiLabelUserName.Text = Localization.Resource.uiLabelUserName;
        }

        /// <summary>
        /// Used for binding virtual keyboard.
        /// </summary>
        public AdvKeyboard Keyboard
        {
            set
            {
                // One keyboard instance is shared by all four text boxes.
                uiTextBoxHost.SetVirtualKeyboard(value);
                uiTextBoxPassword.SetVirtualKeyboard(value);
                uiTextBoxPort.SetVirtualKeyboard(value);
                uiTextBoxUserName.SetVirtualKeyboard(value);
            }
        }

        /// <summary>
        /// Binds a provided object as an UI data source.
        /// </summary>
        public override object DataContext
        {
            get
            {
                return base.DataContext;
            }
            set
            {
                base.DataContext = value;
                // The bindings live on the grid's children, so the grid gets the same object as
                // the panel.
                uiGridPanelParameters.DataContext = value;
            }
        }

        private void uiButtonTest_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                FTP ftp = new FTP();
                ftp.Connected += new FTPConnectedHandler(ftp_Connected);
                ftp.BeginConnect();
            }
            catch (Exception ex)
            {
                // Failures while creating or starting the connection are only logged; success is
                // reported by ftp_Connected, which shows a message and then disconnects.
                Log.LogFile.ReportError(ex);
            }
        }

        private void ftp_Connected(FTP source)
        {
            MessageBoxEx.Show("Test OK");
            source.Disconnect();
        }
    }
}
