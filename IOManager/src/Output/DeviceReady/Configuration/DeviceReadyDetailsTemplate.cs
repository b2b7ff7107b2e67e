using AdvUIControls.Media;
using Resco.UIElements;
using System.Windows.Forms;
namespace IO_Manager.Output.DeviceReady.Configuration
{
    public partial class DeviceReadyDetailsTemplate
    {
        /// <summary>
        /// Builds the designer layout first, then replaces the designer's fixed header texts with
        /// captions from the configuration manager.
        /// </summary>
        public DeviceReadyDetailsTemplate()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            uiLabelInstanceTxt.Text = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.GetCaption("Instance");
            uiLabelOutputTxt.Text = OutputDeviceReadyCfgDbManager.OutputDeviceReadyCfgDbMgr.GetCaption("OutputNumber");
        }

        /// <summary>
        /// Beeps on every tap before the base handler runs, so the sound plays even when the tap
        /// opens the details view.
        /// </summary>
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            //Play a sound when the user taps a template

            Beeper.Instance.Play();

            base.OnMouseDown(e);
        }
    }
}
