using System;
using System.ComponentModel;

using Resco.UIElements;

using AdvUIControls;

namespace CbScaleConfiguration.Panel.InternalScale
{
    partial class EMULACmaPanel
    {
        private IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMULACmaPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pLblSorg = new Resco.UIElements.UILabel();
            this.pTxtDest = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pLblTempolet = new Resco.UIElements.UILabel();
            this.pTxtTempolet = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pLblPort = new Resco.UIElements.UILabel();
            this.pGridSpecific = new Resco.UIElements.UIGridPanel();
            this.pComboPort = new CaldaRel.UICOMComboBox();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridSpecific, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 630, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // pLblSorg
            // 
            this.pLblSorg.AutoSize = false;
            resources.ApplyResources(this.pLblSorg, "pLblSorg");
            this.pLblSorg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 48);
            this.pLblSorg.Name = "pLblSorg";
            this.pLblSorg.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSorg.TabIndex = 4;
            this.pLblSorg.TextAlignment = Resco.Drawing.Alignment.HCenter;
            this.pLblSorg.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtDest
            // 
            this.pTxtDest.BackColor = System.Drawing.Color.Transparent;
            this.pTxtDest.BorderColor = System.Drawing.Color.Black;
            this.pTxtDest.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtDest.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_DEST", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtDest.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtDest.DefaultText = "0"; 
            resources.ApplyResources(this.pTxtDest, "pTxtDest");
            this.pTxtDest.ForeColor = System.Drawing.Color.Black;
            this.pTxtDest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 294, 38);
            this.pTxtDest.MaxLength = 3;
            this.pTxtDest.MaxValue = 255;
            this.pTxtDest.MinValue = 0;
            this.pTxtDest.Name = "pTxtDest";
            this.pTxtDest.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtDest.RoundedCornerRadius = 10;
            this.pTxtDest.TabIndex = 5;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.ValueChanged;
            // 
            // pLblTempolet
            // 
            this.pLblTempolet.AutoSize = false;
            resources.ApplyResources(this.pLblTempolet, "pLblTempolet");
            this.pLblTempolet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 48);
            this.pLblTempolet.Name = "pLblTempolet";
            this.pLblTempolet.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTempolet.TabIndex = 4;
            this.pLblTempolet.TextAlignment = Resco.Drawing.Alignment.HCenter;
            this.pLblTempolet.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtTempolet
            // 
            this.pTxtTempolet.BackColor = System.Drawing.Color.Transparent;
            this.pTxtTempolet.BorderColor = System.Drawing.Color.Black;
            this.pTxtTempolet.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtTempolet.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_TEMPOLET", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtTempolet.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtTempolet.DefaultText = "20";
            resources.ApplyResources(this.pTxtTempolet, "pTxtTempolet");
            this.pTxtTempolet.ForeColor = System.Drawing.Color.Black;
            this.pTxtTempolet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 5, 5, 5, 5, 294, 38);
            this.pTxtTempolet.MaxLength = 3;
            this.pTxtTempolet.MaxValue = 255;
            this.pTxtTempolet.MinValue = 0;
            this.pTxtTempolet.Name = "pTxtTempolet";
            this.pTxtTempolet.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtTempolet.RoundedCornerRadius = 10;
            this.pTxtTempolet.TabIndex = 5;
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.ValueChanged;
            // 
            // pLblPort
            // 
            this.pLblPort.AutoSize = false;
            resources.ApplyResources(this.pLblPort, "pLblPort");
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 335, 48);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblPort.TabIndex = 4;
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.HCenter;
            this.pLblPort.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);            
            // 
            // pGridSpecific
            // 
            this.pGridSpecific.Children.Add(this.pLblSorg, 0, 0);
            this.pGridSpecific.Children.Add(this.pTxtDest, 1, 0);
            this.pGridSpecific.Children.Add(this.pLblTempolet, 0, 1);
            this.pGridSpecific.Children.Add(this.pTxtTempolet, 1, 1);
            this.pGridSpecific.Children.Add(this.pLblPort, 0, 2);
            this.pGridSpecific.Children.Add(this.pComboPort, 1, 2);            
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 640, 436);
            this.pGridSpecific.Name = "pGridSpecific";
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.TabIndex = 1;
            
            // 
            // pComboPort
            // 
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
              
            this.pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboPort.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboPort.DisabledBackground.BorderThickness = 0;
            this.pComboPort.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboPort.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.ForeColor = System.Drawing.Color.Black;
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 2, 2, 2, 2, 300, 44);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;
                        
            // 
            // EMULACmaPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();
        }

        private UIGridPanel uiGridPanel1;
        public Resco.UIElements.UILabel pLblTitle;
        private UIGridPanel pGridSpecific;
        private UILabel pLblSorg;
        private AdvUITextBox pTxtDest;
        private UITextBoxButton uiTextBoxButton1;
        private UILabel pLblTempolet;
        private AdvUITextBox pTxtTempolet;
        private UITextBoxButton uiTextBoxButton3;
        private UILabel pLblPort;        
        private CaldaRel.UICOMComboBox pComboPort;
    }
}
