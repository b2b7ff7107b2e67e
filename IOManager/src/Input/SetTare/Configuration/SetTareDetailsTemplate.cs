/*
 * Shows one set-tare input's instance, input number and scale alias in bound labels, and beeps on
 * each press.
 */
using Resco.UIElements;


using DBLib;

namespace IO_Manager.Input.SetTare.Configuration
{
	public partial class SetTareDetailsTemplate : UIUserPanel
	{

		public SetTareDetailsTemplate()
		{
			InitializeComponent();

			// Captions from InputSetTareCfgDbMgr overwrite the designer's default texts, so this
			// must follow InitializeComponent.
			uiLabelInstanceTxt.Text = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.GetCaption("Instance");
			uiLabelScaleTxt.Text = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.GetCaption("ScaleAlias");
			uiLabelInputTxt.Text = InputSetTareCfgDbManager.InputSetTareCfgDbMgr.GetCaption("InputNumber");
		}

		protected override void OnMouseDown(UIMouseEventArgs e)
		{
			AdvUIControls.Media.Beeper.Instance.Play();
			base.OnMouseDown(e);
		}
	}
}
