using AdvUIControls.Media;
using Resco.UIElements;
using System.Windows.Forms;
namespace IO_Manager.Input.ResetWeight.Configuration
{
    public partial class ResetWeightTemplate
    {
        /// <summary>
        /// The designer binds the single label to Instance, so each list row shows only its key.
        /// </summary>
        public ResetWeightTemplate()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Beeps before the base handler so every tap is heard.
        /// </summary>
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            //Play a sound when the user taps a template

            Beeper.Instance.Play();

            base.OnMouseDown(e);
        }
    }
}
