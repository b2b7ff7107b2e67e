/*
 * Panel whose labels show bound InstanceName, FirmwareRelease and MetroChecksum values.
 */
namespace RalneNia.Graphic
{
    partial class ScaleFirmwareTemplate : Resco.UIElements.UIUserPanel
    {
        public ScaleFirmwareTemplate()
        {
            InitializeComponent();
        }
    }
}
