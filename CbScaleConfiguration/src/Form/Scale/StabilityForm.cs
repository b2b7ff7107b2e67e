/*
 * Screen whose embedded StabilityPanel is set up from a scale. Init passes the scale to the panel,
 * attaches an on-screen keyboard and adds the instance name to the title. The only button closes
 * the form without any save prompt.
 */
using System.Windows.Forms;
using TelriVan;
using CbScaleConfiguration.Panel;
using Log;
using Resco.UIElements;

namespace CbScaleConfiguration.Form.Scale
{
    internal partial class StabilityForm : System.Windows.Forms.Form
    {
        private AdvUIControls.AdvKeyboard pKey;

        private void InitKeyboard()
        {
            pKey = new AdvUIControls.AdvKeyboard(this);

            stabilityPanel1.InitKeyboard(pKey);
        }

        internal StabilityForm()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale)
        {
            stabilityPanel1.Init(scale);
            InitKeyboard();
            stabilityPanel1.pLblTitle.Text += scale.InstanceName.ToString();
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }
    }
}
