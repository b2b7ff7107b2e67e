/*
 * Displays one configuration row: a port label and a string-name label whose Text is bound to the
 * data fields param_Port and param_StringName, plus an image button on the right. The constructor
 * first builds the children with InitializeComponent and then recolors them from the shared
 * ColorsSet palette.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using System.Resources;

namespace TransmissionManager.Configuration {
    public partial class SerialDataTemplate : UIUserPanel {

        public SerialDataTemplate() {
            InitializeComponent();
            // Runs after InitializeComponent so the palette colors replace designer values such as
            // the SteelBlue pressed background.
            BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
            ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
            lblPort.BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
            lblPort.ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
            lblStringName.BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
            lblStringName.ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
            pBtn.BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
            pBtn.PressedText.ForeColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedForeColor;
            pBtn.PressedBackground.BackColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedBack;
            pBtn.PressedBackground.Gradient.StartColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedBackGradientStart;
            pBtn.PressedBackground.Gradient.EndColor = AdvUIControls.Drawing.ColorsSet.ButtonPressedBackGradientEnd;
            pBtn.DisabledBackground.BorderThickness = 0;
        }

        protected override void Dispose(bool disposing) {
            // components is never assigned in InitializeComponent, so the null check keeps
            // disposal from failing.
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;

        private UILabel lblPort;
        private UIButton pBtn;
        private UILabel lblStringName;

        /// <summary>
        /// The port label (150 wide) is pinned left and the button (80 wide) right; the name label
        /// fills the space between them using margins of 150 and 80.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SerialDataTemplate));
            this.lblPort = new Resco.UIElements.UILabel();
            this.pBtn = new Resco.UIElements.UIButton();
            this.lblStringName = new Resco.UIElements.UILabel();
            this.SuspendLayout();

            this.lblPort.AutoSize = false;
            this.lblPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lblPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 150, 51);
            this.lblPort.Name = "lblPort";
            this.lblPort.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblPort.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;

            this.pBtn.BorderThickness = 0;
            this.pBtn.ForeColor = System.Drawing.Color.Black;
            this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
            this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 80, 51);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Resco.UIElements.Thickness(2);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 10;
            this.pBtn.TabIndex = 6;
            this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;

            this.lblStringName.AutoSize = false;
            this.lblStringName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_StringName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.lblStringName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblStringName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Center, 150, 0, 80, 0, 378, 51);
            this.lblStringName.Name = "lblStringName";
            this.lblStringName.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblStringName.TabIndex = 7;
            this.lblStringName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.lblPort);
            this.Children.Add(this.pBtn);
            this.Children.Add(this.lblStringName);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(616, 59);
            this.ResumeLayout();
        }

        #endregion
    }
}
