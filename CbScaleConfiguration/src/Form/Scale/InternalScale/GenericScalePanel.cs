/*
 * Panel pairing an editable numeric weight field with a read-only points field and a calibrate
 * button whose clicks raise ButtonCalibrate_Click.
 */
using Resco.UIElements;
using AdvUIControls;


namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class GenericScalePanel : UIUserPanel
    {
        public void InitKeyboard(AdvKeyboard key)
        {
            // Only the weight box gets the keyboard, because the points box is disabled and not
            // focusable.
            uiTextBoxWeight.SetVirtualKeyboard(key);
        }

        public GenericScalePanel()
        {
            InitializeComponent();
        }
    }
}
