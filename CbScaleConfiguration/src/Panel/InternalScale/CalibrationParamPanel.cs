/*
 * Constructing the panel builds its grid of data-bound numeric calibration fields.
 */
namespace CbScaleConfiguration.Panel.InternalScale
{
    internal partial class CalibrationParamPanel : Resco.UIElements.UIUserPanel
    {
        public CalibrationParamPanel()
        {
            InitializeComponent();
        }
    }
}
