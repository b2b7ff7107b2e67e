/*
 * Modal editor for one Setpoint: the grid shows its output number and binds the weight box to
 * Threshold, and the two buttons close the form with a DialogResult.
 */
using ManagedFramework.Localization.Resources;
using System.Windows.Forms;
using Resco.UIElements;

namespace ManagedFramework.Device.Setpoint
{
	internal partial class SetpointEditorForm: Form
	{
		public Setpoint Item { get {return pSourceItem;}}
		
		#region Public
		
		public SetpointEditorForm(Setpoint item)
		{
			InitializeComponent();
			
			initResources();

			pSourceItem = item;
			// With OnPropertyChanged bindings, typed values are written into the item itself;
			// closing without saving does not undo them here.
			uiGridPanel.DataContext = item;

			// autoshow keyboard
			AdvUIControls.AdvKeyboard kbd = new AdvUIControls.AdvKeyboard(this);
			uiTextBoxWeightValue.SetVirtualKeyboard(kbd);
			uiTextBoxWeightValue.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
		}

		#endregion

		#region Private

		private Setpoint pSourceItem;

		private void initResources()
		{
			uiButtonClose.Text = Resource.pBtnCancel;
			uiButtonSaveExit.Text = Resource.uiButtonSaveExit;
			
			uiLabelCaption.Text = Resource.uiLabelCaptionSetpointForm;
			uiLabelOutputNumber.Text = Resource.uiLabelOutputNumber;
			uiLabelWeightValue.Text = Resource.uiLabelWeightValue;
		}

		private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
		{
			// Ignore, not Cancel, is what callers see when the form closes without saving.
			DialogResult = DialogResult.Ignore;
			Close();
		}

		private void uiButtonSaveExit_Click(object sender, UIMouseEventArgs e)
		{
			// If the manager rejects the update, the form stays open and DialogResult is left
			// unset.
			if (!SetpointManager.Instance.Update(pSourceItem))
				return;

			DialogResult = DialogResult.OK;			
			Close();
		}
		#endregion
	}
}
