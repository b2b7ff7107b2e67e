using System;
using System.Windows.Forms;
using Resco.UIElements.Controls;
using ManagedFramework.Localization.Resources;
using Resco.UIElements;
using Resco.Drawing;

namespace ManagedFramework.Configuration
{
    class BeeperCfgForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton pBtnCancel;
        private AccessLvl.AdvUIButton pBtnSave;
        private AdvUIControls.AdvUISwitchButton pSwitchBeep;
        private AdvUIControls.AdvUICaption pLblTitle;


        public BeeperCfgForm() {
            InitializeComponent();
            initResources();
            pSwitchBeep.DataContext = BeeperCfgManager.Instance.Load();

        }

        private void initResources() {
            pBtnCancel.Text = Resource.pBtnCancel;
            pBtnSave.Text = Resource.pBtnSave;
            pLblTitle.Text = Resource.pLblTitleFrameworkForm;
            pSwitchBeep.Text = Resource.pSwitchBeep;
        }

        private void uiButton1_Click(object sender, UIMouseEventArgs e) {
            this.Close();
        }

        private void pBtnSave_Click(object sender, UIMouseEventArgs e) {
            try {
                BeeperCfgManager.Instance.Save(pSwitchBeep.DataContext as BeeperCfg);
                this.Close();
            } catch (Exception ex) {
                Log.LogFile.ReportError( ex );
            }
        }

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeeperCfgForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AccessLvl.AdvUIButton();
            this.pBtnSave = new AccessLvl.AdvUIButton();
            this.pSwitchBeep = new AdvUIControls.AdvUISwitchButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.pSwitchBeep);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.BorderColor = System.Drawing.Color.Black;
            this.uiUniformGrid1.BorderThickness = 1;
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnSave);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Padding = new Resco.UIElements.Thickness(3);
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
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCancel.Image")));
            this.pBtnCancel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCancel.IsFocusable = false;
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 311, 52);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Text = "Close";
            this.pBtnCancel.TextImageSpacing = 5;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.AutoColors = true;
            this.pBtnSave.BorderColor = System.Drawing.Color.Black;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSave.Image")));
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 311, 52);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.Text = "Save";
            this.pBtnSave.TextImageSpacing = 5;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSave_Click);
            // 
            // pSwitchBeep
            // 
            this.pSwitchBeep.AutoSize = false;
            this.pSwitchBeep.CheckAlign = Resco.Drawing.Alignment.MiddleLeft;
            this.pSwitchBeep.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "Enabled", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pSwitchBeep.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pSwitchBeep.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pSwitchBeep.IsFocusable = false;
            this.pSwitchBeep.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 40, 5, 0, 630, 50);
            this.pSwitchBeep.Name = "pSwitchBeep";
            this.pSwitchBeep.RoundedCornerRadius = 10;
            this.pSwitchBeep.TabIndex = 3;
            this.pSwitchBeep.Text = "Enable buzzer";
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "System > Buzzer";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // BeeperCfgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BeeperCfgForm";
            this.Text = "System > Buzzer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }


}
