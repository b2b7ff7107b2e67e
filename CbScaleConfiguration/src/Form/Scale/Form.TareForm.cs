/*
 * Hosts a TarePanel in a borderless, maximized form, and Init connects it to one scale. The close
 * button only closes the form.
 */
namespace CbScaleConfiguration.Form.Scale
{
    internal partial class TareForm : System.Windows.Forms.Form
    {
        internal TareForm()
        {
            InitializeComponent();
        }

        public void Init(TelriVan.Scale scale)
        {
            tarePanel1.DataContext = scale;
            tarePanel1.Init();
            // The title text loaded from resources is kept as the prefix, and the scale's instance
            // name is appended to it.
            tarePanel1.pLblTitle.Text = tarePanel1.pLblTitle.Text + scale.InstanceName.ToString();
        }

        private void pBtnClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.Close();
        }
    }
}
