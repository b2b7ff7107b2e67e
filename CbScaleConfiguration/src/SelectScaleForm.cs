/*
 * Shows the stored scale names as a list and closes as soon as the user picks one, exposing the
 * result through SelectedScale. The constructor binds the names, preselects the caller's current
 * scale and only then subscribes the change handler. That handler stores the picked item's text
 * and closes the form, while the close button clears the result to empty. Callers read
 * SelectedScale after the form closes.
 */
namespace CbScaleConfiguration
{
    using Resco.UIElements;
    using Resco.UIElements.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// SelectScaleForm class.
    /// </summary>
    internal class SelectScaleForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// components variable.
        /// </summary>
        private IContainer components;

        private UIElementPanelControl uiElementPanelControl1;

        private UIGridPanel uiGridPanel1;

        private UILabel pLblTitle;

        private UIListView pLstComponent;

        /// <summary>
        /// Row template for unselected items, set as the list's DataTemplate in
        /// InitializeComponent.
        /// </summary>
        private CbScaleConfiguration.Template.RadioScaleTemplate radioScaleTemplate1;

        /// <summary>
        /// Row template for the selected item, set as the list's SelectedDataTemplate.
        /// </summary>
        private CbScaleConfiguration.Template.RadioSelectedScaleTemplate radioSelectedScaleTemplate1;
        private UIButton pBtnClose;

        /// <summary>
        /// Empty means nothing was picked; only a list selection changes it.
        /// </summary>
        private string pSelected = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectScaleForm" /> class.
        /// </summary>
        public SelectScaleForm(string current)
        {
            this.InitializeComponent();

            // The list items are the raw names, so the current scale name can be matched directly
            // as a SelectedItem.
            this.pLstComponent.DataSource = EVDELIX.Scale.GetScaleList();
            // Preselect before subscribing on the next line, so this assignment cannot raise the
            // handler and close the form at once.
            this.pLstComponent.SelectedItem = current;
            this.pLstComponent.SelectedItemChanged += new System.EventHandler(this.pLstComponent_SelectedItemChanged);
        }

        /// <summary>
        /// This clears any earlier value, but since a pick already closes the form, pSelected is
        /// normally still empty here.
        /// </summary>
        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            // Closing with the button reports empty, which callers read as no pick.
            this.pSelected = string.Empty;
            this.Close();
        }

        /// <summary>
        /// Read after the form closes: a scale name, or empty.
        /// </summary>
        public string SelectedScale
        {
            get { return this.pSelected; }
        }

        private void pLstComponent_SelectedItemChanged(object sender, System.EventArgs e)
        {
            // A cleared selection gives index -1; ignore it rather than read SelectedItem.
            if (this.pLstComponent.SelectedIndex < 0) return;
            // Picking a scale closes the form at once, with no separate confirm step.
            this.pSelected = this.pLstComponent.SelectedItem.ToString();
            // No DialogResult is set on either path, so callers tell a pick from a plain close
            // only by checking whether SelectedScale is empty.
            this.Close();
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
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SelectScaleForm));
            this.uiElementPanelControl1 = new global::Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new global::Resco.UIElements.UIGridPanel();
            this.pLblTitle = new global::Resco.UIElements.UILabel();
            this.pLstComponent = new global::Resco.UIElements.UIListView();
            this.radioScaleTemplate1 = new CbScaleConfiguration.Template.RadioScaleTemplate();
            this.radioSelectedScaleTemplate1 = new CbScaleConfiguration.Template.RadioSelectedScaleTemplate();
            this.pBtnClose = new global::Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.radioScaleTemplate1.SuspendLayout();
            this.radioSelectedScaleTemplate1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControl1, "uiElementPanelControl1");
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pLstComponent, 0, 1);
            this.uiGridPanel1.Columns.Add(new global::Resco.UIElements.GridLinePosition(100D, global::Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new global::Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new global::Resco.UIElements.GridLinePosition(26D, global::Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new global::Resco.UIElements.GridLinePosition(100D, global::Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.ForeColor = System.Drawing.Color.Black;
            this.pLblTitle.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 622, 26);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.pLblTitle.TextPadding = new global::Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pLstComponent
            // 
            this.pLstComponent.AllowedScrollDirection = global::Resco.UIElements.ScrollDirection.Vertical;
            this.pLstComponent.BackColor = System.Drawing.Color.Transparent;
            this.pLstComponent.BorderThickness = 0;
            this.pLstComponent.DataTemplate = this.radioScaleTemplate1;
            this.pLstComponent.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 612, 341);
            this.pLstComponent.Name = "pLstComponent";
            this.pLstComponent.SelectedBackColor = System.Drawing.Color.DimGray;
            this.pLstComponent.SelectedDataTemplate = this.radioSelectedScaleTemplate1;
            this.pLstComponent.TabIndex = 4;
            // 
            // radioScaleTemplate1
            // 
            this.radioScaleTemplate1.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 612, 65);
            this.radioScaleTemplate1.Name = "radioScaleTemplate1";
            this.radioScaleTemplate1.TabIndex = 5;
            // 
            // radioSelectedScaleTemplate1
            // 
            this.radioSelectedScaleTemplate1.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Left, global::Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 612, 65);
            this.radioSelectedScaleTemplate1.Name = "radioSelectedScaleTemplate1";
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((global::System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.Overlay;
            this.pBtnClose.Click += new global::Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // SelectScaleForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelectScaleForm";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.radioScaleTemplate1.ResumeLayout();
            this.radioSelectedScaleTemplate1.ResumeLayout();
            this.ResumeLayout(false);

        }
    }
}
