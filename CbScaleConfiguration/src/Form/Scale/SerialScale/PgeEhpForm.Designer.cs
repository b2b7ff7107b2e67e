#region

using System.ComponentModel;
using System.Drawing;
using Resco.Drawing;
using Resco.UIElements;
using Resco.UIElements.Controls;

#endregion

namespace CbScaleConfiguration.Form.Scale.SerialScale
{
    internal partial class PgeEhpForm
    {
        private IContainer components;
        private UIElementPanelControl uiElementPanelControl1;
        private UITextBoxButton uiTextBoxButton1;
        private UIUniformGrid pGrid;
        private UIButton pBtnClose;
        private CbScaleConfiguration.Panel.SerialScale.PgeEhpPanel pgeehpPanel1;
        private UIButton pSave;
        private UIButton pBtnCOM;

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PgeEhpForm));
            this.uiElementPanelControl1 = new UIElementPanelControl();
            this.pGrid = new UIUniformGrid();
            this.pBtnClose = new UIButton();
            this.pSave = new UIButton();
            this.pBtnCOM = new UIButton();
            this.pgeehpPanel1 = new CbScaleConfiguration.Panel.SerialScale.PgeEhpPanel();
            this.uiTextBoxButton1 = new UITextBoxButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.pgeehpPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new GradientColor(Color.WhiteSmoke, Color.WhiteSmoke, Color.WhiteSmoke, Color.LightGray, 50, 50, FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.pgeehpPanel1);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pSave);
            this.pGrid.Children.Add(this.pBtnCOM);
            this.pGrid.Columns = 3;
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Bottom, 0, 410, 0, 0, 640, 80);
            this.pGrid.Name = "pGrid";
            this.pGrid.Rows = 1;
            this.pGrid.TabIndex = 1;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = (Image)resources.GetObject("pBtnClose.Image");
            this.pBtnClose.ImageTransparentColor = Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 203, 75);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnClose.Click += new UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pSave
            // 
            this.pSave.BackColor = Color.Transparent;
            this.pSave.BorderColor = Color.Black;
            resources.ApplyResources(this.pSave, "pSave");
            this.pSave.ForeColor = Color.FromArgb(0, 0, 0);
            this.pSave.Image = (Image)resources.GetObject("pSave.Image");
            this.pSave.ImageTransparentColor = Color.Fuchsia;
            this.pSave.IsFocusable = false;
            this.pSave.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 203, 75);
            this.pSave.Name = "pSave";
            this.pSave.RoundedCornerRadius = 10;
            this.pSave.TabIndex = 1;
            this.pSave.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pSave.Click += new UIMouseEventHandler(this.pSave_Click);
            // 
            // pBtnCOM
            // 
            this.pBtnCOM.BackColor = Color.Transparent;
            resources.ApplyResources(this.pBtnCOM, "pBtnCOM");
            this.pBtnCOM.ForeColor = Color.FromArgb(0, 0, 0);
            this.pBtnCOM.Image = (Image)resources.GetObject("pBtnCOM.Image");
            this.pBtnCOM.ImageTransparentColor = Color.Fuchsia;
            this.pBtnCOM.IsFocusable = false;
            this.pBtnCOM.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 203, 75);
            this.pBtnCOM.Name = "pBtnCOM";
            this.pBtnCOM.RoundedCornerRadius = 10;
            this.pBtnCOM.TabIndex = 2;
            this.pBtnCOM.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnCOM.Click += new UIMouseEventHandler(this.pBtnCOM_Click);
            // 
            // pgeehpPanel1
            // 
            this.pgeehpPanel1.BorderColor = Color.Black;
            this.pgeehpPanel1.BorderThickness = 1;
            this.pgeehpPanel1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 85, 630, 390);
            this.pgeehpPanel1.Name = "pgeehpPanel1";
            this.pgeehpPanel1.Padding = new Thickness(3);
            this.pgeehpPanel1.RoundedCornerRadius = 10;
            this.pgeehpPanel1.TabIndex = 2;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.Layout = new ElementLayout(HAlignment.Right, VAlignment.Center, 0, 0, 0, 0, 18, 18);
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = Color.Transparent;
            this.uiTextBoxButton1.StateIcon = StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = UITextBoxButtonVisibleMode.WhileEditing;
            // 
            // PgeEhpForm
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PgeEhpForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.pgeehpPanel1.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
