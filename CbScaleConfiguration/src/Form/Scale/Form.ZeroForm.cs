/*
 * Hosts a ZeroPanel in a borderless, maximized form, and Init connects it to one scale. The close
 * button only closes the form.
 */
namespace CbScaleConfiguration.Form.Scale
{
    internal partial class ZeroForm : System.Windows.Forms.Form
    {
        internal ZeroForm()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale)
        {
            zeroPanel1.DataContext = scale;
            zeroPanel1.Init();
            // The title text loaded from resources is kept as the prefix, and the scale's instance
            // name is appended to it.
            zeroPanel1.pLblTitle.Text = zeroPanel1.pLblTitle.Text + scale.InstanceName.ToString();
        }

        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }
    }
}
