/*
 * Full-screen form that shows a SumStabilityPanel for one scale, with a close button. Init passes
 * the scale to the panel and adds the scale's instance name to the panel's title.
 */
using System.Windows.Forms;
using Resco.UIElements;
using TelriVan;
using AdvUIControls.Messagebox;
using Log;
using CbScaleConfiguration.Resource;
using Resco.Drawing;
using CbScaleConfiguration.Panel.SumScale;


namespace CbScaleConfiguration.Form.Scale.SumScale
{
    internal partial class SumStabilityForm : System.Windows.Forms.Form
    {
        internal SumStabilityForm()
        {
            InitializeComponent();
        }



        public void Init(TelriVan.Scale scale)
        {
            this.stabilityPanel1.Init(scale);
            // The name is appended, so calling Init twice would repeat it.
            this.stabilityPanel1.pLblTitle.Text = this.stabilityPanel1.pLblTitle.Text + scale.InstanceName.ToString();
        }

      
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }
    }
}
