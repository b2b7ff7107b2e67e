/*
 * An editing panel with three rows, Code, Description and Image, each a label beside a box whose
 * Text is bound to the matching property of the data context. After construction, one of the two
 * Init overloads sets it up. Each overload attaches a keyboard built for the parent form, applies
 * optional length limits, lets the code be edited only for new items, and relabels the rows.
 * Setting DataContext also passes the value to the image box and turns keyboard-on-focus off while
 * an item is bound.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using AdvUIControls.Drawing;
using Resco.KeyboardPro;

namespace AdvUIControls
{
    public class AdditionalDataEditor : UIUserPanel
    {
        private System.ComponentModel.IContainer components = null;
        private Resco.UIElements.UIGridPanel uiGridPanel;
        private AdvUIControls.AdvUITextBox uiTextBoxCode;
        private Resco.UIElements.UITextBoxButton uiTextBoxButtonClearCode;
        private AdvUIControls.AdvUITextBox uiTextBoxDescription;
        private Resco.UIElements.UITextBoxButton uiTextBoxButtonClearDescription;
        private AdvUIControls.AdvUITextBoxImage uiTextBoxImage;
        private Resco.UIElements.UITextBoxButton uiTextBoxButtonClearImage;
        private AdvUIControls.AdvUILabel uiLabelImage;
        private AdvUIControls.AdvUILabel uiLabelDescription;
        private AdvUIControls.AdvUILabel uiLabelCode;

        public AdditionalDataEditor()
        {
            InitializeComponent();
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are relative 50:100, so labels get one third of the width and boxes two
        /// thirds. Rows are 100:100:150, so the image row gets 150/350, about 43% of the height.
        /// The code and description clear buttons are attached through each box's Buttons
        /// collection.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiTextBoxCode = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButtonClearCode = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxDescription = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButtonClearDescription = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxImage = new AdvUIControls.AdvUITextBoxImage();
            this.uiLabelImage = new AdvUIControls.AdvUILabel();
            this.uiLabelDescription = new AdvUIControls.AdvUILabel();
            this.uiLabelCode = new AdvUIControls.AdvUILabel();
            this.uiTextBoxButtonClearImage = new Resco.UIElements.UITextBoxButton();
            this.uiTextBoxImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel.Children.Add(this.uiTextBoxCode, 1, 0);
            this.uiGridPanel.Children.Add(this.uiTextBoxDescription, 1, 1);
            this.uiGridPanel.Children.Add(this.uiTextBoxImage, 1, 2);
            this.uiGridPanel.Children.Add(this.uiLabelImage, 0, 2);
            this.uiGridPanel.Children.Add(this.uiLabelDescription, 0, 1);
            this.uiGridPanel.Children.Add(this.uiLabelCode, 0, 0);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 563, 216);
            this.uiGridPanel.Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(150D, Resco.UIElements.GridLineValueType.Relative, true));
            // 
            // uiTextBoxCode
            // 
            this.uiTextBoxCode.AutoColors = true;
            this.uiTextBoxCode.BorderThickness = 0;
            this.uiTextBoxCode.Buttons.Add(this.uiTextBoxButtonClearCode);
            this.uiTextBoxCode.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Code", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCode.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            this.uiTextBoxCode.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiTextBoxCode.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBoxCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 371, 57);
            this.uiTextBoxCode.Name = "uiTextBoxCode";
            this.uiTextBoxCode.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxCode.RoundedCornerRadius = 10;
            this.uiTextBoxCode.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.uiTextBoxCode.ShowKeyboardOnFocus = true;
            // 
            // uiTextBoxButtonClearCode
            // 
            this.uiTextBoxButtonClearCode.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButtonClearCode.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearCode.BorderThickness = 0;
            this.uiTextBoxButtonClearCode.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButtonClearCode.Name = "uiTextBoxButtonClearCode";
            this.uiTextBoxButtonClearCode.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearCode.RoundedCornerRadius = 10;
            this.uiTextBoxButtonClearCode.Size = new System.Drawing.Size(50, 50);
            this.uiTextBoxButtonClearCode.StateIcon = Resco.UIElements.StateIcon.Customized;
            this.uiTextBoxButtonClearCode.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TwoStates;
            // 
            // uiTextBoxDescription
            // 
            this.uiTextBoxDescription.AutoColors = true;
            this.uiTextBoxDescription.BorderThickness = 0;
            this.uiTextBoxDescription.Buttons.Add(this.uiTextBoxButtonClearDescription);
            this.uiTextBoxDescription.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Description", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxDescription.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            this.uiTextBoxDescription.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiTextBoxDescription.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiTextBoxDescription.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 371, 57);
            this.uiTextBoxDescription.Name = "uiTextBoxDescription";
            this.uiTextBoxDescription.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxDescription.RoundedCornerRadius = 10;
            this.uiTextBoxDescription.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.uiTextBoxDescription.ShowKeyboardOnFocus = true;
            this.uiTextBoxDescription.TabIndex = 1;
            // 
            // uiTextBoxButtonClearDescription
            // 
            this.uiTextBoxButtonClearDescription.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButtonClearDescription.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearDescription.BorderThickness = 0;
            this.uiTextBoxButtonClearDescription.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButtonClearDescription.Name = "uiTextBoxButtonClearDescription";
            this.uiTextBoxButtonClearDescription.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearDescription.RoundedCornerRadius = 10;
            this.uiTextBoxButtonClearDescription.Size = new System.Drawing.Size(50, 50);
            this.uiTextBoxButtonClearDescription.StateIcon = Resco.UIElements.StateIcon.Customized;
            this.uiTextBoxButtonClearDescription.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TwoStates;
            // 
            // uiTextBoxImage
            // 
            this.uiTextBoxImage.BackgroundImageLayout = Resco.UIElements.ImageLayout.Fit;
            this.uiTextBoxImage.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Image", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxImage.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiTextBoxImage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 371, 88);
            this.uiTextBoxImage.Name = "uiTextBoxImage";
            this.uiTextBoxImage.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxImage.RoundedCornerRadius = 10;
            this.uiTextBoxImage.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.uiTextBoxImage.TabIndex = 3;
            // 
            // uiLabelImage
            // 
            this.uiLabelImage.AutoColors = true;
            this.uiLabelImage.AutoSize = false;
            this.uiLabelImage.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelImage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 183, 88);
            this.uiLabelImage.Name = "uiLabelImage";
            this.uiLabelImage.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelImage.RoundedCornerRadius = 10;
            this.uiLabelImage.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelImage.TabIndex = 8;
            this.uiLabelImage.Text = "Image";
            this.uiLabelImage.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // uiLabelDescription
            // 
            this.uiLabelDescription.AutoColors = true;
            this.uiLabelDescription.AutoSize = false;
            this.uiLabelDescription.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelDescription.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 183, 57);
            this.uiLabelDescription.Name = "uiLabelDescription";
            this.uiLabelDescription.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelDescription.RoundedCornerRadius = 10;
            this.uiLabelDescription.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelDescription.TabIndex = 8;
            this.uiLabelDescription.Text = "Description";
            this.uiLabelDescription.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // uiLabelCode
            // 
            this.uiLabelCode.AutoColors = true;
            this.uiLabelCode.AutoSize = false;
            this.uiLabelCode.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelCode.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 183, 57);
            this.uiLabelCode.Name = "uiLabelCode";
            this.uiLabelCode.Padding = new Resco.UIElements.Thickness(3);
            this.uiLabelCode.RoundedCornerRadius = 10;
            this.uiLabelCode.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelCode.TabIndex = 8;
            this.uiLabelCode.Text = "Code";
            this.uiLabelCode.TextAlignment = Resco.Drawing.Alignment.Center;
            // 
            // uiTextBoxButtonClearImage
            // 
            this.uiTextBoxButtonClearImage.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButtonClearImage.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearImage.BorderThickness = 0;
            this.uiTextBoxButtonClearImage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Right, Resco.UIElements.VAlignment.Top, 0, 0, 0, 0, 50, 50);
            this.uiTextBoxButtonClearImage.Name = "uiTextBoxButtonClearImage";
            this.uiTextBoxButtonClearImage.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButtonClearImage.RoundedCornerRadius = 10;
            this.uiTextBoxButtonClearImage.StateIcon = Resco.UIElements.StateIcon.Customized;
            this.uiTextBoxButtonClearImage.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.TwoStates;
            // 
            // AdditionalDataEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel);
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(569, 222);
            this.uiTextBoxImage.ResumeLayout();
            this.ResumeLayout();

        }

        #endregion

        #region Methods

        /// <summary>
        /// Full edit mode: the code and description boxes share one keyboard instance. A null limit
        /// leaves that box's MaxLength unchanged.
        /// </summary>
        public void Init(int? codeMaxLenght, int? descriptionMaxLenght, String[] text, bool NewItem, Form parent)
        {
            AdvKeyboard keyboard = new AdvKeyboard(parent);
            uiTextBoxCode.SetVirtualKeyboard(keyboard);
            uiTextBoxDescription.SetVirtualKeyboard(keyboard);

            if (codeMaxLenght != null) uiTextBoxCode.MaxLength = (int) codeMaxLenght;
            if (descriptionMaxLenght != null) uiTextBoxDescription.MaxLength = (int) descriptionMaxLenght;

            // Code is editable only when NewItem is true, so an existing item keeps its code.
            this.uiTextBoxCode.Enabled = NewItem;

            initResources(text);
        }


        /// <summary>
        /// Code-only mode: only the code box gets the keyboard. The description becomes read-only
        /// with its clear button hidden, and the image box is disabled.
        /// </summary>
        public void Init(int? codeMaxLenght, String[] text, bool NewItem, Form parent)
        {
            AdvKeyboard keyboard = new AdvKeyboard(parent);
            uiTextBoxCode.SetVirtualKeyboard(keyboard);
            // The subscription is added on every call of this overload.
            uiTextBoxCode.LostFocus += uiTextBoxCode_LostFocus;

            if (codeMaxLenght != null) uiTextBoxCode.MaxLength = (int) codeMaxLenght;

            this.uiTextBoxCode.Enabled = NewItem;

            initResources(text);


            this.uiTextBoxDescription.ReadOnly = true;
            this.uiTextBoxButtonClearDescription.VisibleMode = UITextBoxButtonVisibleMode.None;
            this.uiTextBoxImage.Enabled = false;
        }


        /// <summary>
        /// Raised with this editor as sender and null EventArgs. It is wired only by the overload
        /// without a description limit.
        /// </summary>
        public event EventHandler TextBoxCode_LostFocus;

        private void uiTextBoxCode_LostFocus(object sender, EventArgs e)
        {
            if (TextBoxCode_LostFocus != null)
            {
              TextBoxCode_LostFocus(this, null);
            }
        }

        /// <summary>
        /// text needs at least three entries: code, description and image labels, in that order.
        /// </summary>
        private void initResources(String[] text)
        {
            this.uiLabelCode.Text = text[0];
            this.uiLabelDescription.Text = text[1];
            this.uiLabelImage.Text = text[2];
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read straight from the boxes, so the values include text typed since binding.
        /// </summary>
        public String Code
        {
            get { return this.uiTextBoxCode.Text; }
        }

        public String Description
        {
            get { return this.uiTextBoxDescription.Text; }
        }

        public String Image
        {
            get { return this.uiTextBoxImage.Text; }
        }


        public override object DataContext
        {
            get
            {
                return base.DataContext;
            }
            set
            {
                base.DataContext = value;
                // The image box is given the context explicitly as well as through the base.
                this.uiTextBoxImage.DataContext = value;
                // With no item bound, the grid's contexts are cleared and boxes pop the keyboard
                // on focus again. While bound, they don't.
                if (value == null)
                {
                    Utility.ClearDataContext(uiGridPanel);
                    setShowKeyboard(true);
                }
                else
                {
                    setShowKeyboard(false);
                }
            }
        }

        private void setShowKeyboard(Boolean onGotFocus)
        {
            this.uiTextBoxCode.ShowKeyboardOnFocus = onGotFocus;
            this.uiTextBoxDescription.ShowKeyboardOnFocus = onGotFocus;
        }
        #endregion
    }
}
