/*
 * Shows a full-screen list of COM instance names taken from Command.GetCOMList. Selecting an entry
 * opens a modal COMConfigurationForm for that name, and the close button dismisses the list. Init
 * must be called after construction to fill the list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using CaldaRel;

namespace CaldaRel
{
    internal class COMListForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel uiLabelCaption;
        private Resco.UIElements.UIListView pLstComponent;
        private SelectedTemplate selectedTemplate1;
        private DefaultTemplate defaulTemplate1;
        private Resco.UIElements.UIButton pBtnClose;

        public COMListForm()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // Each call asks the command service again and replaces the list contents.
            pLstComponent.DataSource = Command.GetCOMList();
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

        private void pLstComponent_SelectedIndexChanged(object sender, SelectedIndexChangedEventArgs e)
        {
            // Returns early when nothing is selected, so no dialog opens for a cleared selection.
            if (pLstComponent.SelectedItem == null)
                return;
            COMConfigurationForm dlg = new COMConfigurationForm();
            // The data source is a list of strings, so ToString gives the instance name itself.
            dlg.Init(pLstComponent.SelectedItem.ToString());
            dlg.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMListForm));
            this.uiElementPanelControl = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelCaption = new Resco.UIElements.UILabel();
            this.pLstComponent = new Resco.UIElements.UIListView();
            this.defaulTemplate1 = new DefaultTemplate();
            this.selectedTemplate1 = new SelectedTemplate();
            this.pBtnClose = new Resco.UIElements.UIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.defaulTemplate1.SuspendLayout();
            this.selectedTemplate1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl.Children.Add(this.pBtnClose);
            resources.ApplyResources(this.uiElementPanelControl, "uiElementPanelControl");
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelCaption, 0, 0);
            this.uiGridPanel1.Children.Add(this.pLstComponent, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 6;
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoSize = false;
            this.uiLabelCaption.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.uiLabelCaption, "uiLabelCaption");
            this.uiLabelCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 30);
            this.uiLabelCaption.Name = "uiLabelCaption";
            this.uiLabelCaption.RoundedCornerRadius = 10;
            this.uiLabelCaption.TabIndex = 5;
            this.uiLabelCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // pLstComponent
            // 
            this.pLstComponent.AllowedScrollDirection = Resco.UIElements.ScrollDirection.Vertical;
            this.pLstComponent.BackColor = System.Drawing.Color.Transparent;
            this.pLstComponent.BorderThickness = 0;
            this.pLstComponent.DataTemplate = this.defaulTemplate1;
            resources.ApplyResources(this.pLstComponent, "pLstComponent");
            this.pLstComponent.ForeColor = System.Drawing.Color.Black;
            this.pLstComponent.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 622, 337);
            this.pLstComponent.Name = "pLstComponent";
            this.pLstComponent.Padding = new Resco.UIElements.Thickness(3);
            this.pLstComponent.RoundedCornerRadius = 10;
            this.pLstComponent.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.Vertical;
            this.pLstComponent.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pLstComponent.SelectedDataTemplate = this.selectedTemplate1;
            this.pLstComponent.SelectedFont = new System.Drawing.Font("Tahoma", 28F, System.Drawing.FontStyle.Regular);
            this.pLstComponent.SelectedForeColor = System.Drawing.Color.Black;
            this.pLstComponent.TabIndex = 4;
            this.pLstComponent.SelectedIndexChanged += new Resco.UIElements.SelectedIndexChangedEventHandler(this.pLstComponent_SelectedIndexChanged);
            // 
            // defaulTemplate1
            // 
            this.defaulTemplate1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 616, 50);
            this.defaulTemplate1.Name = "defaulTemplate1";
            // 
            // selectedTemplate1
            // 
            this.selectedTemplate1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 616, 50);
            this.selectedTemplate1.Name = "selectedTemplate1";
            // 
            // pBtnClose
            // 
            this.pBtnClose.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pBtnClose, "pBtnClose");
            this.pBtnClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("pBtnClose.Image")));
            this.pBtnClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnClose.IsFocusable = false;
            this.pBtnClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 80);
            this.pBtnClose.Name = "pBtnClose";
            this.pBtnClose.RoundedCornerRadius = 10;
            this.pBtnClose.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.pBtnClose.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnClose_Click);
            // 
            // COMListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "COMListForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.defaulTemplate1.ResumeLayout();
            this.selectedTemplate1.ResumeLayout();
            this.ResumeLayout(false);
        }
    }
}
