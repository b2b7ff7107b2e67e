/*
 * Lets the user tick stored scales and delete them after a Yes/No prompt. Init turns each name
 * from EVDELIX.Scale.GetScaleList into a ScaleCheck in pList and binds that list to the panel.
 * Confirm walks pList in order, calls ScaleManager.Instance.DeleteScale for each checked entry,
 * shows a success message and closes. Cancel only sets DialogResult, so it ends the form when
 * shown modally. Init has to run before the form is shown, or the list is empty.
 */
namespace CbScaleConfiguration.Form.Scale
{
    using AdvUIControls.Messagebox;
    using CaldaRel;
    using TelriVan;
    using CbScaleConfiguration.Panel;
    using CbScaleConfiguration.Resource;
    using Resource = CbScaleConfiguration.Resource.Resource;
    using Log;
    using RalneNia;
    using Resco.UIElements;
    using Resco.UIElements.Controls;
    using ScaleDefinition;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// DeleteScaleForm class.
    /// </summary>
    internal class DeleteScaleForm : Form
    {
        /// <summary>
        /// components variable.
        /// </summary>
        private IContainer components;
        private CheckScalePanel checkScalePanel1;
        private UIElementPanelControl uiElementPanelControl1;
        private UIUniformGrid uiUniformGrid1;
        private UIButton pBtnCancel;
        private UIButton pBtnConfirm;

        /// <summary>
        /// One entry per stored scale name; bound to the panel list, whose check marks are read
        /// back on confirm.
        /// </summary>
        private System.Collections.Generic.List<ScaleCheck> pList = new System.Collections.Generic.List<ScaleCheck>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DeleteScaleForm" /> class.
        /// </summary>
        public DeleteScaleForm()
        {
            this.InitializeComponent();
            // InitializeComponent sets this title to an empty string, so this assignment must come
            // after that call.
            this.checkScalePanel1.TitleLabel = Resource.str_select_delete;
        }

        /// <summary>
        /// Fills the list from the stored scale names. Call once before showing, since pList is
        /// never cleared and a second call adds every name again.
        /// </summary>
        public void Init()
        {
            var list = EVDELIX.Scale.GetScaleList();
            foreach (string p in list)
            {
                var item = new ScaleCheck(p);
                pList.Add(item);
            }

            // Bound only after the loop, so the panel gets the list already filled; the confirm
            // handler reads Checked from these same ScaleCheck objects.
            this.checkScalePanel1.ScaleList.DataSource = this.pList;
        }

        private void pBtnConfirm_Click(object sender, UIMouseEventArgs e)
        {
            // Set before the prompt opens, so the wait cursor also shows while the question is on
            // screen; the finally block restores it.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Ask first; any answer but Yes leaves every scale in place and the form open.
                var rst = YesNoMessage.ShowDialog(Resource.msg_ask_deleteScale);
                if (rst != DialogResult.Yes)
                    return;

                foreach (ScaleCheck item in this.pList)
                {
                    // Unchecked entries are skipped; with none checked, the success message still
                    // shows and the form closes.
                    if (item.Checked)
                    {
                        // Deletes by the name captured in Init, one call per checked entry in list
                        // order; pList itself is left unchanged.
                        ScaleManager.Instance.DeleteScale(item.Name);
                    }
                }

                // Reached only when every checked delete returned without throwing.
                OkMessage.ShowDialog(Resource.msg_ok_deleteScale);

                // Close ends the form whether or not it was shown modally, unlike the cancel path,
                // which relies on DialogResult.
                Close();
            }
            catch (Exception ex)
            {
                // A failed delete stops the loop: scales already deleted stay deleted and the form
                // stays open.
                LogFile.ShowError(ex);
            }
            finally
            {
                // Runs on every path, including the early return after No.
                Cursor.Current = Cursors.Default;
            }
        }

        private void pBtnCancel_Click(object sender, UIMouseEventArgs e)
        {
            // Setting DialogResult ends a modal ShowDialog without deleting anything.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the unmanaged resources used by the Form and optionally releases the managed resources
        /// </summary>
        /// <param name="disposing">
        /// If set to true then dispose both managed and unmanaged resources; otherwise, only unmanaged resources shall be disposed.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// method used to initialize form components.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(DeleteScaleForm));
            this.uiElementPanelControl1 = new global::Resco.UIElements.Controls.UIElementPanelControl();
            this.checkScalePanel1 = new global::CbScaleConfiguration.Panel.CheckScalePanel();
            this.uiUniformGrid1 = new global::Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new global::Resco.UIElements.UIButton();
            this.pBtnConfirm = new global::Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.checkScalePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackgroundGradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.uiElementPanelControl1.Children.Add(this.checkScalePanel1);
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // checkScalePanel1
            // 
            this.checkScalePanel1.BorderColor = System.Drawing.Color.Black;
            this.checkScalePanel1.BorderThickness = 1;
            this.checkScalePanel1.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 100, 630, 375);
            this.checkScalePanel1.Name = "checkScalePanel1";
            this.checkScalePanel1.Padding = new global::Resco.UIElements.Thickness(3);
            this.checkScalePanel1.RoundedCornerRadius = 10;
            this.checkScalePanel1.TabIndex = 4;
            this.checkScalePanel1.TitleLabel = "";
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnConfirm);
            this.uiUniformGrid1.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 96);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.BackgroundGradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.pBtnCancel.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.pBtnCancel, "pBtnCancel");
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCancel.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 310, 86);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.PressedBackground.Gradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Click += new global::Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
            // 
            // pBtnConfirm
            // 
            this.pBtnConfirm.BackgroundGradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.pBtnConfirm.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.pBtnConfirm, "pBtnConfirm");
            this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnConfirm.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 310, 86);
            this.pBtnConfirm.Name = "pBtnConfirm";
            this.pBtnConfirm.PressedBackground.Gradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.pBtnConfirm.RoundedCornerRadius = 10;
            this.pBtnConfirm.TabIndex = 1;
            this.pBtnConfirm.Click += new global::Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
            // 
            // DeleteScaleForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteScaleForm";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.checkScalePanel1.ResumeLayout();
            this.ResumeLayout(false);

        }
    }
}
