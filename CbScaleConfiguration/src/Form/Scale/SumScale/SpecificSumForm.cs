/*
 * Full-screen form that shows a SpecificSumPanel for one scale, plus a close button. The
 * constructor only builds the controls. Init then hands the scale to the panel, creates an
 * on-screen keyboard owned by this form, gives that keyboard to the panel, and adds the scale's
 * instance name to the panel's title.
 */
using Resco.UIElements;
using TelriVan;
using AdvUIControls.Messagebox;
using CbScaleConfiguration.Resource;
using Log;
using Resco.Drawing;
using CbScaleConfiguration.Panel.SumScale;
using System.Windows.Forms;
using CbScaleConfiguration.Panel;
using Path;
using System.Net.NetworkInformation;


namespace CbScaleConfiguration.Form.Scale.SumScale
{
    internal partial class SpecificSumForm : System.Windows.Forms.Form
    {
        private AdvUIControls.AdvKeyboard pKey;
        

        private void InitKeyboard()
        {
            
            // The keyboard is bound to this form and is created only when Init runs.
            this.pKey = new AdvUIControls.AdvKeyboard(this);
            
            this.specificPanel1.InitKeyboard(pKey);
        }

        internal SpecificSumForm()
        {
            
            this.InitializeComponent();
        }



        public void Init(TelriVan.Scale scale)
        {
            this.specificPanel1.Init(scale);

            this.InitKeyboard();


            // The name is appended to the existing title text, so a second call to Init would
            // append it again.
            this.specificPanel1.pLblTitle.Text = this.specificPanel1.pLblTitle.Text + scale.InstanceName.ToString();
        }

      
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }
    }
}
