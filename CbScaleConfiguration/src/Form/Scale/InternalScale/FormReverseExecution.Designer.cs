using System;

namespace CbScaleConfiguration.Form.Scale.InternalScale
{
    partial class FormReverseExecution
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReverseExecution));
            this.uiElementPanelControlReverseExecution = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelReverseExecution = new Resco.UIElements.UILabel();
            this.genericScalePanelInitialWeght = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.genericScalePanelFinalWeight = new CbScaleConfiguration.Form.Scale.InternalScale.GenericScalePanel();
            this.dataCurrentGenericScalePanel1 = new CbScaleConfiguration.Form.Scale.InternalScale.DataCurrentGenericScalePanel();
            this.pTimer = new System.Windows.Forms.Timer();
            this.uiElementPanelControlReverseExecution.SuspendElementLayout();
            this.genericScalePanelInitialWeght.SuspendLayout();
            this.genericScalePanelFinalWeight.SuspendLayout();
            this.dataCurrentGenericScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlReverseExecution
            // 
            resources.ApplyResources(this.uiElementPanelControlReverseExecution, "uiElementPanelControlReverseExecution");
            this.uiElementPanelControlReverseExecution.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlReverseExecution.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControlReverseExecution.Name = "uiElementPanelControlReverseExecution";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(5);
            this.uiGridPanel1.Children.Add(this.uiLabelReverseExecution, 0, 0);
            this.uiGridPanel1.Children.Add(this.genericScalePanelInitialWeght, 0, 1);
            this.uiGridPanel1.Children.Add(this.genericScalePanelFinalWeight, 0, 2);
            this.uiGridPanel1.Children.Add(this.dataCurrentGenericScalePanel1, 0, 3);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(80D, Resco.UIElements.GridLineValueType.Percentage, true));
            // 
            // uiLabelReverseExecution
            // 
            this.uiLabelReverseExecution.AutoSize = false;
            this.uiLabelReverseExecution.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelReverseExecution.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelReverseExecution, "uiLabelReverseExecution");
            this.uiLabelReverseExecution.ForeColor = System.Drawing.Color.Black;
            this.uiLabelReverseExecution.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 30);
            this.uiLabelReverseExecution.Name = "uiLabelReverseExecution";
            this.uiLabelReverseExecution.RoundedCornerRadius = 10;
            this.uiLabelReverseExecution.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // genericScalePanelInitialWeght
            // 
            this.genericScalePanelInitialWeght.Font = null;
            this.genericScalePanelInitialWeght.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 147);
            this.genericScalePanelInitialWeght.Name = "genericScalePanelInitialWeght";
            this.genericScalePanelInitialWeght.PointsValue = "";
            this.genericScalePanelInitialWeght.TabIndex = 1;
            this.genericScalePanelInitialWeght.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.genericScalePanelInitialWeght.WeightValue = "";
            this.genericScalePanelInitialWeght.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelInitialWeight_ButtonCalibrate_Click);
            // 
            // genericScalePanelFinalWeight
            // 
            this.genericScalePanelFinalWeight.EnableButton = false;
            this.genericScalePanelFinalWeight.Font = null;
            this.genericScalePanelFinalWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 147);
            this.genericScalePanelFinalWeight.Name = "genericScalePanelFinalWeight";
            this.genericScalePanelFinalWeight.PointsValue = "";
            this.genericScalePanelFinalWeight.TabIndex = 3;
            this.genericScalePanelFinalWeight.WeightKeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.genericScalePanelFinalWeight.WeightValue = "";
            this.genericScalePanelFinalWeight.ButtonCalibrate_Click += new System.EventHandler(this.genericScalePanelFinalWeight_ButtonCalibrate_Click);
            // 
            // dataCurrentGenericScalePanel1
            // 
            this.dataCurrentGenericScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.dataCurrentGenericScalePanel1.EnableButtonConfirm = false;
            this.dataCurrentGenericScalePanel1.Font = null;
            this.dataCurrentGenericScalePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 115);
            this.dataCurrentGenericScalePanel1.Name = "dataCurrentGenericScalePanel1";
            this.dataCurrentGenericScalePanel1.TabIndex = 2;
            this.dataCurrentGenericScalePanel1.ButtonConfirm_Click += new System.EventHandler(this.dataCurrentGenericScalePanel1_ButtonConfirm_Click);
            this.dataCurrentGenericScalePanel1.ButtonCancel_Click += new System.EventHandler(this.dataCurrentGenericScalePanel1_ButtonCancel_Click);
            // 
            // pTimer
            // 
            this.pTimer.Tick += new System.EventHandler(this.pTimer_Tick);
            // 
            // FormReverseExecution
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlReverseExecution);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormReverseExecution";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlReverseExecution.ResumeElementLayout(false);
            this.genericScalePanelInitialWeght.ResumeLayout();
            this.genericScalePanelFinalWeight.ResumeLayout();
            this.dataCurrentGenericScalePanel1.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlReverseExecution;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelReverseExecution;
        private GenericScalePanel genericScalePanelInitialWeght;
        private DataCurrentGenericScalePanel dataCurrentGenericScalePanel1;
        private System.Windows.Forms.Timer pTimer;
        private GenericScalePanel genericScalePanelFinalWeight;
    }
}
