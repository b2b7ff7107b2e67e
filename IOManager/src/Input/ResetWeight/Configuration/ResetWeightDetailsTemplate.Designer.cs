using System.Windows.Forms;
using System.Drawing;
using Resco.UIElements;
using ManagedFramework;
using ManagedFramework.Device.IO;
using AdvUIControls.Media;
using DBLib.DataManager;
using AdvUIControls;
using ScaleDefinition;
using CbScale;
using DBLib;

namespace IO_Manager.Input.ResetWeight.Configuration
{
    public class ResetWeightDetailsTemplate : Resco.UIElements.UIUserPanel
    {
        #region Resoc
        private System.ComponentModel.IContainer components;
        

        private UIGridPanel uiGridPanelBack;
        private UILabel uiLabelInstanceTxt;
        private UILabel uiLabelInstance;
        private UILabel uiLabelInputTxt;
        private UILabel uiLabelInput;
        private UILabel uiLabelScaleTxt;
        private UILabel uiLabelScale;        
        #endregion
        public ResetWeightDetailsTemplate()
        {
            InitializeComponent();
            this.uiLabelInstanceTxt.Text = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.GetCaption("Instance");
            this.uiLabelScaleTxt.Text = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.GetCaption("ScaleAlias");
            this.uiLabelInputTxt.Text = InputResetWeightCfgDbManager.InputResetWeightCfgDbMgr.GetCaption("InputNumber");
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            Beeper.Instance.Play();
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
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
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 614, 294);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // uiLabelInstanceTxt
            // 
            this.uiLabelInstanceTxt.AutoSize = false;
            this.uiLabelInstanceTxt.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Regular);
            this.uiLabelInstanceTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelInstanceTxt.Name = "uiLabelInstanceTxt";
            this.uiLabelInstanceTxt.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelInstanceTxt.RoundedCornerRadius = 10;
            this.uiLabelInstanceTxt.Text = "Id";
            this.uiLabelInstanceTxt.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiLabelInstance
            // 
            this.uiLabelInstance.AutoSize = false;
            this.uiLabelInstance.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelInstance.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Regular);
            this.uiLabelInstance.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelInstance.Name = "uiLabelInstance";
            this.uiLabelInstance.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelInstance.RoundedCornerRadius = 10;
            this.uiLabelInstance.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiLabelInputTxt
            // 
            this.uiLabelInputTxt.AutoSize = false;
            this.uiLabelInputTxt.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Regular);
            this.uiLabelInputTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelInputTxt.Name = "uiLabelInputTxt";
            this.uiLabelInputTxt.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelInputTxt.RoundedCornerRadius = 10;
            this.uiLabelInputTxt.Text = "Input number";
            this.uiLabelInputTxt.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiLabelInput
            // 
            this.uiLabelInput.AutoSize = false;
            this.uiLabelInput.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "InputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelInput.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Regular);
            this.uiLabelInput.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelInput.Name = "uiLabelInput";
            this.uiLabelInput.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelInput.RoundedCornerRadius = 10;
            this.uiLabelInput.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiLabelScaleTxt
            // 
            this.uiLabelScaleTxt.AutoSize = false;
            this.uiLabelScaleTxt.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Regular);
            this.uiLabelScaleTxt.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelScaleTxt.Name = "uiLabelScaleTxt";
            this.uiLabelScaleTxt.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelScaleTxt.RoundedCornerRadius = 10;
            this.uiLabelScaleTxt.Text = "Scale alias";
            this.uiLabelScaleTxt.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiLabelScale
            // 
            this.uiLabelScale.AutoSize = false;
            this.uiLabelScale.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "ScaleAlias", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelScale.Font = new System.Drawing.Font("Tahoma", 16.0F, System.Drawing.FontStyle.Regular);
            this.uiLabelScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 307, 98);
            this.uiLabelScale.Name = "uiLabelScale";
            this.uiLabelScale.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelScale.RoundedCornerRadius = 10;
            this.uiLabelScale.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // ResetWeightDetailsTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Children.Add(this.uiGridPanelBack);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(530, 350);
            this.ResumeLayout();
        }
    }
}
