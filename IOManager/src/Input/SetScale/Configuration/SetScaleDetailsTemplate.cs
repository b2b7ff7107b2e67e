/*
 * Builds a detail panel that shows one set-scale configuration item as a three-row grid of caption
 * and value pairs. Each value label is bound by property name (Instance, InputNumber, ScaleAlias)
 * to the bound data object. The constructor lays out the controls first, then takes the caption
 * texts from the database manager.
 */
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls.Media;
using Resco.UIElements;

namespace IO_Manager.Input.SetScale.Configuration
{

    /// <summary>
    /// Detail template for InputSetScaleCfg.
    /// </summary>
    public class SetScaleDetailsTemplate : Resco.UIElements.UIUserPanel
    {

        #region Members

        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.UIGridPanel uiGridPanelBack;
        private Resco.UIElements.UILabel uiLabelInstanceTxt;
        private Resco.UIElements.UILabel uiLabelInstance;
        private Resco.UIElements.UILabel uiLabelInputTxt;
        private Resco.UIElements.UILabel uiLabelInput;
        private Resco.UIElements.UILabel uiLabelScaleTxt;
        private Resco.UIElements.UILabel uiLabelScale;

        #endregion

        /// <summary>
        /// Release all resources used by this object.
        /// </summary>
        /// <param name="disposing">
        /// True, if this method is called by user.
        /// False, if this method is called by system.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only the explicit dispose path releases the components container; base disposal runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

		/// <summary>
		/// Methof for initializing components on the detail view template.  
		/// </summary>
		private void InitializeComponent()
		{
			this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
			this.uiLabelInstanceTxt = new Resco.UIElements.UILabel();
			this.uiLabelInstance = new Resco.UIElements.UILabel();
			this.uiLabelInputTxt = new Resco.UIElements.UILabel();
			this.uiLabelInput = new Resco.UIElements.UILabel();
			this.uiLabelScaleTxt = new Resco.UIElements.UILabel();
			this.uiLabelScale = new Resco.UIElements.UILabel();
			this.SuspendLayout();
			// 
			// uiGridPanelBack
			// 
			this.uiGridPanelBack.Children.Add(this.uiLabelInstanceTxt, 0, 0);
			this.uiGridPanelBack.Children.Add(this.uiLabelInstance, 1, 0);
			this.uiGridPanelBack.Children.Add(this.uiLabelInputTxt, 0, 1);
			this.uiGridPanelBack.Children.Add(this.uiLabelInput, 1, 1);
			this.uiGridPanelBack.Children.Add(this.uiLabelScaleTxt, 0, 2);
			this.uiGridPanelBack.Children.Add(this.uiLabelScale, 1, 2);
			this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 614, 294);
			this.uiGridPanelBack.Name = "uiGridPanelBack";
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
			this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
			// 
			// uiLabelInstanceTxt
			// 
			this.uiLabelInstanceTxt.AutoSize = false;
			this.uiLabelInstanceTxt.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelInstanceTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
			this.uiLabelInstanceTxt.Name = "uiLabelInstanceTxt";
			this.uiLabelInstanceTxt.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelInstanceTxt.RoundedCornerRadius = 10;
			this.uiLabelInstanceTxt.Text = "Id";
			this.uiLabelInstanceTxt.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// uiLabelInstance
			// 
			this.uiLabelInstance.AutoSize = false;
			this.uiLabelInstance.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.uiLabelInstance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelInstance.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
			this.uiLabelInstance.Name = "uiLabelInstance";
			this.uiLabelInstance.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelInstance.RoundedCornerRadius = 10;
			this.uiLabelInstance.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// uiLabelInputTxt
			// 
			this.uiLabelInputTxt.AutoSize = false;
			this.uiLabelInputTxt.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelInputTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
			this.uiLabelInputTxt.Name = "uiLabelInputTxt";
			this.uiLabelInputTxt.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelInputTxt.RoundedCornerRadius = 10;
			this.uiLabelInputTxt.Text = "Input number";
			this.uiLabelInputTxt.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// uiLabelInput
			// 
			this.uiLabelInput.AutoSize = false;
			this.uiLabelInput.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "InputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.uiLabelInput.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelInput.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
			this.uiLabelInput.Name = "uiLabelInput";
			this.uiLabelInput.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelInput.RoundedCornerRadius = 10;
			this.uiLabelInput.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// uiLabelScaleTxt
			// 
			this.uiLabelScaleTxt.AutoSize = false;
			this.uiLabelScaleTxt.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelScaleTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
			this.uiLabelScaleTxt.Name = "uiLabelScaleTxt";
			this.uiLabelScaleTxt.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelScaleTxt.RoundedCornerRadius = 10;
			this.uiLabelScaleTxt.Text = "Scale alias";
			this.uiLabelScaleTxt.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// uiLabelScale
			// 
			this.uiLabelScale.AutoSize = false;
			this.uiLabelScale.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "ScaleAlias", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
			this.uiLabelScale.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.uiLabelScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
			this.uiLabelScale.Name = "uiLabelScale";
			this.uiLabelScale.Padding = new Resco.UIElements.Thickness(3);
			this.uiLabelScale.RoundedCornerRadius = 10;
			this.uiLabelScale.TextAlignment = Resco.Drawing.Alignment.Left;
			// 
			// SetScaleDetailsTemplate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(this.uiGridPanelBack);
			this.EnableScroll = false;
			this.Padding = new Resco.UIElements.Thickness(3);
			this.RoundedCornerRadius = 10;
			this.Size = new System.Drawing.Size(530, 350);
			this.ResumeLayout();

		}

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public SetScaleDetailsTemplate()
        {
            InitializeComponent();
			// This must run after InitializeComponent, because the labels exist only from then on.
			// The manager captions replace the designer texts "Id", "Input number" and "Scale
			// alias". The cast exposes GetCaption from AManager<InputSetScaleCfg>.
			this.uiLabelInstanceTxt.Text = ((DBLib.DataManager.AManager<InputSetScaleCfg>)InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr).GetCaption("Instance");
			this.uiLabelScaleTxt.Text = ((DBLib.DataManager.AManager<InputSetScaleCfg>)InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr).GetCaption("ScaleAlias");
			this.uiLabelInputTxt.Text = ((DBLib.DataManager.AManager<InputSetScaleCfg>)InputSetScaleCfgDbManager.InputSetScaleCfgDbMgr).GetCaption("InputNumber");
        }

        /// <summary>
        /// OnMouseDown event.
        /// </summary>
        /// <param name="e">Event parameters.</param>
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            // Plays the click sound before the base class handles the press.
            Beeper.Instance.Play();
            base.OnMouseDown(e);
        }
    }
}
