/*
 * Edits one Range in a borderless 640x480 form. The constructor builds the designer controls,
 * replaces their captions with localized strings, and sets the Range as the grid's data context,
 * so the min and max boxes and the output label read and write its WeightMin, WeightMax and
 * param_OutputNumber. Save and exit passes that same object to RangeManager.Instance.Update and
 * closes with OK only when the update reports success. Close ends with Ignore and persists
 * nothing.
 */
using System;
using System.Windows.Forms;
using AccessLvl;
using AdvUIControls;

using ManagedFramework.Localization.Resources;
using Resource = ManagedFramework.Localization.Resources.Resource;

using Resco.UIElements;

namespace ManagedFramework.Device.Range
{
    /// <summary>
    /// The form has no border or control box, so the two bottom buttons are the only ways this code
    /// offers to close it.
    /// </summary>
    internal class RangeEditorForm : Form
    {
        #region Components

        /// <summary>
        /// InitializeComponent never assigns this, so it may stay null; Dispose checks for that
        /// before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        // Form.
        private AdvUIElementPanelControl uiElementPanelControl;
        private AdvUICaption uiLabelCaption;
        private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
        private AccessLvl.AdvUIButton uiButtonClose;
        private AccessLvl.AdvUIButton uiButtonSaveExit;

        // Edit.
        private UIGridPanel uiGridPanel;
        private AdvUILabel uiLabelOutputNumber;
        /// <summary>
        /// Gets no text from the designer or from initResources; it shows param_OutputNumber from
        /// the bound item.
        /// </summary>
        private AdvUILabel uiLabelOutputNumberValue;
        private AdvUILabel uiLabelLowerWeight;
        /// <summary>
        /// Numeric entry bound to WeightMin; its clear button is shown only while the box holds
        /// text.
        /// </summary>
        private AdvUITextBox uiTextBoxLowerWeight;
        private UITextBoxButton uiTextBoxButtonClearDescription;
        /// <summary>
        /// Numeric entry bound to WeightMax, paired with uiTextBoxButton1 as its clear button.
        /// </summary>
        private AdvUITextBox uiTextBoxUpperWeight;
        private UITextBoxButton uiTextBoxButton1;
        private AdvUILabel uiLabelUpperWeight;

        #endregion
        
        #region Fields
        
        /// <summary>
        /// The caller's own Range, never copied; Item returns it and Save and exit hands it to the
        /// manager.
        /// </summary>
        private Range pSourceItem;
        
        #endregion
        
        #region Public methods
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RangeEditorForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiLabelCaption = new AdvUIControls.AdvUICaption();
            this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
            this.uiButtonClose = new AccessLvl.AdvUIButton();
            this.uiButtonSaveExit = new AccessLvl.AdvUIButton();
            this.uiGridPanel = new Resco.UIElements.UIGridPanel();
            this.uiLabelOutputNumber = new AdvUIControls.AdvUILabel();
            this.uiLabelOutputNumberValue = new AdvUIControls.AdvUILabel();
            this.uiLabelLowerWeight = new AdvUIControls.AdvUILabel();
            this.uiTextBoxLowerWeight = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButtonClearDescription = new Resco.UIElements.UITextBoxButton();
            this.uiLabelUpperWeight = new AdvUIControls.AdvUILabel();
            this.uiTextBoxUpperWeight = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            ((System.Windows.Forms.Control)(this.uiElementPanelControl)).Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.uiElementPanelControl.AutoColors = true;
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiLabelCaption);
            ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiUniformGridCmd);
            ((Resco.UIElements.Controls.UIElementPanelControl)(this.uiElementPanelControl)).Children.Add(this.uiGridPanel);
            ((System.Windows.Forms.Control)(this.uiElementPanelControl)).Name = "uiElementPanelControl";
            ((System.Windows.Forms.Control)(this.uiElementPanelControl)).Size = new System.Drawing.Size(640, 480);
            // 
            // uiLabelCaption
            // 
            this.uiLabelCaption.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiLabelCaption)).AutoSize = false;
            ((Resco.UIElements.UIControl)(this.uiLabelCaption)).Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            ((Resco.UIElements.UIElement)(this.uiLabelCaption)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 24);
            ((Resco.UIElements.UIElement)(this.uiLabelCaption)).Name = "uiLabelCaption";
            ((Resco.UIElements.UIElement)(this.uiLabelCaption)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.uiLabelCaption)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiLabelCaption)).TabIndex = 8;
            ((Resco.UIElements.UIControl)(this.uiLabelCaption)).Text = "Range";
            ((Resco.UIElements.UIControl)(this.uiLabelCaption)).TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiUniformGridCmd
            // 
            ((Resco.UIElements.UIPanel)(this.uiUniformGridCmd)).Children.Add(this.uiButtonClose);
            ((Resco.UIElements.UIPanel)(this.uiUniformGridCmd)).Children.Add(this.uiButtonSaveExit);
            ((Resco.UIElements.UIElement)(this.uiUniformGridCmd)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 280, 5, 5, 630, 65);
            ((Resco.UIElements.UIElement)(this.uiUniformGridCmd)).Name = "uiUniformGridCmd";
            this.uiUniformGridCmd.Rows = 1;
            ((Resco.UIElements.UIElement)(this.uiUniformGridCmd)).TabIndex = 10;
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).BorderThickness = 0;
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).DisabledBackground.BorderThickness = 0;
            ((Resco.UIElements.UIControl)(this.uiButtonClose)).Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            ((Resco.UIElements.UIControl)(this.uiButtonClose)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.uiButtonClose)).Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
            ((Resco.UIElements.UILabel)(this.uiButtonClose)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).IsFocusable = false;
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 65);
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).Name = "uiButtonClose";
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiButtonClose)).TabIndex = 4;
            ((Resco.UIElements.UIControl)(this.uiButtonClose)).Text = "Close";
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiButtonSaveExit
            // 
            this.uiButtonSaveExit.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).BorderThickness = 0;
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).DisabledBackground.BorderThickness = 0;
            ((Resco.UIElements.UIControl)(this.uiButtonSaveExit)).Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            ((Resco.UIElements.UIControl)(this.uiButtonSaveExit)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UILabel)(this.uiButtonSaveExit)).Image = ((System.Drawing.Image)(resources.GetObject("uiButtonSaveExit.Image")));
            ((Resco.UIElements.UILabel)(this.uiButtonSaveExit)).ImageTransparentColor = System.Drawing.Color.Fuchsia;
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).IsFocusable = false;
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 315, 65);
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).Name = "uiButtonSaveExit";
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiButtonSaveExit)).TabIndex = 4;
            ((Resco.UIElements.UIControl)(this.uiButtonSaveExit)).Text = "Save and exit";
            this.uiButtonSaveExit.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonSaveExit_Click);
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumber, 0, 0);
            this.uiGridPanel.Children.Add(this.uiLabelOutputNumberValue, 1, 0);
            this.uiGridPanel.Children.Add(this.uiLabelLowerWeight, 0, 1);
            this.uiGridPanel.Children.Add(this.uiTextBoxLowerWeight, 1, 1);
            this.uiGridPanel.Children.Add(this.uiLabelUpperWeight, 0, 2);
            this.uiGridPanel.Children.Add(this.uiTextBoxUpperWeight, 1, 2);
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            ((Resco.UIElements.UIElement)(this.uiGridPanel)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 75, 630, 365);
            ((Resco.UIElements.UIElement)(this.uiGridPanel)).Name = "uiGridPanel";
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            this.uiGridPanel.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percentage, true));
            ((Resco.UIElements.UIElement)(this.uiGridPanel)).TabIndex = 11;
            // 
            // uiLabelOutputNumber
            // 
            this.uiLabelOutputNumber.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).AutoSize = false;
            ((Resco.UIElements.UIControl)(this.uiLabelOutputNumber)).Font = new System.Drawing.Font("Tahoma", 16F);
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 117);
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).Name = "uiLabelOutputNumber";
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumber)).TabIndex = 8;
            ((Resco.UIElements.UIControl)(this.uiLabelOutputNumber)).Text = "Output";
            ((Resco.UIElements.UIControl)(this.uiLabelOutputNumber)).TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiLabelOutputNumberValue
            // 
            this.uiLabelOutputNumberValue.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).AutoSize = false;
            ((Resco.UIElements.UIControl)(this.uiLabelOutputNumberValue)).DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_OutputNumber", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            ((Resco.UIElements.UIControl)(this.uiLabelOutputNumberValue)).Font = new System.Drawing.Font("Tahoma", 16F);
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 117);
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).Name = "uiLabelOutputNumberValue";
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            ((Resco.UIElements.UIElement)(this.uiLabelOutputNumberValue)).TabIndex = 8;
            ((Resco.UIElements.UIControl)(this.uiLabelOutputNumberValue)).TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiLabelLowerWeight
            // 
            this.uiLabelLowerWeight.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).AutoSize = false;
            ((Resco.UIElements.UIControl)(this.uiLabelLowerWeight)).Font = new System.Drawing.Font("Tahoma", 16F);
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 117);
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).Name = "uiLabelLowerWeight";
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            ((Resco.UIElements.UIElement)(this.uiLabelLowerWeight)).TabIndex = 8;
            ((Resco.UIElements.UIControl)(this.uiLabelLowerWeight)).Text = "Min";
            ((Resco.UIElements.UIControl)(this.uiLabelLowerWeight)).TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiTextBoxLowerWeight
            // 
            this.uiTextBoxLowerWeight.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).BorderThickness = 0;
            ((Resco.UIElements.UITextBox)(this.uiTextBoxLowerWeight)).Buttons.Add(this.uiTextBoxButtonClearDescription);
            ((Resco.UIElements.UIControl)(this.uiTextBoxLowerWeight)).DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "WeightMin", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxLowerWeight.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            ((Resco.UIElements.UITextBox)(this.uiTextBoxLowerWeight)).DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            ((Resco.UIElements.UIControl)(this.uiTextBoxLowerWeight)).Font = new System.Drawing.Font("Tahoma", 16F);
            ((Resco.UIElements.UIControl)(this.uiTextBoxLowerWeight)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 117);
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).Name = "uiTextBoxLowerWeight";
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxLowerWeight.ShowKeyboardOnFocus = true;
            ((Resco.UIElements.UIElement)(this.uiTextBoxLowerWeight)).TabIndex = 1;
            // 
            // uiTextBoxButtonClearDescription
            // 
            this.uiTextBoxButtonClearDescription.Action = Resco.UIElements.TextBoxAction.Clear;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButtonClearDescription)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButtonClearDescription)).BorderThickness = 0;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButtonClearDescription)).HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButtonClearDescription)).Name = "uiTextBoxButtonClearDescription";
            ((Resco.UIElements.UIButton)(this.uiTextBoxButtonClearDescription)).PressedBackground.BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButtonClearDescription)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButtonClearDescription)).Size = new System.Drawing.Size(50, 50);
            ((Resco.UIElements.UILabel)(this.uiTextBoxButtonClearDescription)).StateIcon = Resco.UIElements.StateIcon.Mono;
            this.uiTextBoxButtonClearDescription.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            // 
            // uiLabelUpperWeight
            // 
            this.uiLabelUpperWeight.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).AutoSize = false;
            ((Resco.UIElements.UIControl)(this.uiLabelUpperWeight)).Font = new System.Drawing.Font("Tahoma", 16F);
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 117);
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).Name = "uiLabelUpperWeight";
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).Padding = new Resco.UIElements.Thickness(3);
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            ((Resco.UIElements.UIElement)(this.uiLabelUpperWeight)).TabIndex = 8;
            ((Resco.UIElements.UIControl)(this.uiLabelUpperWeight)).Text = "Max";
            ((Resco.UIElements.UIControl)(this.uiLabelUpperWeight)).TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiTextBoxUpperWeight
            // 
            this.uiTextBoxUpperWeight.AutoColors = true;
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).BorderThickness = 0;
            ((Resco.UIElements.UITextBox)(this.uiTextBoxUpperWeight)).Buttons.Add(this.uiTextBoxButton1);
            ((Resco.UIElements.UIControl)(this.uiTextBoxUpperWeight)).DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "WeightMax", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxUpperWeight.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            ((Resco.UIElements.UITextBox)(this.uiTextBoxUpperWeight)).DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Italic);
            ((Resco.UIElements.UIControl)(this.uiTextBoxUpperWeight)).Font = new System.Drawing.Font("Tahoma", 16F);
            ((Resco.UIElements.UIControl)(this.uiTextBoxUpperWeight)).ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 311, 117);
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).Name = "uiTextBoxUpperWeight";
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxUpperWeight.ShowKeyboardOnFocus = true;
            ((Resco.UIElements.UIElement)(this.uiTextBoxUpperWeight)).TabIndex = 1;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).BorderThickness = 0;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).Name = "uiTextBoxButton1";
            ((Resco.UIElements.UIButton)(this.uiTextBoxButton1)).PressedBackground.BackColor = System.Drawing.Color.Transparent;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).RoundedCornerRadius = 10;
            ((Resco.UIElements.UIElement)(this.uiTextBoxButton1)).Size = new System.Drawing.Size(50, 50);
            ((Resco.UIElements.UILabel)(this.uiTextBoxButton1)).StateIcon = Resco.UIElements.StateIcon.Mono;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            // 
            // RangeEditorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RangeEditorForm";
            this.Text = "Editor";
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl)).ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Returns the instance passed to the constructor, with any edits already bound into it.
        /// </summary>
        public Range Item
        {
            get { return pSourceItem; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the controls before initResources replaces their text. Binding the grid to the
        /// item makes both boxes edit that same Range as each value changes, so closing without
        /// saving can still leave edits in it.
        /// </summary>
        public RangeEditorForm(Range item)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to control fields that would
            // still be null before that call.
            initResources();

            pSourceItem = item;

            // Bind.
            uiGridPanel.DataContext = item;

            // Add virtual keyboards.
            AdvKeyboard advKeyboard = new AdvKeyboard(this);
            // One keyboard instance serves both weight boxes.
            uiTextBoxLowerWeight.SetVirtualKeyboard(advKeyboard);
            uiTextBoxUpperWeight.SetVirtualKeyboard(advKeyboard);
            // Only the max box places its keyboard away from the field.
            uiTextBoxUpperWeight.KeyboardPosition = AdvUITextBox.KeyboardPositionEnum.AUTO;
        }

        #endregion

        #region Private methods

        #region Init resources

        private void initResources()
        {
            // Buttons
            uiButtonClose.Text = Resource.pBtnCancel;
            uiButtonSaveExit.Text = Resource.uiButtonSaveExit;

            // Labels
            uiLabelCaption.Text = Resource.uiLabelCaptionRangeForm;
            uiLabelLowerWeight.Text = Resource.uiLabelLowerWeight;
            uiLabelOutputNumber.Text = Resource.uiLabelOutputNumber;
            uiLabelUpperWeight.Text = Resource.uiLabelUpperWeight;
        }

        #endregion

        #region Event handlers

        #region UI: Close

        /// <summary>
        /// Ignore, not Cancel, is what callers see when nothing was saved; edits bound into the
        /// item are not rolled back here.
        /// </summary>
        private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.Ignore;
            Close();
        }

        #endregion

        #region UI: Save and exit

        /// <summary>
        /// When Update reports failure the form stays open and DialogResult is left unchanged, so
        /// the operator can correct and retry.
        /// </summary>
        private void uiButtonSaveExit_Click(object sender, UIMouseEventArgs e)
        {
            // Update to database.
            if (!RangeManager.Instance.Update(pSourceItem))
                return;

            // OK is reached only after Update returns true, so a caller seeing OK knows the store
            // accepted the item.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion

        #endregion

        #endregion
    }
}
