/*
 * Full-screen dialog that edits one scale's correction value. Init takes the scale and makes it
 * the data context of the grid, whose numeric text box is bound to PARAM_CORRECTION with updates
 * on every property change. Ok then persists the value through SaveParameters and closes, while
 * Cancel closes without calling it.
 */
#region

using System;
using System.Windows.Forms;
using AdvUIControls;
using CbScaleConfiguration.Resource;
using TelriVan;
using Log;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Messagebox = AdvUIControls.Messagebox;

#endregion

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    internal partial class FormCorrection : System.Windows.Forms.Form
    {
        private AdvKeyboard pKey;
        /// <summary>
        /// Set only by Init, which must run before Ok is pressed.
        /// </summary>
        private TelriVan.Scale pScale;

        #region test

        private void InitKeyboard()
        {
            pKey = new AdvKeyboard(this);
            pTxtCorrection.SetVirtualKeyboard(pKey);
        }

        #endregion

        public FormCorrection()
        {
            InitializeComponent();
        }

        private void uiButtonOk_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Empty input is refused with a message and the form stays open.
                if (string.IsNullOrEmpty(pTxtCorrection.Text))
                {
                    Messagebox.OkMessage.ShowDialog(Resource.Resource.err_weightEmpty);
                    return;
                }
                // The text box binding pushes each edit to PARAM_CORRECTION on the data context,
                // so only SaveParameters is called here.
                pScale.SaveParameters();
                Close();
            }
            catch (Exception E)
            {
                LogFile.ShowError(E);
            }
        }

        private void uiButtonCancel_Click(object sender, UIMouseEventArgs e)
        {
            Close();
        }

        internal void Init(TelriVan.Scale scale)
        {
            pScale = scale;
            uiGridPanelCorrection.DataContext = pScale;
            // Both labels get suffixes appended to their current text, so calling Init twice
            // repeats them.
            uiLabelCorrectionForm.Text = uiLabelCorrectionForm.Text + pScale.InstanceName;
            uiLabelCorrectionValue.Text = uiLabelCorrectionValue.Text + " (" + pScale.MainMeasureUnit + ")";
            InitKeyboard();
        }
    }
}
