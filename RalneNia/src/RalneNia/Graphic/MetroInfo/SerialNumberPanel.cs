/*
 * Shows the instrument's serial number in an editable box and asks for a yearly password before
 * allowing edits. Init fills the box, enables it only when MetroVersionManager.IsLegalInstrument
 * is false, and starts the embedded UISeal. From then on the UISeal's SealChanged event keeps the
 * box's Enabled state in step. Close removes that subscription and stops the seal, so each Init
 * needs a matching Close.
 */
using Resco.Controls.CommonControls;
using Resco.UIElements;
using Resco.Drawing;

namespace RalneNia.Graphic.MetroInfo
{
    partial class SerialNumberPanel : UIUserPanel
    {
        /// <summary>
        /// Set once the password form succeeds; nothing in this class clears it, so later clicks
        /// skip the prompt while the panel exists.
        /// </summary>
        private bool insertedPassword = false;
        private static readonly string CFG_FILE = Path.EnvironmentInfo.Instance.SystemFolder + "\\cfgpwd.txt";

        public SerialNumberPanel()
        {
            InitializeComponent();
        }

        public void Close()
        {            
            this.pUiSeal.SealChanged -= new UISeal.SealChangedHandler(pUiSeal_SealChanged);
            this.pUiSeal.Stop();
        }

        public void Init()
        {
            this.pTxtSerial.Text = MetroVersionManager.SerialNumber;
            this.pTxtSerial.Enabled = !MetroVersionManager.IsLegalInstrument;
            this.pTxtSerial.MaxLength = 28;
            // Subscribing before Start lets a seal change caught on the first timer tick reach the
            // handler.
            this.pUiSeal.SealChanged += new UISeal.SealChangedHandler(pUiSeal_SealChanged);
            this.pUiSeal.Start();
            this.pLblTitle.Focus();
        }

        void pTxtSerial_ButtonClick(object sender, UITextBoxButtonEventArgs e)
        {
            if (insertedPassword)
                return;

            EVDELIX.GraphicCommand.Login tipoPassword = EVDELIX.GraphicCommand.Login.Yearly;

            // Without the config file no prompt is shown and the box stays editable as it is.
            if (System.IO.File.Exists(CFG_FILE))
            {
                if (!EVDELIX.GraphicCommand.ShowYearPwdForm(ref tipoPassword, EVDELIX.GraphicCommand.ModeForm.Yearly))
                {
                    // A cancelled or failed prompt restores the stored serial, discarding typed
                    // text, and moves focus away from the box.
                    pTxtSerial.Text = MetroVersionManager.SerialNumber;
                    this.pLblTitle.Focus();
                }
                else
                    insertedPassword = true;
            }
        }

        void pTxtSerial_Click(object sender, UIMouseEventArgs e)
        {
            if (insertedPassword)
                return;

            EVDELIX.GraphicCommand.Login tipoPassword = EVDELIX.GraphicCommand.Login.Yearly;

            if (System.IO.File.Exists(CFG_FILE))
            {
                if (!EVDELIX.GraphicCommand.ShowYearPwdForm(ref tipoPassword, EVDELIX.GraphicCommand.ModeForm.Yearly))
                {
                    pTxtSerial.Text = MetroVersionManager.SerialNumber;
                    this.pLblTitle.Focus();
                }
                else
                    insertedPassword = true;
            }
        }

        void pUiSeal_SealChanged(bool isSealed)
        {
            this.pTxtSerial.Enabled = !isSealed;
        }
    }
}
