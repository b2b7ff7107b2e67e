/*
 * A full-screen, borderless form that shows a ConfifPdfPanel above a one-row grid holding Close
 * and Save buttons. After construction the caller passes an instance string to Init, and the form
 * hands it to the panel. Save asks the panel to save and closes the form only if that call
 * returns. Close shuts the form without saving.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using System.ComponentModel;
using AccessLvl;
using AdvUIButton = AccessLvl.AdvUIButton;
using AdvUIControls;
using Log;
using DesignPatterns;
using SyneRia.Resource;



namespace SyneRia.Configuration
{
	internal class ConfigPdfForm : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        private ConfifPdfPanel pPnlPdfPanel;
        private AdvUIElementPanelControl uiElementPanelControl1;
        private UIUniformGrid uiUniformGrid1;
        private AdvUIButton pBtnCancel;
        private AdvUIButton pBtnSave;

        #region initialize

        /// <summary>
        /// The panel gets a keyboard built around this form, so this must run after
        /// InitializeComponent has created the panel.
        /// </summary>
        private void InitKeyboard()
        {

            // Keyboard
            pPnlPdfPanel.Keyboard = new AdvKeyboard(this);
        }

        #endregion


        #region constructor


        public ConfigPdfForm()
        {
            InitializeComponent();
            // The designer sets literal button texts, and the resource strings then overwrite
            // them. Calling this before InitializeComponent would find the buttons still null.
            initResources();
            InitKeyboard();
        }

        private void initResources()
        {
            pBtnCancel.Text = Resource.Resource.pBtnCancel;
            pBtnSave.Text = Resource.Resource.pBtnSave;
        }

        public void Init(string instance)
        {
            pPnlPdfPanel.Init(instance);
        }

        #endregion

        #region event


        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Close runs only after Save returns. If Save throws, the error is logged and the form
        /// stays open, so the user can correct the input and try again.
        /// </summary>
        private void pBtnSave_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                pPnlPdfPanel.Save();
                this.Close();
            }
            catch (Exception ex)
            {
                LogFile.ReportError(ex);
            }
        }    
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Forms Designer Generated Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigPdfForm));
            this.pPnlPdfPanel = new SyneRia.Configuration.ConfifPdfPanel();
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AccessLvl.AdvUIButton();
            this.pBtnSave = new AccessLvl.AdvUIButton();
            this.pPnlPdfPanel.SuspendLayout();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // pPnlPdfPanel
            // 
            this.pPnlPdfPanel.BorderColor = System.Drawing.Color.Black;
            this.pPnlPdfPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 70, 630, 405);
            this.pPnlPdfPanel.Name = "pPnlPdfPanel";
            this.pPnlPdfPanel.Padding = new Resco.UIElements.Thickness(3);
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl1.Children.Add(this.pPnlPdfPanel);
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiUniformGrid1
            // 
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
            this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pBtnCancel.ForeColor = System.Drawing.Color.Black;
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
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pBtnSave.ForeColor = System.Drawing.Color.Black;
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
            // ConfigPdfForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfigPdfForm";
            this.Text = "FrameworkForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.pPnlPdfPanel.ResumeLayout();
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
