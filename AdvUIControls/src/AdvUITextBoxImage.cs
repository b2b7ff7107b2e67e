/*
 * Shows a read-only text box and an image viewer as two pages of a non-scrolling page panel:
 * tapping the text shows the image page, and tapping the image returns to the text page. While
 * AutoColors is on, colors follow the static ColorsSet, whose change event is subscribed in the
 * constructor and released in Dispose. Text and the panel's first data binding are both forwarded
 * to the inner text box.
 */
namespace AdvUIControls
{
    using System;
    using Resco.UIElements;
    using System.Windows.Forms;
    using System.Drawing;
    using AdvUIControls.Drawing;

    public class AdvUITextBoxImage : UIUserPanel, IColorsSet
    {
        #region Component Designer code

        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UIPagePanel uiPagePanel;
        private Resco.UIElements.UITextBox uiTextBox;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private UIImageViewer uiImageViewer;

        protected override void Dispose(bool disposing)
        {
            // Detaches from the static color-set event before anything else, since a static event
            // would otherwise keep this panel alive and keep calling it after disposal.
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiPagePanel = new Resco.UIElements.UIPagePanel();
            this.uiTextBox = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.uiImageViewer = new UIImageViewer();

            this.SuspendLayout();

            // 
            // uiPagePanel
            // 
            this.uiPagePanel.Children.Add(this.uiTextBox);
            this.uiPagePanel.Children.Add(this.uiImageViewer);
            this.uiPagePanel.EnableScroll = false;
            this.uiPagePanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 448, 152);
            this.uiPagePanel.Name = "uiPagePanel";
            this.uiPagePanel.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.uiPagePanel.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;            

            // 
            // uiTextBox
            // 
            this.uiTextBox.BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiTextBox.BorderThickness = 0;
            this.uiTextBox.Buttons.Add(this.uiTextBoxButton1);            
            this.uiTextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBox.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 448, 152);
            this.uiTextBox.Name = "uiTextBox";
            this.uiTextBox.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.uiTextBox.TextChanged += new System.EventHandler(this.uiTextBox_TextChanged);

            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.OpenImage;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(80, 80);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.OpenImage;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.IfHasData;            

            // 
            // uiImageViewer
            // 
            this.uiImageViewer.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 448, 152);
            this.uiImageViewer.Name = "uiImageViewer";
            this.uiImageViewer.TabIndex = 1;

            // 
            // TextBoxImage            
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiPagePanel);
            this.Size = new System.Drawing.Size(448, 152);
            this.ResumeLayout();
        }
        #endregion

        private bool pAutoColors = true;

        public AdvUITextBoxImage()
        {
            // InitializeComponent has to run first, because initColors and the event hookups below
            // touch the child elements it creates.
            InitializeComponent();
            initColors();
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
            uiImageViewer.ImageClick += new EventHandler(pImageViewer_ImageClick);
            uiTextBox.Click += new UIMouseEventHandler(uiTextBox_Click);
            uiTextBox.ReadOnly = true;
        }

        private void uiTextBox_Click(object sender, UIMouseEventArgs e)
        {
            // Page 1 is the image viewer, the second child added to the page panel; page 0 is the
            // text box.
            uiPagePanel.ShowPage(1);
        }

        private void pImageViewer_ImageClick(object sender, EventArgs e)
        {
            uiPagePanel.ShowPage(0);
        }

        private void uiTextBox_TextChanged(object sender, EventArgs e)
        {
            
        }
        public override string Text
        {
            get { return uiTextBox.Text; }
            set { uiTextBox.Text = value; }
        }
        /// <summary>
        /// Gets or sets whether color changes will be automatically handled
        /// </summary>
        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                pAutoColors = value;
                initColors();
            }
        }

        private void initColors()
        {
            if (AutoColors)
            {
                ForeColor = uiTextBox.ForeColor = ColorsSet.TextBoxForeColor;
                BackColor = uiTextBox.BackColor = uiImageViewer.BackColor = ColorsSet.TextBoxBackColor;
                DisabledForeColor = uiTextBox.DisabledForeColor = Color.DarkGray;
            }
        }
        
                protected override void OnForeColorChanged()
                {
                    // While AutoColors is on, any foreground color other than DataForeColor is
                    // replaced before the base handler runs; the reassignment raises this handler
                    // again, which then finds the colors equal and goes on.
                    if (AutoColors && ForeColor != ColorsSet.DataForeColor)
                    {
                        ForeColor = ColorsSet.DataForeColor;
                    }
                    base.OnForeColorChanged();
                }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!AutoColors)
            {
                return;
            }
            // The color-set event may be raised on another thread, so the handler re-enters itself
            // on the control's thread before touching colors.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            // Clearing first keeps repeated binding-context changes from stacking bindings; only
            // the first binding is forwarded, and none when the panel has no bindings.
            uiTextBox.DataBindings.Clear();
            if (this.DataBindings.Count > 0)
            {
                uiTextBox.DataBindings.Add(new ElementBinding(this.DataBindings[0].PropertyName, this.DataBindings[0].DataMember));
            }
        }
    }
}
