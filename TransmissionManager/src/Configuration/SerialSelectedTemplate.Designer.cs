using Resco.UIElements;
using AdvUIControls.Drawing;
using System.Resources;
namespace TransmissionManager.Configuration
{
    public class SerialSelectedTemplate : UIUserPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Resco.UIElements.UIButton pBtn;
        private UILabel lblPort;
        private UILabel lblStringName;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialSelectedTemplate));
            this.pBtn = new UIButton();
            this.lblPort = new UILabel();
            this.lblStringName = new UILabel();
            this.SuspendLayout();
            // 
            // pBtn
            // 
            this.pBtn.BorderThickness = 0;
            this.pBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
            this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 80, 51);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Thickness(10);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 5;
            this.pBtn.TabIndex = 6;
            this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.TextAboveImage;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = false;
            this.lblPort.DataBindings.Add(new ElementBinding("Text", "param_Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lblPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblPort.Layout = new ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 150, 51);
            this.lblPort.Name = "lblPort";
            this.lblPort.Padding = new Thickness(10, 0, 0, 0);
            this.lblPort.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblStringName
            // 
            this.lblStringName.AutoSize = false;
            this.lblStringName.DataBindings.Add(new ElementBinding("Text", "param_StringName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lblStringName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblStringName.Layout = new ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Center, 150, 0, 80, 0, 378, 51);
            this.lblStringName.Name = "lblStringName";
            this.lblStringName.Padding = new Thickness(10, 0, 0, 0);
            this.lblStringName.TabIndex = 7;
            this.lblStringName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // SerialSelectedTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.pBtn);
            this.Children.Add(this.lblPort);
            this.Children.Add(this.lblStringName);
            this.DataBindings.Add(new ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(616, 59);
            this.ResumeLayout();

        }

        #endregion

        public SerialSelectedTemplate()
            : base()
        {
            InitializeComponent();

            this.BackColor = ColorsSet.DataBackColor;
            this.ForeColor = ColorsSet.DataForeColor;

            lblPort.BackColor = ColorsSet.DataSelectedBackColor;
            lblPort.ForeColor = ColorsSet.DataSelectedForeColor;

            lblStringName.BackColor = ColorsSet.DataSelectedBackColor;
            lblStringName.ForeColor = ColorsSet.DataSelectedForeColor;

            pBtn.BackColor = ColorsSet.DataSelectedBackColor;
            pBtn.PressedText.ForeColor = ColorsSet.ButtonPressedForeColor;
            pBtn.PressedBackground.BackColor = ColorsSet.ButtonPressedBack;
            pBtn.PressedBackground.Gradient.StartColor = ColorsSet.ButtonPressedBackGradientStart;
            pBtn.PressedBackground.Gradient.EndColor = ColorsSet.ButtonPressedBackGradientEnd;
            pBtn.DisabledBackground.BorderThickness = 0;
        }




       
    }
}
