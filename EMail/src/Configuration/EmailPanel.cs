/*
 * Builds the panel for outgoing mail settings: the constructor creates the controls, fills in the
 * label text from resources and offers three security modes. Init binds the grid panel to the
 * client service's shared setup object, and Save asks that service to update the setup.
 */
using System;
using System.Windows.Forms;
using AdvUIControls;
using Resco.UIElements;
using System.Resources;
using System.Drawing;

namespace EMail.Configuration
{
    /// <summary>
    /// User panel which allows configuration of the outgoing e-mail settings.
    /// </summary>
    internal partial class EmailPanel : Resco.UIElements.UIUserPanel
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EmailPanel()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the labels it fills.
            initResources();

            // These three strings are the whole list of security modes offered.
            pComboSecurity.DataSource = new string[] { "None", "SSL/TLS", "STARTTLS" };
            pComboSecurity.ListView.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            // The normal and selected rows both use the same 14-point font.
            pComboSecurity.ListView.SelectedFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
        }

        private void initResources() 
        {
            pLblFrom.Text = Resource.pLblFrom;
            pLblHost.Text = Resource.pLblHost;
            pLblParam_Ssl.Text = Resource.pLblParam_Ssl;
            pLblPort.Text = Resource.pLblPort;
            pLblPwd4.Text = Resource.pLblPwd4;
            pLblSender.Text = Resource.pLblSender;
            pLblTitle.Text = Resource.pLblTitle;
        }

        internal void Init()
        {
            uiGridPanel1.DataContext = EMail.Client.Service.Instance.Setup;
        }

        internal void Save()
        {
            try
            {
                EMail.Client.Service.Instance.UpdateSetup();
            }
            catch (Exception err)
            {
                // The failure is reported here and not rethrown, so callers of Save get no sign
                // that it failed.
                Log.LogFile.ShowError(err);
            }
        }

        /// <summary>
        /// Write-only, so the panel never gives the keyboard back; all five text fields, the
        /// password field included, get the same instance.
        /// </summary>
        public AdvKeyboard Keyboard
        {
            set
            {
                pTxtFrom.SetVirtualKeyboard(value);
                pTxtHost.SetVirtualKeyboard(value);
                pTxtPort.SetVirtualKeyboard(value);
                pTxtPwd.SetVirtualKeyboard(value);
                pTxtSender.SetVirtualKeyboard(value);
            }
        }
    }
}
