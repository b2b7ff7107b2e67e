namespace AccessLvl.Configuration {
    using System;
    using System.Drawing;
    
    partial class AccessLevelForm {
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.UIGridPanel uiGridPanelBack;
        private AccessLevelPanel pPnlAccessLevel;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AdvUIControls.AdvUIButton pBtnCancel;
        private AdvUIControls.AdvUIButton pBtnSave;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        /// <summary>
        /// Constructor
        /// </summary>
        public AccessLevelForm() {
            this.InitializeComponent();
            this.InitKeyboard();
            this.initResources();
            this.pPnlAccessLevel.Init();
        }
        /// <summary>
        /// Init resources
        /// </summary>
        private void initResources() {
            this.pBtnCancel.Text = Localization.Resource.uiButtonClose;
            this.pBtnCancel.Image = Localization.Resource.Close;
            this.pBtnSave.Text = Localization.Resource.pBtnSave;
            this.pBtnSave.Image = Localization.Resource.Save;
        }
        /// <summary>
        /// Close window
        /// </summary>
        private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Save form
        /// </summary>
        private void pBtnSave_Click(object sender, Resco.UIElements.UIMouseEventArgs e) {
            try {
                pPnlAccessLevel.Save();
                this.Close();
            } catch (Exception except) {
                Log.LogFile.ReportError(except);
            }
        }
        /// <summary>
        /// Release resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanelBack = new Resco.UIElements.UIGridPanel();
            this.pPnlAccessLevel = new AccessLvl.Configuration.AccessLevelPanel();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AdvUIControls.AdvUIButton();
            this.pBtnSave = new AdvUIControls.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.pPnlAccessLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiElementPanelControl.Children.Add(this.uiGridPanelBack);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanelBack
            // 
            this.uiGridPanelBack.Children.Add(this.pPnlAccessLevel, 0, 0);
            this.uiGridPanelBack.Children.Add(this.uiUniformGrid1, 0, 1);
            this.uiGridPanelBack.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.FillingSpace, true));
            this.uiGridPanelBack.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanelBack.Name = "uiGridPanelBack";
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.FillingSpace, true));
            this.uiGridPanelBack.Rows.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Local, true));
            // 
            // pPnlAccessLevel
            // 
            this.pPnlAccessLevel.BorderColor = System.Drawing.Color.Black;
            this.pPnlAccessLevel.BorderThickness = 1;
            this.pPnlAccessLevel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 416);
            this.pPnlAccessLevel.Name = "pPnlAccessLevel";
            this.pPnlAccessLevel.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.pPnlAccessLevel.RoundedCornerRadius = 10;
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnSave);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 548, 56);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiUniformGrid1.RoundedCornerRadius = 10;
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.AutoColors = true;
            this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
            this.pBtnCancel.BorderThickness = 0;
            this.pBtnCancel.DisabledBackground.BorderThickness = 0;
            this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCancel.IsFocusable = false;
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 271, 50);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Text = "Close";
            this.pBtnCancel.TextImageSpacing = 5;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.AutoColors = true;
            this.pBtnSave.BorderColor = System.Drawing.Color.Black;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 271, 50);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.Text = "Save";
            this.pBtnSave.TextImageSpacing = 5;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSave_Click);
            // 
            // AccessLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AccessLevelForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.pPnlAccessLevel.ResumeLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Init screen keyboard
        /// </summary>
        public void InitKeyboard() {
            this.pPnlAccessLevel.Keyboard = new AdvUIControls.AdvKeyboard(this);
        }
        #endregion
    }
}
