/*
 * Modal text-entry dialog sized 640 by 480, with a label, a text box that has a clear button and a
 * virtual keyboard, and Cancel and Confirm buttons. Each button sets DialogResult, which closes
 * the modal dialog. Value then returns the typed text only for OK and null otherwise. ShowInputBox
 * creates the dialog, sets its label, shows it and reads Value in one call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Drawing;

namespace AdvUIControls.Messagebox
{
    public class UIInputBox : Form
    {
        #region Automaticky generovany kod
        #region Instance variables
        /// <summary>
        /// Backing value for Encrypted; false means plain text.
        /// </summary>
        private	bool						pEncrypted			= false;
		private System.ComponentModel.IContainer components;
		private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
		private Resco.UIElements.UIGridPanel uiGridPanel1;
		private AdvUIControls.AdvUILabel pLabel;
		private AdvUIControls.AdvUITextBox pText;
		private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
		private Resco.UIElements.UIUniformGrid uiUniformGrid1;
		private AdvUIControls.AdvUIButton pBtnCancel;
		private AdvUIControls.AdvUIButton pBtnConfirm;
        #endregion Instance variables
        /// <summary>
        /// Attaches a keyboard bound to this form to the text box; the constructor calls it after
        /// InitializeComponent has created pText.
        /// </summary>
        public void InitKeyboard()
        {
            AdvKeyboard keyboard = new AdvKeyboard(this);
            pText.SetVirtualKeyboard(keyboard);
        }

        #region Properties
        /// <summary>
        /// Reading gives null for Cancel or any result other than OK, so a caller can tell
        /// cancelling apart from an empty entry.
        /// </summary>
        public	string	Value
		{	get 
			{   if (this.DialogResult == DialogResult.OK)
					return pText.Text;
				return null;
			}
			set 
			{	pText.Text				= value;	}
		}

		/// <summary>
		/// True masks each typed character with '*'; false sets '\0', which turns masking off.
		/// </summary>
		public	bool	Encrypted
		{	get { return pEncrypted; }
			set 
			{	pEncrypted				= value;
				if (this.pEncrypted)
					pText.PasswordChar	= '*';
				else
					pText.PasswordChar	= '\0';
			}
		}

		public	string	Label
		{	get { return pLabel.Text; }
			set
			{	pLabel.Text     = value;
			}
		}

        public AdvUITextBox.DataTypeEnum Type
        {  get { return pText.DataType; }
           set 
           {  pText.DataType = value; }
        }
        #endregion Properties
        #endregion Automaticky generovany kod


        #region Construcotr
        public UIInputBox()
        {
            InitializeComponent();
            // Centers the form in the working area, e.g. an 800 by 600 area and a 640 by 480 form
            // give the location (80, 60).
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2,
                                      (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
            this.pEncrypted             = false;
            InitKeyboard();
            // Runs after InitializeComponent so the Resource captions replace the designer texts
            // "Cancel" and "Confirm".
            initResources();
        }
        #endregion Construcotr

        void	initResources()
	    {	pBtnCancel.Text			= Resource.Cancel;
		    pBtnConfirm.Text		= Resource.Confirm;
	    }

	    #region Public static methods
		/// <summary>
		/// Returns the entered text, or null when the user cancels.
		/// </summary>
		public	static	string ShowInputBox(string label)
		{	UIInputBox inputBox = new UIInputBox();
		    inputBox.Label			= label;
            inputBox.ShowDialog();
            return inputBox.Value;       
		}
		#endregion Public static methods

		#region Event handlers
        private void pBtnCancel_Click(object sender, UIMouseEventArgs e)
        {   this.DialogResult = DialogResult.Cancel; }

        private void pBtnConfirm_Click(object sender, UIMouseEventArgs e)
        {   this.DialogResult = DialogResult.OK; }

		/// <summary>
		/// Focusing the text box on load brings up the keyboard at once, because
		/// ShowKeyboardOnFocus is set.
		/// </summary>
		private void UIInputBox_Load(object sender, EventArgs e)
		{	pText.Focus();	}
		#endregion Event handlers

		#region Automaticky generovany kod
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{	if (components != null) 
				{	components.Dispose();	}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
			this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
			this.pLabel = new AdvUIControls.AdvUILabel();
			this.pText = new AdvUIControls.AdvUITextBox();
			this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
			this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
			this.pBtnCancel = new AdvUIControls.AdvUIButton();
			this.pBtnConfirm = new AdvUIControls.AdvUIButton();
			this.uiElementPanelControl1.SuspendElementLayout();
			this.SuspendLayout();
			// 
			// uiElementPanelControl1
			// 
			this.uiElementPanelControl1.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
			this.uiElementPanelControl1.AutoColors = true;
			this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
			this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
			this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiElementPanelControl1.Name = "uiElementPanelControl1";
			this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
			// 
			// uiGridPanel1
			// 
			this.uiGridPanel1.Children.Add(this.pLabel, 0, 0);
			this.uiGridPanel1.Children.Add(this.pText, 0, 1);
			this.uiGridPanel1.Children.Add(this.uiUniformGrid1, 0, 2);
			this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
			this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
			this.uiGridPanel1.Name = "uiGridPanel1";
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(30D, Resco.UIElements.GridLineValueType.Star, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
			this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
			// 
			// pLabel
			// 
			this.pLabel.AutoColors = true;
			this.pLabel.AutoSize = false;
			this.pLabel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pLabel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 10, 10, 10, 10, 620, 42);
			this.pLabel.Name = "pLabel";
			this.pLabel.RoundedCornerRadius = 10;
			this.pLabel.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
			// 
			// pText
			// 
			this.pText.AutoColors = true;
			this.pText.Buttons.Add(this.uiTextBoxButton1);
			this.pText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pText.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 20, 20, 20, 20, 600, 168);
			this.pText.Name = "pText";
			this.pText.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
			this.pText.RoundedCornerRadius = 10;
			this.pText.ShowKeyboardOnFocus = true;
			this.pText.TabIndex = 1;
			// 
			// uiTextBoxButton1
			// 
			this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
			this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.BorderThickness = 0;
			this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			this.uiTextBoxButton1.Name = "uiTextBoxButton1";
			this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
			this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
			this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Cross;
			this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.HasText;
			// 
			// uiUniformGrid1
			// 
			this.uiUniformGrid1.AllowedScrollDirection = Resco.UIElements.ScrollDirection.None;
			this.uiUniformGrid1.Children.Add(this.pBtnCancel);
			this.uiUniformGrid1.Children.Add(this.pBtnConfirm);
			this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 208);
			this.uiUniformGrid1.Name = "uiUniformGrid1";
			this.uiUniformGrid1.Rows = 1;
			this.uiUniformGrid1.TabIndex = 1;
			// 
			// pBtnCancel
			// 
			this.pBtnCancel.AutoColors = true;
			this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
			this.pBtnCancel.DisabledBackground.BorderThickness = 0;
			this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 30, 30, 30, 30, 260, 148);
			this.pBtnCancel.Name = "pBtnCancel";
			this.pBtnCancel.RoundedCornerRadius = 10;
			this.pBtnCancel.Text = "Cancel";
			this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
			// 
			// pBtnConfirm
			// 
			this.pBtnConfirm.AutoColors = true;
			this.pBtnConfirm.BorderColor = System.Drawing.Color.Black;
			this.pBtnConfirm.DisabledBackground.BorderThickness = 0;
			this.pBtnConfirm.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
			this.pBtnConfirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.pBtnConfirm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 30, 30, 30, 30, 260, 148);
			this.pBtnConfirm.Name = "pBtnConfirm";
			this.pBtnConfirm.RoundedCornerRadius = 10;
			this.pBtnConfirm.TabIndex = 1;
			this.pBtnConfirm.Text = "Confirm";
			this.pBtnConfirm.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnConfirm_Click);
			// 
			// UIInputBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.ControlBox = false;
			this.Controls.Add(this.uiElementPanelControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "UIInputBox";
			this.Load += new System.EventHandler(this.UIInputBox_Load);
			this.uiElementPanelControl1.ResumeElementLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
        #endregion Automaticky generovany kod
    }
}
