/*
 * Shows the configured scales in a full-screen borderless window, with Close, Add, Delete,
 * password and seal elements in a row along the bottom. A caller constructs the form, sets
 * LoginType and calls Init. Init loads the list, enables buttons from the legal-instrument flag
 * and starts the seal. Add and Delete each stop the seal, open a modal dialog and call Init again,
 * so the list and the button state are rebuilt after every change. Between those calls the seal
 * raises SealChanged, which updates the buttons and the background.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AdvUIControls.Messagebox;
using CbScaleConfiguration.Form.Scale;
using CbScaleConfiguration.Panel;
using CbScaleConfiguration.Resource;
using Log;
using static EVDELIX.GraphicCommand;
using Resco.Drawing;
using Resco.UIElements;
using Resco.UIElements.Controls;
using RalneNia;
using RalneNia.Graphic;

namespace CbScaleConfiguration
{
    class ScaleListForm : System.Windows.Forms.Form
    {
        private IContainer components;
        private UIElementPanelControl uiElementPanelControl1;
        private UIUniformGrid pGrid;
        private UIButton pBtnClose;
        private ScaleListPanel pPnlScaleList;
        private UIButton pBtnAdd;
        private UIButton pBtnDel;
        private UISeal pUiSeal;
        private UIButton pBtnCfg;

        /// <summary>
        /// Write-only, and Init is its only reader, so it must be set before Init for a one-shot
        /// login to take effect.
        /// </summary>
        public Login LoginType { set { _loginType = value; } }

        /// <summary>
        /// Stays Denied unless a caller sets LoginType; only the OneShot value changes anything in
        /// this form.
        /// </summary>
        private Login _loginType = Login.Denied;

        public ScaleListForm()
        {
            InitializeComponent();

            // Subscribed once here and removed only in pBtnClose_Click; the Stop and Start calls
            // elsewhere leave the subscription in place.
            pUiSeal.SealChanged += pUiSeal_SealChanged;

            // Set here and cleared only by the Close button, so a close by any other route leaves
            // it true.
            EVDELIX.EVDELIX.ConfigWindowOpen = true;
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            EVDELIX.EVDELIX.ConfigWindowOpen = false;

            // Unsubscribed before Stop so that no late seal change touches controls of a closing
            // form.
            pUiSeal.SealChanged -= pUiSeal_SealChanged;
            pUiSeal.Stop();

            Close();
        }

        private void pBtnAdd_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                // Seal polling is stopped while the dialog is open; Init restarts it afterwards,
                // including when the dialog changes nothing.
                pUiSeal.Stop();

                var f = new NewScaleForm();
                f.ShowDialog();

                // Reloads the list and re-evaluates the seal state, since the new scale may enable
                // Delete.
                Init();
            }
            catch (Exception ex)
            {
                // If the dialog or Init throws, Init does not finish, so the seal can stay stopped
                // until Init runs again.
                LogFile.ShowError(ex);
            }
        }

        private void pBtnDel_Click(object sender, UIMouseEventArgs e)
        {
            try
            {
                pUiSeal.Stop();

                var list = EVDELIX.Scale.GetScaleList();
                // On an empty list nothing is asked or deleted, but Init still runs to refresh the
                // buttons.
                if (list.Count > 0)
                {
                    // Takes the greatest name in descending ordinal order, so the newest scale is
                    // the only one offered for deletion; with names like "S10" and "S9" the string
                    // order picks "S9".
                    var delName = list.OrderByDescending(q => q).Select(q => q).First();

                    var message = $"{Resource.Resource.msg_ask_deleteScaleSpec} {delName}?";
                    var dialog = YesNoMessage.ShowDialog(message);
                    if (DialogResult.Yes == dialog)
                    {
                        // Runs only on Yes; any other dialog result leaves the list unchanged, and
                        // Init below still runs.
                        ScaleManager.Instance.DeleteScale(delName);
                    }
                }

                Init();
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        public void Init()
        {
            pPnlScaleList.Init();

            var sealed_flag = EVDELIX.EVDELIX.IsLegalInstrument;
            // sealed_flag is read once, so the button rules and the colour choice below all use
            // the same value.
            pBtnAdd.Enabled = !sealed_flag;
            // Delete needs at least one scale as well as an unsealed device, matching the guard in
            // pBtnDel_Click.
            pBtnDel.Enabled = !sealed_flag && EVDELIX.Scale.GetScaleList().Count > 0;

            if (sealed_flag)
            {
                uiElementPanelControl1.BackgroundGradient.StartColor = System.Drawing.Color.Tomato;
            }

            else
            {
                pPnlScaleList.BackgroundGradient.StartColor = System.Drawing.Color.LightGray;
            }

            pUiSeal.Start();
            // A one-shot login keeps the password dialog disabled.
            if (this._loginType == Login.OneShot)
            {
                // Nothing in this form re-enables pBtnCfg, so once disabled it stays disabled for
                // the form's lifetime.
                this.pBtnCfg.Enabled = false;
            }
        }

        /// <summary>
        /// Called by pUiSeal while it runs; repeats the enable rules of Init for the new seal
        /// state.
        /// </summary>
        void pUiSeal_SealChanged(bool isSealed)
        {
            pBtnAdd.Enabled = !isSealed;
            pBtnDel.Enabled = !isSealed && EVDELIX.Scale.GetScaleList().Count > 0;

            if (isSealed)
            {
                uiElementPanelControl1.BackgroundGradient.StartColor = System.Drawing.Color.Tomato;
            }

            else
            {
                uiElementPanelControl1.BackgroundGradient.StartColor = System.Drawing.Color.LightGray;
            }
        }

        private void pBtnCfg_Click(object sender, UIMouseEventArgs e)
        {
            // Opened modally without stopping the seal or calling Init afterwards, so the list is
            // not reloaded when it closes.
            var passwordForm = new PasswordForm();
            passwordForm.ShowDialog();
        }

        private void ScaleListForm_Closed(object sender, EventArgs e)
        {
            // Runs on every close path, restoring user protection whatever the login type.
            MetroVersionManager.SetUserProtection("---");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the element tree. The panel control holds the bottom grid and the list panel, and
        /// the grid holds four buttons and the seal in one row of five columns. Layout is suspended
        /// on each container first and resumed at the end, so all settings apply in one pass.
        /// ApplyResources and GetObject look entries up by the name strings given, so renaming a
        /// control also means renaming its resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ScaleListForm));
            this.uiElementPanelControl1 = new UIElementPanelControl();
            this.pGrid = new UIUniformGrid();
            this.pBtnClose = new UIButton();
            this.pBtnAdd = new UIButton();
            this.pBtnDel = new UIButton();
            this.pBtnCfg = new UIButton();
            this.pUiSeal = new UISeal();
            this.pPnlScaleList = new ScaleListPanel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.pUiSeal.SuspendLayout();
            this.pPnlScaleList.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, FillDirection.Vertical);
            this.uiElementPanelControl1.Children.Add(this.pGrid);
            this.uiElementPanelControl1.Children.Add(this.pPnlScaleList);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // pGrid
            // 
            this.pGrid.Children.Add(this.pBtnClose);
            this.pGrid.Children.Add(this.pBtnAdd);
            this.pGrid.Children.Add(this.pBtnDel);
            this.pGrid.Children.Add(this.pBtnCfg);
            this.pGrid.Children.Add(this.pUiSeal);
            this.pGrid.Columns = 5;
            this.pGrid.EnableScroll = false;
            this.pGrid.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Bottom, 0, 0, 0, 0, 640, 90);
            this.pGrid.Name = "pGrid";
            this.pGrid.Rows = 1;
            this.pGrid.TabIndex = 1;
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = (System.Drawing.Image)resources.GetObject("pBtnClose.Image");
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 118, 85);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnClose.Click += new UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // pBtnAdd
            // 
            this.pBtnAdd.BackColor = System.Drawing.Color.Transparent;
            this.pBtnAdd.DisabledBackground.BorderColor = System.Drawing.Color.Gray;
            this.pBtnAdd.DisabledImage.Image = (System.Drawing.Image)resources.GetObject("pBtnAdd.DisabledImage.Image");
            this.pBtnAdd.DisabledText.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.pBtnAdd, "pBtnAdd");
            this.pBtnAdd.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnAdd.Image = (System.Drawing.Image)resources.GetObject("pBtnAdd.Image");
            this.pBtnAdd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnAdd.IsFocusable = false;
            this.pBtnAdd.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 118, 85);
            this.pBtnAdd.Name = "pBtnAdd";
            this.pBtnAdd.RoundedCornerRadius = 10;
            this.pBtnAdd.TabIndex = 1;
            this.pBtnAdd.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnAdd.Click += new UIMouseEventHandler(this.pBtnAdd_Click);
            // 
            // pBtnDel
            // 
            this.pBtnDel.BackColor = System.Drawing.Color.Transparent;
            this.pBtnDel.BorderColor = System.Drawing.Color.Black;
            this.pBtnDel.DisabledBackground.BorderColor = System.Drawing.Color.Gray;
            this.pBtnDel.DisabledImage.Image = (System.Drawing.Image)resources.GetObject("pBtnDel.DisabledImage.Image");
            this.pBtnDel.DisabledText.ForeColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.pBtnDel, "pBtnDel");
            this.pBtnDel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnDel.Image = (System.Drawing.Image)resources.GetObject("pBtnDel.Image");
            this.pBtnDel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnDel.IsFocusable = false;
            this.pBtnDel.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 118, 85);
            this.pBtnDel.Name = "pBtnDel";
            this.pBtnDel.RoundedCornerRadius = 10;
            this.pBtnDel.TabIndex = 1;
            this.pBtnDel.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnDel.Click += new UIMouseEventHandler(this.pBtnDel_Click);
            // 
            // pBtnCfg
            // 
            this.pBtnCfg.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCfg.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pBtnCfg, "pBtnCfg");
            this.pBtnCfg.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCfg.Image = (System.Drawing.Image)resources.GetObject("pBtnCfg.Image");
            this.pBtnCfg.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCfg.IsFocusable = false;
            this.pBtnCfg.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 0, 5, 5, 118, 85);
            this.pBtnCfg.Name = "pBtnCfg";
            this.pBtnCfg.RoundedCornerRadius = 10;
            this.pBtnCfg.TabIndex = 1;
            this.pBtnCfg.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnCfg.Click += new UIMouseEventHandler(this.pBtnCfg_Click);
            // 
            // pUiSeal
            // 
            this.pUiSeal.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 5, 118, 80);
            this.pUiSeal.Name = "pUiSeal";
            this.pUiSeal.TabIndex = 2;
            // 
            // pPnlScaleList
            // 
            this.pPnlScaleList.BorderColor = System.Drawing.Color.Black;
            this.pPnlScaleList.BorderThickness = 1;
            this.pPnlScaleList.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 5, 5, 5, 95, 630, 380);
            this.pPnlScaleList.Name = "pPnlScaleList";
            this.pPnlScaleList.Padding = new Thickness(3);
            this.pPnlScaleList.RoundedCornerRadius = 10;
            this.pPnlScaleList.TabIndex = 2;
            // 
            // ScaleListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ScaleListForm";
            this.WindowState = FormWindowState.Maximized;
            this.Closed += new EventHandler(this.ScaleListForm_Closed);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.pUiSeal.ResumeLayout();
            this.pPnlScaleList.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
