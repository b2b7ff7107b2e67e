/*
 * Edits one AccessLevel record: whether access levels are switched on, the starting level, and the
 * passwords for levels 2 to 4. The constructor builds the controls, applies localized texts and
 * initializes the shared Database singleton. Init must then run to fetch the repository, make sure
 * a record exists and bind it as the grid's DataContext, which the child bindings read and write.
 * Save takes that same bound record, normalizes it and writes it back through the repository Init
 * stored. The password dialogs receive this record object as well, so their edits are saved by
 * Save.
 */
using System;
using System.Collections.Generic;
using Resco.UIElements;
using DesignPatterns;

namespace AccessLvl.Configuration
{
    public class AccessLevelPanel : UIUserPanel
    {
        /// <summary>
        /// Set by Init and reused by Save; it stays null until Init has run.
        /// </summary>
        private Repository pRepository = null;

        private System.ComponentModel.IContainer components = null;
        private AdvUIControls.AdvUICaption pLblTitle;
        private UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUILabel pLblAccessLevel;
        private AdvUIControls.AdvUILabel pLblPwd2;
        private AdvUIControls.AdvUILabel pLblPwd3;
        private AdvUIControls.AdvUILabel pLblPwd4;
        private AdvUIControls.AdvUITextBox pTxtAccessLevel;
        private UITextBoxButton uiTextBoxButton1;
        private AdvUIControls.AdvUITextBox pTxtPwd2;
        private UITextBoxButton uiTextBoxButton2;
        private AdvUIControls.AdvUITextBox pTxtPwd3;
        private UITextBoxButton uiTextBoxButton3;
        private AdvUIControls.AdvUITextBox pTxtPwd4;
        private UITextBoxButton uiTextBoxButton4;
        private AdvUIControls.AdvUISwitchButton pSwitchEnabled;
        private AdvUIControls.AdvUILabel pLblEnable;

        #region .ctor
        public AccessLevelPanel() : base()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // init resources
            initResources();
            // Runs after the controls exist; Init reads the singleton's Repository later.
            Singleton<Database>.Instance.Init();
        }
        #endregion

        #region init
        private void initResources()
        {
            #region controls
            this.pLblTitle.Text = Localization.Resource.pLblTitle;
            this.pLblAccessLevel.Text = Localization.Resource.pLblAccessLevel;
            this.pLblEnable.Text = Localization.Resource.pLblEnable;
            this.pLblPwd2.Text = Localization.Resource.pLblPwd2;
            this.pLblPwd3.Text = Localization.Resource.pLblPwd3;
            this.pLblPwd4.Text = Localization.Resource.pLblPwd4;
            // The password boxes hold localized placeholder text, shown masked, rather than the
            // stored passwords.
            this.pTxtPwd2.Text = Localization.Resource.pTxtPwd2;
            this.pTxtPwd3.Text = Localization.Resource.pTxtPwd3;
            this.pTxtPwd4.Text = Localization.Resource.pTxtPwd4;
            #endregion
        }
        public void Init()
        {
            pRepository = Singleton<Database>.Instance.Repository;
            // Without a repository nothing is bound and Save later finds no AccessLevel, so it
            // stores nothing.
            if (pRepository == null)
                return;
            // An empty table gets a default record so the page always has one AccessLevel to bind;
            // only the first record is edited.
            if (pRepository.Count() == 0)
                pRepository.CreateDefaultInstance();
            List<AccessLevel> levels = pRepository.ToList();
            // Binding is skipped if the list comes back null or empty, leaving DataContext unset
            // so Save returns early.
            if (levels != null && levels.Count > 0)
            {
                this.uiGridPanel1.DataContext = levels[0];
                // The switch is bound only once a record exists, so its Checked state reflects the
                // stored Enabled flag before the password boxes copy it below.
                this.pSwitchEnabled.DataBindings.Add(new ElementBinding("Checked", "Enabled", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            }

            // Password boxes are usable only while access is switched on; the switch handler keeps
            // them in step afterwards.
            this.pTxtPwd2.Enabled = this.pSwitchEnabled.Checked;
            this.pTxtPwd3.Enabled = this.pSwitchEnabled.Checked;
            this.pTxtPwd4.Enabled = this.pSwitchEnabled.Checked;
        }
        public void Save()
        {
            // The record is read from the grid rather than from the controls. With
            // OnPropertyChanged bindings it already holds the switch and start level values, and
            // the dialogs have written the passwords into it.
            AccessLevel item = this.uiGridPanel1.DataContext as AccessLevel;
            if (item == null)
                return;
            // Access switched off means no password stays stored and the start level falls back to
            // 1, whatever was entered on the page.
            if (!Convert.ToBoolean(item.Enabled))
            {
                item.Password2 = string.Empty;
                item.Password3 = string.Empty;
                item.Password4 = string.Empty;
                item.StartLevel = 1;
            }
            // A cleared start level box leaves StartLevel null; it is stored as 1, the lowest
            // value the box accepts.
            if(item.StartLevel == null)
            {
                item.StartLevel = 1;
            }
            // Writes the record through the repository captured in Init.
            pRepository.Update(item);
        }
        #endregion

        #region events
        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent; it repeats the enabling done at the end
        /// of Init.
        /// </summary>
        private void pCheckEnabled_CheckedChanged(object sender, EventArgs e)
        {
            this.pTxtPwd2.Enabled = this.pSwitchEnabled.Checked;
            this.pTxtPwd3.Enabled = this.pSwitchEnabled.Checked;
            this.pTxtPwd4.Enabled = this.pSwitchEnabled.Checked;
        }

        private void pTxtPwd2_MouseUp(object sender, UIMouseEventArgs e)
        {
            // Each password box opens its own entry dialog, passing the shared record and the
            // level (2, 3 or 4) whose password it sets.
            AccessLevelPasswordForm form = new AccessLevelPasswordForm(this.uiGridPanel1.DataContext as AccessLevel, 2);
            form.Show();
        }
        private void pTxtPwd3_MouseUp(object sender, UIMouseEventArgs e)
        {
            AccessLevelPasswordForm form = new AccessLevelPasswordForm(this.uiGridPanel1.DataContext as AccessLevel, 3);
            form.Show();
        }
        private void pTxtPwd4_MouseUp(object sender, UIMouseEventArgs e)
        {
            AccessLevelPasswordForm form = new AccessLevelPasswordForm(this.uiGridPanel1.DataContext as AccessLevel, 4);
            form.Show();
        }
        #endregion

        #region propeties
        public AdvUIControls.AdvKeyboard Keyboard
        {
            // The virtual keyboard is attached only to the start level box; passwords are entered
            // through the dialogs.
            set { this.pTxtAccessLevel.SetVirtualKeyboard(value); }
        }
        #endregion

        #region designer
        /// <summary>
        /// The designer container is disposed only on an explicit Dispose call, before the base
        /// panel releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column, five-row grid with labels in column 0 and editors in column 1.
        /// Row 0 holds the enable switch, row 1 the start level box and rows 2 to 4 the password
        /// boxes. The start level box binds Text to StartLevel and accepts one numeric character
        /// from 1 to 4, so entering 5 is outside its range. The label and password texts set here
        /// are replaced by initResources. Each password box opens its dialog from a MouseUp
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGridPanel1 = new UIGridPanel();
            this.pLblAccessLevel = new AdvUIControls.AdvUILabel();
            this.pLblPwd2 = new AdvUIControls.AdvUILabel();
            this.pLblPwd3 = new AdvUIControls.AdvUILabel();
            this.pLblPwd4 = new AdvUIControls.AdvUILabel();
            this.pTxtAccessLevel = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new UITextBoxButton();
            this.pTxtPwd2 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new UITextBoxButton();
            this.pTxtPwd3 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new UITextBoxButton();
            this.pTxtPwd4 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new UITextBoxButton();
            this.pSwitchEnabled = new AdvUIControls.AdvUISwitchButton();
            this.pLblEnable = new AdvUIControls.AdvUILabel();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Thickness(2);
            this.uiGridPanel1.Children.Add(this.pLblAccessLevel, 0, 1);
            this.uiGridPanel1.Children.Add(this.pLblPwd2, 0, 2);
            this.uiGridPanel1.Children.Add(this.pLblPwd3, 0, 3);
            this.uiGridPanel1.Children.Add(this.pLblPwd4, 0, 4);
            this.uiGridPanel1.Children.Add(this.pTxtAccessLevel, 1, 1);
            this.uiGridPanel1.Children.Add(this.pTxtPwd2, 1, 2);
            this.uiGridPanel1.Children.Add(this.pTxtPwd3, 1, 3);
            this.uiGridPanel1.Children.Add(this.pTxtPwd4, 1, 4);
            this.uiGridPanel1.Children.Add(this.pSwitchEnabled, 1, 0);
            this.uiGridPanel1.Children.Add(this.pLblEnable, 0, 0);
            this.uiGridPanel1.Columns.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.Columns.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 40, 0, 0, 644, 433);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new GridLinePosition(100d, GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pLblAccessLevel
            // 
            this.pLblAccessLevel.AutoColors = true;
            this.pLblAccessLevel.AutoSize = false;
            this.pLblAccessLevel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblAccessLevel.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pLblAccessLevel.Name = "pLblAccessLevel";
            this.pLblAccessLevel.RoundedCornerRadius = 10;
            this.pLblAccessLevel.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblAccessLevel.TabIndex = 2;
            this.pLblAccessLevel.Text = "Starting access level";
            this.pLblAccessLevel.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblPwd2
            // 
            this.pLblPwd2.AutoColors = true;
            this.pLblPwd2.AutoSize = false;
            this.pLblPwd2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblPwd2.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pLblPwd2.Name = "pLblPwd2";
            this.pLblPwd2.RoundedCornerRadius = 10;
            this.pLblPwd2.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblPwd2.TabIndex = 3;
            this.pLblPwd2.Text = "Password level 2";
            this.pLblPwd2.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblPwd3
            // 
            this.pLblPwd3.AutoColors = true;
            this.pLblPwd3.AutoSize = false;
            this.pLblPwd3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblPwd3.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pLblPwd3.Name = "pLblPwd3";
            this.pLblPwd3.RoundedCornerRadius = 10;
            this.pLblPwd3.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblPwd3.TabIndex = 4;
            this.pLblPwd3.Text = "Password level 3";
            this.pLblPwd3.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblPwd4
            // 
            this.pLblPwd4.AutoColors = true;
            this.pLblPwd4.AutoSize = false;
            this.pLblPwd4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblPwd4.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pLblPwd4.Name = "pLblPwd4";
            this.pLblPwd4.RoundedCornerRadius = 10;
            this.pLblPwd4.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblPwd4.TabIndex = 5;
            this.pLblPwd4.Text = "Password level 4";
            this.pLblPwd4.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pTxtAccessLevel
            // 
            this.pTxtAccessLevel.AutoColors = true;
            this.pTxtAccessLevel.BorderColor = System.Drawing.Color.Black;
            this.pTxtAccessLevel.BorderThickness = 0;
            this.pTxtAccessLevel.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtAccessLevel.DataBindings.Add(new ElementBinding("Text", "StartLevel", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtAccessLevel.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtAccessLevel.DefaultText = "1";
            this.pTxtAccessLevel.DefaultTextFont = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.pTxtAccessLevel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtAccessLevel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtAccessLevel.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pTxtAccessLevel.MaxLength = 1;
            this.pTxtAccessLevel.MaxValue = 4;
            this.pTxtAccessLevel.MinValue = 1;
            this.pTxtAccessLevel.Name = "pTxtAccessLevel";
            this.pTxtAccessLevel.Padding = new Thickness(5, 3, 5, 3);
            this.pTxtAccessLevel.RoundedCornerRadius = 10;
            this.pTxtAccessLevel.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtAccessLevel.TabIndex = 6;
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton1.StateIcon = StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = UITextBoxButtonVisibleMode.WhileEditing;
            // 
            // pTxtPwd2
            // 
            this.pTxtPwd2.AutoColors = true;
            this.pTxtPwd2.BorderColor = System.Drawing.Color.Black;
            this.pTxtPwd2.BorderThickness = 0;
            this.pTxtPwd2.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtPwd2.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtPwd2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtPwd2.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pTxtPwd2.Name = "pTxtPwd2";
            this.pTxtPwd2.Padding = new Thickness(5, 3, 5, 3);
            this.pTxtPwd2.PasswordChar = '*';
            this.pTxtPwd2.RoundedCornerRadius = 10;
            this.pTxtPwd2.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtPwd2.TabIndex = 7;
            this.pTxtPwd2.Text = "text";
            this.pTxtPwd2.MouseUp += new UIMouseEventHandler(this.pTxtPwd2_MouseUp);
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton2.StateIcon = StateIcon.Clear;
            this.uiTextBoxButton2.VisibleMode = UITextBoxButtonVisibleMode.WhileEditing;
            // 
            // pTxtPwd3
            // 
            this.pTxtPwd3.AutoColors = true;
            this.pTxtPwd3.BorderColor = System.Drawing.Color.Black;
            this.pTxtPwd3.BorderThickness = 0;
            this.pTxtPwd3.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtPwd3.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtPwd3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtPwd3.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pTxtPwd3.Name = "pTxtPwd3";
            this.pTxtPwd3.Padding = new Thickness(5, 3, 5, 3);
            this.pTxtPwd3.PasswordChar = '*';
            this.pTxtPwd3.RoundedCornerRadius = 10;
            this.pTxtPwd3.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtPwd3.TabIndex = 8;
            this.pTxtPwd3.Text = "text";
            this.pTxtPwd3.MouseUp += new UIMouseEventHandler(this.pTxtPwd3_MouseUp);
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton3.StateIcon = StateIcon.Clear;
            this.uiTextBoxButton3.VisibleMode = UITextBoxButtonVisibleMode.WhileEditing;
            // 
            // pTxtPwd4
            // 
            this.pTxtPwd4.AutoColors = true;
            this.pTxtPwd4.BorderColor = System.Drawing.Color.Black;
            this.pTxtPwd4.BorderThickness = 0;
            this.pTxtPwd4.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtPwd4.DefaultTextFont = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtPwd4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtPwd4.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pTxtPwd4.Name = "pTxtPwd4";
            this.pTxtPwd4.Padding = new Thickness(5, 3, 5, 3);
            this.pTxtPwd4.PasswordChar = '*';
            this.pTxtPwd4.RoundedCornerRadius = 10;
            this.pTxtPwd4.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtPwd4.TabIndex = 9;
            this.pTxtPwd4.Text = "text";
            this.pTxtPwd4.MouseUp += new UIMouseEventHandler(this.pTxtPwd4_MouseUp);
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = TextBoxAction.Clear;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(35, 35);
            this.uiTextBoxButton4.StateIcon = StateIcon.Clear;
            this.uiTextBoxButton4.VisibleMode = UITextBoxButtonVisibleMode.WhileEditing;
            // 
            // pSwitchEnabled
            // 
            this.pSwitchEnabled.AutoColors = true;
            this.pSwitchEnabled.AutoSize = false;
            this.pSwitchEnabled.CheckAlign = Resco.Drawing.Alignment.TopRight;
            this.pSwitchEnabled.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pSwitchEnabled.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pSwitchEnabled.Name = "pSwitchEnabled";
            this.pSwitchEnabled.RoundedCornerRadius = 10;
            this.pSwitchEnabled.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pSwitchEnabled.TabIndex = 10;
            this.pSwitchEnabled.CheckedChanged += new EventHandler(this.pCheckEnabled_CheckedChanged);
            // 
            // pLblEnable
            // 
            this.pLblEnable.AutoColors = true;
            this.pLblEnable.AutoSize = false;
            this.pLblEnable.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblEnable.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Stretch, 0, 0, 0, 0, 318, 82);
            this.pLblEnable.Name = "pLblEnable";
            this.pLblEnable.RoundedCornerRadius = 10;
            this.pLblEnable.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblEnable.TabIndex = 2;
            this.pLblEnable.Text = "Access level";
            this.pLblEnable.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new ElementLayout(HAlignment.Stretch, VAlignment.Top, 5, 5, 5, 5, 634, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "System > Access Level";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // AccessLevelPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.pLblTitle);
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(644, 473);
            this.ResumeLayout();
        }
        #endregion
    }
}
