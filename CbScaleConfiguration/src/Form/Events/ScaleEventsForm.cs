/*
 * Full-screen form that lists the non-empty lines of one scale's diagnostic log, with each
 * semicolon widened to three spaces, under a title ending in the scale name. The lines are read
 * once in the constructor and handed to the list view as its data source, and the Close button
 * closes the form. InitializeComponent has to run before the constructor touches the title and the
 * list.
 */
namespace CbScaleConfiguration.Form.Events
{
    using Resco.UIElements;
    using Resco.UIElements.Controls;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;

    /// <summary>
    /// Diagnostic events of a scale: the lines of its newest diagnostic log, time and state.
    /// </summary>
    internal class ScaleEventsForm : System.Windows.Forms.Form
    {
        private IContainer components;

        private UIElementPanelControl uiElementPanelControl1;

        private UIGridPanel uiGridPanel1;

        private UILabel pLblTitle;

        private UIListView pLstEvents;

        private UIButton pBtnClose;

        public ScaleEventsForm(string scale)
        {
            this.InitializeComponent();
            this.pLblTitle.Text += scale;

            List<string> events = new List<string>();
            // No log yet (diagnostic off, or the storage not there) gives an empty list.
            string file = ScaleDiagnosticManager.GetFileName(scale);
            if (file != null)
            {
                // The whole file is read at once; a read failure is not caught here and reaches
                // whoever opened the form.
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.Length > 0)
                        events.Add(line.Replace(";", "   "));
                }
            }
            this.pLstEvents.DataSource = events;
        }

        private void pBtnClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from the
            // finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ScaleEventsForm));
            this.uiElementPanelControl1 = new global::Resco.UIElements.Controls.UIElementPanelControl();
            this.uiGridPanel1 = new global::Resco.UIElements.UIGridPanel();
            this.pLblTitle = new global::Resco.UIElements.UILabel();
            this.pLstEvents = new global::Resco.UIElements.UIListView();
            this.pBtnClose = new global::Resco.UIElements.UIButton();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BackgroundGradient = new global::Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.WhiteSmoke, System.Drawing.Color.LightGray, 50, 50, global::Resco.Drawing.FillDirection.Horizontal);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl1.Children.Add(this.pBtnClose);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pLstEvents, 0, 1);
            this.uiGridPanel1.Columns.Add(new global::Resco.UIElements.GridLinePosition(100D, global::Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 90, 630, 385);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new global::Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new global::Resco.UIElements.GridLinePosition(26D, global::Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new global::Resco.UIElements.GridLinePosition(100D, global::Resco.UIElements.GridLineValueType.Percent, true));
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
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.pLblTitle.TextPadding = new global::Resco.UIElements.Thickness(10, 0, 0, 0);
            // 
            // pLstEvents
            // 
            this.pLstEvents.AllowedScrollDirection = global::Resco.UIElements.ScrollDirection.Vertical;
            this.pLstEvents.BackColor = System.Drawing.Color.White;
            this.pLstEvents.BorderThickness = 0;
            this.pLstEvents.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLstEvents.Layout = new global::Resco.UIElements.ElementLayout(global::Resco.UIElements.HAlignment.Fill, global::Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 612, 341);
            this.pLstEvents.Name = "pLstEvents";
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
            // ScaleEventsForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScaleEventsForm";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
