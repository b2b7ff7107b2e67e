using Resco.UIElements;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IO_Manager.Input.AutoTare.Configuration
{
    public class AutoTareTemplate : UIUserPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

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
            this.uiLabelCode = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            this.uiLabelCode.AutoSize = false;
            this.uiLabelCode.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 299, 94);
            this.uiLabelCode.Name = "uiLabelCode";
            this.uiLabelCode.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelCode.RoundedCornerRadius = 10;
            this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiLabelCode);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(260, 100);
            this.ResumeLayout();
        }

        private UILabel uiLabelCode;
        #endregion

        public AutoTareTemplate()
        {
            InitializeComponent();
        }
        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }
    }
}
