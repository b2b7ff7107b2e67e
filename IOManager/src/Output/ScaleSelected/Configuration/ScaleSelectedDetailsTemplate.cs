/*
 * Detail panel that shows one scale-selected output record as a three-row grid. Captions sit in
 * the left column, and the Instance, OutputNumber and ScaleAlias values are bound into the right
 * column.
 */
using DesignPatterns;
using Resco.UIElements;
using System.Drawing;
using Resco.Drawing;
using System.Windows.Forms;

using IO_Manager.Localization;
using IO_Manager;
using ScaleDefinition;
using ManagedFramework;

namespace IO_Manager.Output.ScaleSelected.Configuration
{
    public class ScaleSelectedDetailsTemplate : UIUserPanel
    {
        private System.ComponentModel.IContainer components = null;
        private UIGridPanel uiGridPanelBack;
        private UILabel uiLabelInstanceTxt;
        private UILabel uiLabelInstance;
        private UILabel uiLabelOutputTxt;
        private UILabel uiLabelOutput;
        private UILabel uiLabelScaleTxt;
        private UILabel uiLabelScale;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when called through Dispose rather than from a
            // finalizer, then lets the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
            this.uiLabelInstanceTxt = new Resco.UIElements.UILabel();
            this.uiLabelInstance = new Resco.UIElements.UILabel();
            this.uiLabelOutputTxt = new Resco.UIElements.UILabel();
            this.uiLabelOutput = new Resco.UIElements.UILabel();
            this.uiLabelScaleTxt = new Resco.UIElements.UILabel();
            this.uiLabelScale = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiGridPanelBack
            // 
            this.uiGridPanelBack.Children.Add(this.uiLabelInstanceTxt, 0, 0);
            this.uiGridPanelBack.Children.Add(this.uiLabelInstance, 1, 0);
            this.uiGridPanelBack.Children.Add(this.uiLabelOutputTxt, 0, 1);
            this.uiGridPanelBack.Children.Add(this.uiLabelOutput, 1, 1);
            this.uiGridPanelBack.Children.Add(this.uiLabelScaleTxt, 0, 2);
            this.uiGridPanelBack.Children.Add(this.uiLabelScale, 1, 2);
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 614, 294);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional, true));
            // 
            // uiLabelInstanceTxt
            // 
            this.uiLabelInstanceTxt.AutoSize = false;
            this.uiLabelInstanceTxt.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelInstanceTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 98);
            this.uiLabelInstanceTxt.Name = "uiLabelInstanceTxt";
            this.uiLabelInstanceTxt.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelInstanceTxt.RoundedCornerRadius = 10;
            this.uiLabelInstanceTxt.Text = "Id";
            this.uiLabelInstanceTxt.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelInstance
            // 
            this.uiLabelInstance.AutoSize = false;
            this.uiLabelInstance.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelInstance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelInstance.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 98);
            this.uiLabelInstance.Name = "uiLabelInstance";
            this.uiLabelInstance.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelInstance.RoundedCornerRadius = 10;
            this.uiLabelInstance.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelOutputTxt
            // 
            this.uiLabelOutputTxt.AutoSize = false;
            this.uiLabelOutputTxt.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelOutputTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 98);
            this.uiLabelOutputTxt.Name = "uiLabelOutputTxt";
            this.uiLabelOutputTxt.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelOutputTxt.RoundedCornerRadius = 10;
            this.uiLabelOutputTxt.Text = "Output number";
            this.uiLabelOutputTxt.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelOutput
            // 
            this.uiLabelOutput.AutoSize = false;
            this.uiLabelOutput.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "OutputNumber", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelOutput.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelOutput.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 98);
            this.uiLabelOutput.Name = "uiLabelOutput";
            this.uiLabelOutput.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelOutput.RoundedCornerRadius = 10;
            this.uiLabelOutput.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelScaleTxt
            // 
            this.uiLabelScaleTxt.AutoSize = false;
            this.uiLabelScaleTxt.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelScaleTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 98);
            this.uiLabelScaleTxt.Name = "uiLabelScaleTxt";
            this.uiLabelScaleTxt.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelScaleTxt.RoundedCornerRadius = 10;
            this.uiLabelScaleTxt.Text = "Scale alias";
            this.uiLabelScaleTxt.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiLabelScale
            // 
            this.uiLabelScale.AutoSize = false;
            this.uiLabelScale.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "ScaleAlias", DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelScale.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 307, 98);
            this.uiLabelScale.Name = "uiLabelScale";
            this.uiLabelScale.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelScale.RoundedCornerRadius = 10;
            this.uiLabelScale.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // ScaleSelectedDetailsTemplate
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

        public ScaleSelectedDetailsTemplate()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the captions from OutputScaleSelectedCfgDbManager
            // replace the fixed designer texts and match the list's column headers.
            uiLabelInstanceTxt.Text = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.GetCaption("Instance");
            uiLabelScaleTxt.Text = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.GetCaption("ScaleAlias");
            uiLabelOutputTxt.Text = OutputScaleSelectedCfgDbManager.OutputScaleSelectedCfgDbMgr.GetCaption("OutputNumber");
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            // Plays the beeper sound before passing the press on to the base handler.
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

    }
}
