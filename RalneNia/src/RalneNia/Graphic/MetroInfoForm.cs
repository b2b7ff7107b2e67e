/*
 * Full-screen borderless form whose bottom row of buttons switches a page panel among
 * serial-number, firmware, modules and seal-status pages. pBtnLast tracks the highlighted button,
 * so each click highlights the new button and clears the previous one. Init must run after
 * construction and before any click, because it initializes each page and sets pBtnLast. Closing
 * offers to save an edited serial number.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using System.Drawing;
using AdvUIControls;
using RalneNia.Graphic.MetroInfo;

namespace RalneNia.Graphic
{
    partial class MetroInfoForm : Form
    {
        /// <summary>
        /// Button whose gradient is currently highlighted; null until Init sets it, so every click
        /// handler depends on Init having run.
        /// </summary>
        private UIButton pBtnLast;

        public void InitKeyboard()
        {
            this.serialNumber1.pTxtSerial.SetVirtualKeyboard(new AdvKeyboard(this));
        }
        public MetroInfoForm()
        {
            InitializeComponent();
           InitKeyboard();
        }

        public void Init()
        {
            this.serialNumber1.Init();
            this.sealStatusPanel1.Init();
            this.modulesPanel1.Init();
            this.firmwarePanel1.Init();
            // The serial page is shown first, so its button starts as the highlighted one,
            // matching the Turquoise gradient the designer gives pBtnSerial.
            pBtnLast = pBtnSerial;
            pBtnClose.Focus();
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            // Removes the selected button's highlight before the serial number is checked and the
            // form closes.
            pBtnLast.BackgroundGradient.StartColor = Color.Transparent;

            this.serialNumber1.Close();
            try
            {
                // Only an edited serial number prompts; if the user answers No, the change is
                // dropped and the form still closes.
                if (this.serialNumber1.pTxtSerial.Text != MetroVersionManager.SerialNumber)
                {
                    if (AdvUIControls.Messagebox.YesNoMessage.ShowDialog(RalneNia.LanguageResources.Resource.str_SaveCurrentChanges) ==
                     DialogResult.Yes)
                    {
                        MetroVersionManager.SerialNumber = this.serialNumber1.pTxtSerial.Text;
                        AdvUIControls.Messagebox.OkMessage.ShowDialog(RalneNia.LanguageResources.Resource.str_SaveSuccess);
                    }

                }
            }
            catch (Exception exp)
            {
                Log.LogFile.ShowError(exp);
            }
            finally
            {
                // Runs even when saving throws, so the form always closes; the exception is only
                // logged.
                this.Close();
            }
        }

        private void pBtnSerial_Click(object sender, UIMouseEventArgs e)
        {
            pBtnSerial.BackgroundGradient.StartColor = Color.Turquoise;
            pBtnSerial.BackgroundGradient.EndColor = Color.Snow;
            // Page indexes follow the order in which the designer adds pages: serial 0, firmware
            // 1, modules 2, seal status 3.
            pPagePanel.ShowPage(0);
            // Skipped when the same button is clicked again, which would otherwise clear the
            // gradient just set.
            if (pBtnLast != pBtnSerial)
                pBtnLast.BackgroundGradient.StartColor = Color.Transparent;
            pBtnLast = pBtnSerial;
        }

        private void pBtnSealStatus_Click(object sender, UIMouseEventArgs e)
        {
            pBtnSealStatus.BackgroundGradient.StartColor = Color.Turquoise;
            pBtnSealStatus.BackgroundGradient.EndColor = Color.Snow;

            pPagePanel.ShowPage(3);
            if (pBtnLast != pBtnSealStatus)
                pBtnLast.BackgroundGradient.StartColor = Color.Transparent;
            pBtnLast = pBtnSealStatus;
        }

        private void pBtnModules_Click(object sender, UIMouseEventArgs e)
        {
            pBtnModules.BackgroundGradient.StartColor = Color.Turquoise;
            pBtnModules.BackgroundGradient.EndColor = Color.Snow;
            pPagePanel.ShowPage(2);
            if (pBtnLast != pBtnModules)
                pBtnLast.BackgroundGradient.StartColor = Color.Transparent;
            pBtnLast = pBtnModules;
        }

        private void pBtnFirmware_Click(object sender, UIMouseEventArgs e)
        {
            pBtnFirmware.BackgroundGradient.StartColor = Color.Turquoise;
            pBtnFirmware.BackgroundGradient.EndColor = Color.Snow;
            pPagePanel.ShowPage(1);
            if (pBtnLast != pBtnFirmware)
                pBtnLast.BackgroundGradient.StartColor = Color.Transparent;
            pBtnLast = pBtnFirmware;

        }

        private void MetroInfoForm_Closed(object sender, EventArgs e)
        {
            // Runs on every close, including the close-button path, and passes a fixed value to
            // SetUserProtection.
            MetroVersionManager.SetUserProtection("---");
        }

    }
}
