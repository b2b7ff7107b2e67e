namespace IO_Manager.Output.ScaleWorking.Configuration
{
    public class ScaleWorkingTemplate : Resco.UIElements.UIUserPanel
    {
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.UILabel uiLabelCode;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.uiLabelCode = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // uiLabelCode
            // 
            this.uiLabelCode.AutoSize = false;
            this.uiLabelCode.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Instance", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 299, 94);
            this.uiLabelCode.Name = "uiLabelCode";
            this.uiLabelCode.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelCode.RoundedCornerRadius = 10;
            this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // ScaleWorkingTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiLabelCode);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(260, 100);
            this.ResumeLayout();

        }

        #endregion
    
        public ScaleWorkingTemplate()
        {
            InitializeComponent();
        }

        protected override void OnMouseDown(Resco.UIElements.UIMouseEventArgs e)
        {
            AdvUIControls.Media.Beeper.Instance.Play();
            base.OnMouseDown(e);
        }



    }
}
