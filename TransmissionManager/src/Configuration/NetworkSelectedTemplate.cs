/*
 * Builds a fixed 616×59 rounded panel used as one data-bound row. Its own Text is bound to
 * Instance, a left label is bound to param_Port, a right image button sits at the far edge, and a
 * middle label bound to param_StringName stretches between them. The middle label keeps left and
 * right margins of 150 and 80, which are the widths of the port label and the button.
 * InitializeComponent creates and places the children, and the constructor then recolors them from
 * ColorsSet. That replaces the designer's pressed colors on the button at run time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Drawing;
using AdvUIControls.Drawing;

namespace TransmissionManager.Configuration
{
    public class NetworkSelectedTemplate : UIUserPanel
    {
        private IContainer components;
        private UILabel lblPort;
        public UIButton pBtn;
        private UILabel lblStringName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(
                typeof(NetworkSelectedTemplate)
            );
            this.lblPort = new UILabel();
            this.pBtn = new UIButton();
            this.lblStringName = new UILabel();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = false;
            ((Resco.UIElements.UIControl)(this.lblPort)).DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            ((Resco.UIElements.UIControl)(this.lblPort)).Font = new Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 150, 51);
            this.lblPort.Name = "lblPort";
            this.lblPort.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            ((Resco.UIElements.UIControl)(this.lblPort)).TextAlignment = Alignment.MiddleLeft;
            // 
            // pBtn
            // 
            this.pBtn.BorderThickness = 0;
            ((Resco.UIElements.UIControl)(this.pBtn)).ForeColor = Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.pBtn)).Image = ((Image)(resources.GetObject("pBtn.Image")));
            ((Resco.UIElements.UILabel)(this.pBtn)).ImageTransparentColor = Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 80, 51);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Resco.UIElements.Thickness(10, 10, 10, 10);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 5;
            this.pBtn.TabIndex = 6;
            ((Resco.UIElements.UILabel)(this.pBtn)).TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            // 
            // lblStringName
            // 
            this.lblStringName.AutoSize = false;
           ((Resco.UIElements.UIControl)(this.lblStringName)).DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_StringName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            ((Resco.UIElements.UIControl)(this.lblStringName)).Font = new Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblStringName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 150, 0, 80, 0, 378, 51);
            this.lblStringName.Name = "lblStringName";
            this.lblStringName.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblStringName.TabIndex = 7;
            ((Resco.UIElements.UIControl)(this.lblStringName)).TextAlignment = Alignment.MiddleLeft;
            // 
            // NetworkSelectedTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(lblPort);
            this.Children.Add(pBtn);
            this.Children.Add(lblStringName);
            this.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(616, 59);
            this.ResumeLayout();

        }
        public NetworkSelectedTemplate()
        {
            // This call must come first, because the recoloring below dereferences child fields
            // that InitializeComponent creates.
            this.InitializeComponent();

            BackColor = ColorsSet.DataBackColor;
            ForeColor = ColorsSet.DataForeColor;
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
