namespace TransmissionManager.Configuration
{
    partial class FieldbusDataTemplate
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldbusDataTemplate));
            this.pBtn = new Resco.UIElements.UIButton();
            this.lblDevName = new Resco.UIElements.UILabel();
            this.lblStringName = new Resco.UIElements.UILabel();
            this.SuspendLayout();
            // 
            // pBtn
            // 
            this.pBtn.BorderThickness = 0;
            this.pBtn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtn.Image = ((System.Drawing.Image)(resources.GetObject("pBtn.Image")));
            this.pBtn.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtn.IsFocusable = false;
            this.pBtn.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 80, 51);
            this.pBtn.Name = "pBtn";
            this.pBtn.Padding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.pBtn.PressedBackground.BackColor = System.Drawing.Color.SteelBlue;
            this.pBtn.PressedBackground.BorderThickness = 0;
            this.pBtn.PressedContentOffset = 0;
            this.pBtn.RoundedCornerRadius = 10;
            this.pBtn.TabIndex = 6;
            this.pBtn.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            // 
            // lblDevName
            // 
            this.lblDevName.AutoSize = false;
            this.lblDevName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_DevName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblDevName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblDevName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 150, 51);
            this.lblDevName.Name = "lblDevName";
            this.lblDevName.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblDevName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblStringName
            // 
            this.lblStringName.AutoSize = false;
            this.lblStringName.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_StringName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblStringName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.lblStringName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 150, 0, 80, 0, 378, 51);
            this.lblStringName.Name = "lblStringName";
            this.lblStringName.Padding = new Resco.UIElements.Thickness(10, 0, 0, 0);
            this.lblStringName.TabIndex = 7;
            this.lblStringName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // FieldbusDataTemplate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderThickness = 1;
            this.Children.Add(this.pBtn);
            this.Children.Add(this.lblDevName);
            this.Children.Add(this.lblStringName);
            this.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(616, 59);
            this.ResumeLayout();

        }

        #endregion

        private Resco.UIElements.UIButton pBtn;
        private Resco.UIElements.UILabel lblDevName;
        private Resco.UIElements.UILabel lblStringName;

    }
}
