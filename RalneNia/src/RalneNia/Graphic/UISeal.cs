/*
 * While started, reads MetroVersionManager.IsLegalInstrument on every timer tick (1000 ms), shows
 * the shield button when it is true, and raises SealChanged only when the value differs from the
 * last one seen.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;

namespace RalneNia.Graphic
{
    partial class UISeal : UIUserPanel
    {
        public delegate void SealChangedHandler(bool isSealed);
        public event SealChangedHandler SealChanged;

        bool pLastStatus = false;

        public UISeal()
        {
            InitializeComponent();
        }

        public void Start()
        {
            // Taking the status here means the first tick raises SealChanged only on a real
            // change, not merely because Start ran.
            this.pLastStatus = MetroVersionManager.IsLegalInstrument;

            if (this.pLastStatus)
            {
                this.pBtnShield.Visible = true;
            }
            else
            {
                this.pBtnShield.Visible = false;
            }

            MetroCommandManager.EnableSealManagement(true);

            this.pTimerSeal.Enabled = true;
        }

        public void Stop()
        {
            this.pTimerSeal.Enabled = false;
            // The timer is stopped first, so no tick runs after seal management is turned off.
            MetroCommandManager.EnableSealManagement(false);
        }
                
        private void pTimerSeal_Tick(object sender, EventArgs e)
        {

            bool isLegal = MetroVersionManager.IsLegalInstrument;

            if (isLegal != pLastStatus)
            {
                this.pLastStatus = isLegal;
                this.pBtnShield.Visible = pLastStatus;

                this.OnSealChanged();
            }
        }

        private void OnSealChanged()
        {
            if (this.SealChanged != null)
            {
                this.SealChanged(this.pLastStatus);
            }
        }
    }
}
