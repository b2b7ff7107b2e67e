/*
 * Shows a full-screen, borderless menu form whose grid buttons each open another configuration or
 * test screen. The layout is built once, in the constructor, through InitializeComponent. Each
 * click handler either creates and shows a form or calls a static or singleton helper in another
 * library. The form keeps no state of its own beyond its controls. The only other code that runs
 * is Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Log;
using ManagedFramework.KeyManager;
using TransmissionManager.Configuration;
using SyneRia.Configuration;

namespace CbConfiguration
{
    /// <summary>
    /// Menu of the configuration tools.
    /// </summary>
    internal class Tools : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer components for disposal; the null check in Dispose covers the case where
        /// nothing was ever assigned to it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Designer generated Code

        /// <summary>
        /// The container is released only on an explicit Dispose call and not from a finalizer; the
        /// base form then releases its own controls.
        /// </summary>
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

        /// <summary>
        /// Seven buttons are laid out in a four-row uniform grid, and the close button is anchored
        /// to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tools));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiButtonClose = new AccessLvl.AdvUIButton();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.uiButtonSystemConfig = new AccessLvl.AdvUIButton();
            this.uiButtonServiceActivation = new AccessLvl.AdvUIButton();
            this.uiButtonTransmission = new AccessLvl.AdvUIButton();
            this.uiButtonPrinter = new AccessLvl.AdvUIButton();
            this.uiButtonTest = new AccessLvl.AdvUIButton();
            this.uiButtonAccessLevel = new AccessLvl.AdvUIButton();
            this.uiButtonColor = new AccessLvl.AdvUIButton();
            this.pBtnMetroInfo = new AccessLvl.AdvUIButton();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            this.uiElementPanelControl.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiElementPanelControl.Children.Add(this.uiButtonClose);
            this.uiElementPanelControl.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl.Children.Add(this.uiCaption);
            resources.ApplyResources(this.uiElementPanelControl, "uiElementPanelControl");
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            this.uiButtonClose.BorderColor = System.Drawing.Color.Black;
            this.uiButtonClose.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonClose, "uiButtonClose");
            this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
            this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonClose.IsFocusable = false;
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Bottom, 5, 0, 5, 5, 630, 60);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 1;
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.uiButtonSystemConfig);
            this.uiUniformGrid1.Children.Add(this.uiButtonServiceActivation);
            this.uiUniformGrid1.Children.Add(this.uiButtonTransmission);
            this.uiUniformGrid1.Children.Add(this.uiButtonPrinter);
            this.uiUniformGrid1.Children.Add(this.uiButtonTest);
            this.uiUniformGrid1.Children.Add(this.uiButtonAccessLevel);
            this.uiUniformGrid1.Children.Add(this.uiButtonColor);
            this.uiUniformGrid1.Children.Add(this.pBtnMetroInfo);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 5, 40, 5, 71, 630, 369);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 4;
            this.uiUniformGrid1.TabIndex = 4;
            // 
            // uiButtonSystemConfig
            // 
            this.uiButtonSystemConfig.AccessLevel = AccessLvl.AccessLevelEnum.SETUP;
            this.uiButtonSystemConfig.AutoColors = true;
            this.uiButtonSystemConfig.BorderThickness = 0;
            this.uiButtonSystemConfig.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonSystemConfig, "uiButtonSystemConfig");
            this.uiButtonSystemConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonSystemConfig.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSystemConfig.Image")));
            this.uiButtonSystemConfig.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonSystemConfig.IsFocusable = false;
            this.uiButtonSystemConfig.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.uiButtonSystemConfig.Name = "uiButtonSystemConfig";
            this.uiButtonSystemConfig.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonSystemConfig.RoundedCornerRadius = 10;
            this.uiButtonSystemConfig.TabIndex = 1;
            this.uiButtonSystemConfig.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonSystemConfig.TextImageSpacing = 5;
            this.uiButtonSystemConfig.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSystemConfig_Click);
            // 
            // uiButtonServiceActivation
            // 
            this.uiButtonServiceActivation.AutoColors = true;
            this.uiButtonServiceActivation.BorderThickness = 0;
            this.uiButtonServiceActivation.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonServiceActivation, "uiButtonServiceActivation");
            this.uiButtonServiceActivation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonServiceActivation.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonServiceActivation.Image")));
            this.uiButtonServiceActivation.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonServiceActivation.IsFocusable = false;
            this.uiButtonServiceActivation.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.uiButtonServiceActivation.Name = "uiButtonServiceActivation";
            this.uiButtonServiceActivation.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonServiceActivation.RoundedCornerRadius = 10;
            this.uiButtonServiceActivation.TabIndex = 1;
            this.uiButtonServiceActivation.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonServiceActivation.TextImageSpacing = 5;
            this.uiButtonServiceActivation.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonServiceActivation_Click);
            // 
            // uiButtonTransmission
            // 
            this.uiButtonTransmission.AccessLevel = AccessLvl.AccessLevelEnum.SETUP;
            this.uiButtonTransmission.AutoColors = true;
            this.uiButtonTransmission.BorderThickness = 0;
            this.uiButtonTransmission.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonTransmission, "uiButtonTransmission");
            this.uiButtonTransmission.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonTransmission.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonTransmission.Image")));
            this.uiButtonTransmission.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonTransmission.IsFocusable = false;
            this.uiButtonTransmission.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.uiButtonTransmission.Name = "uiButtonTransmission";
            this.uiButtonTransmission.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonTransmission.RoundedCornerRadius = 10;
            this.uiButtonTransmission.TabIndex = 1;
            this.uiButtonTransmission.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonTransmission.TextImageSpacing = 5;
            this.uiButtonTransmission.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonTransmission_Click);
            // 
            // uiButtonPrinter
            // 
            this.uiButtonPrinter.AccessLevel = AccessLvl.AccessLevelEnum.SETUP;
            this.uiButtonPrinter.AutoColors = true;
            this.uiButtonPrinter.BorderThickness = 0;
            this.uiButtonPrinter.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonPrinter, "uiButtonPrinter");
            this.uiButtonPrinter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonPrinter.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonPrinter.Image")));
            this.uiButtonPrinter.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonPrinter.IsFocusable = false;
            this.uiButtonPrinter.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.uiButtonPrinter.Name = "uiButtonPrinter";
            this.uiButtonPrinter.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonPrinter.RoundedCornerRadius = 10;
            this.uiButtonPrinter.TabIndex = 1;
            this.uiButtonPrinter.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonPrinter.TextImageSpacing = 5;
            this.uiButtonPrinter.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrinter_Click);
            // 
            // uiButtonTest
            // 
            this.uiButtonTest.AutoColors = true;
            this.uiButtonTest.BorderThickness = 0;
            this.uiButtonTest.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonTest, "uiButtonTest");
            this.uiButtonTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonTest.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonTest.Image")));
            this.uiButtonTest.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonTest.IsFocusable = false;
            this.uiButtonTest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.uiButtonTest.Name = "uiButtonTest";
            this.uiButtonTest.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonTest.RoundedCornerRadius = 10;
            this.uiButtonTest.TabIndex = 1;
            this.uiButtonTest.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonTest.TextImageSpacing = 5;
            this.uiButtonTest.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonTest_Click);
            // 
            // uiButtonAccessLevel
            // 
            this.uiButtonAccessLevel.AutoColors = true;
            this.uiButtonAccessLevel.BorderThickness = 0;
            this.uiButtonAccessLevel.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonAccessLevel, "uiButtonAccessLevel");
            this.uiButtonAccessLevel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonAccessLevel.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonAccessLevel.Image")));
            this.uiButtonAccessLevel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonAccessLevel.IsFocusable = false;
            this.uiButtonAccessLevel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.uiButtonAccessLevel.Name = "uiButtonAccessLevel";
            this.uiButtonAccessLevel.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonAccessLevel.RoundedCornerRadius = 10;
            this.uiButtonAccessLevel.TabIndex = 1;
            this.uiButtonAccessLevel.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonAccessLevel.TextImageSpacing = 5;
            this.uiButtonAccessLevel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonAccessLevel_Click);
            // 
            // uiButtonColor
            // 
            this.uiButtonColor.AutoColors = true;
            this.uiButtonColor.BorderThickness = 0;
            this.uiButtonColor.DisabledBackground.BorderThickness = 0;
            resources.ApplyResources(this.uiButtonColor, "uiButtonColor");
            this.uiButtonColor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonColor.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonColor.Image")));
            this.uiButtonColor.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonColor.IsFocusable = false;
            this.uiButtonColor.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 315, 92);
            this.uiButtonColor.Name = "uiButtonColor";
            this.uiButtonColor.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiButtonColor.RoundedCornerRadius = 10;
            this.uiButtonColor.TabIndex = 1;
            this.uiButtonColor.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.uiButtonColor.TextImageSpacing = 5;
            this.uiButtonColor.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonColor_Click);
            this.pBtnMetroInfo.AutoColors = true;
            this.pBtnMetroInfo.BorderThickness = 0;
            resources.ApplyResources(this.pBtnMetroInfo, "pBtnMetroInfo");
            this.pBtnMetroInfo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Middle, 2, 2, 2, 2, 311, 88);
            this.pBtnMetroInfo.Name = "pBtnMetroInfo";
            this.pBtnMetroInfo.RoundedCornerRadius = 10;
            this.pBtnMetroInfo.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            this.pBtnMetroInfo.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnMetroInfo_Click);
            // 
            // uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            resources.ApplyResources(this.uiCaption, "uiCaption");
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Absolute, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 35);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.TabIndex = 8;
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // Tools
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Tools";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The panel fills the form and holds three children: the caption at the top, the grid of
        /// tool buttons and the close button anchored at the bottom.
        /// </summary>
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private AccessLvl.AdvUIButton uiButtonClose;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton uiButtonServiceActivation;
        private AccessLvl.AdvUIButton uiButtonSystemConfig;
        private AccessLvl.AdvUIButton uiButtonTransmission;
        private AccessLvl.AdvUIButton uiButtonPrinter;
        private AccessLvl.AdvUIButton uiButtonTest;
        private AdvUIControls.AdvUICaption uiCaption;
        private AccessLvl.AdvUIButton uiButtonAccessLevel;
        private AccessLvl.AdvUIButton uiButtonColor;
        private AccessLvl.AdvUIButton pBtnMetroInfo;

        #endregion Designer generated Code

        /// <summary>
        /// The handlers rely on every control and Click subscription existing once
        /// InitializeComponent returns.
        /// </summary>
        public Tools()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Under Application.Run, closing ends the message loop and its thread. Under
            // ShowDialog, control returns to the caller.
            this.Close();
        }

        private void uiButtonServiceActivation_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            UIServiceForm sForm = new UIServiceForm();
            // The form is shown non-modally, so the click returns at once and each click opens
            // another form.
            sForm.Show();
        }

        /// <summary>
        /// The opened screen is not tracked by this form.
        /// </summary>
        private void uiButtonSystemConfig_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            ManagedFramework.GraphicCommand.ShowConfigurationForm();
        }

        private void uiButtonTransmission_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // Failures while creating or showing the transmission form are logged so they do not
            // escape the click handler.
            try
            {
                TransmissionForm tForm = new TransmissionForm();
                tForm.Show();
            }
            catch (Exception ex)
            {
                LogFile.StoreError(ex);
            }
        }

        /// <summary>
        /// Unlike the transmission handler, this one has no try/catch, so an exception from the
        /// constructor or Show leaves the click handler.
        /// </summary>
        private void uiButtonPrinter_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            SyneRiaerForm pForm = new SyneRiaerForm();
            pForm.Show();
        }

        /// <summary>
        /// This calls the GraphicCommand in CbScale, not the one in ManagedFramework that the
        /// system and test buttons use.
        /// </summary>
        private void pBtnMetroInfo_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            CbScale.GraphicCommand.ShowMetroMenu();
        }

        private void uiButtonTest_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            ManagedFramework.GraphicCommand.ShowTestMenu();
        }

        /// <summary>
        /// The access-level screen is reached through the Manager singleton instead of being
        /// constructed here.
        /// </summary>
        private void uiButtonAccessLevel_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            AccessLvl.Manager.Instance.ShowAccessLevelForm();
        }

        private void uiButtonColor_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            AdvUIControls.Drawing.ColorsetForm colorset = new AdvUIControls.Drawing.ColorsetForm();
            // Unlike the other forms opened here, this one is modal, so the menu stays blocked
            // until the colour form closes.
            colorset.ShowDialog();
        }

    }
}
