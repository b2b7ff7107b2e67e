namespace Log
{
    internal partial class LogCfgForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogCfgForm));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new Resco.UIElements.UIButton();
            this.pBtnSave = new Resco.UIElements.UIButton();
            this.uiTabPanel1 = new Resco.UIElements.UITabPanel();
            this.uiTabPage1 = new Resco.UIElements.UITabPage();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblDisplayLVL = new Resco.UIElements.UILabel();
            this.pLbLPath = new Resco.UIElements.UILabel();
            this.pLblFileLvl = new Resco.UIElements.UILabel();
            this.pComboFileLVL = new Resco.UIElements.UIComboBox();
            this.pComboDisplayLVL = new Resco.UIElements.UIComboBox();
            this.pComboPath = new Resco.UIElements.UIComboBox();
            this.uiTabPage2 = new Resco.UIElements.UITabPage();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.pLblEmailLVL = new Resco.UIElements.UILabel();
            this.pLblMailTo = new Resco.UIElements.UILabel();
            this.pLblMailCc = new Resco.UIElements.UILabel();
            this.pLblEmail = new Resco.UIElements.UILabel();
            this.pComboEmailLVL = new Resco.UIElements.UIComboBox();
            this.pLblMailBcc = new Resco.UIElements.UILabel();
            this.pCheckEnableEmail = new Resco.UIElements.UICheckBox();
            this.pTxtMailTo = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pTxtMailCc = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pTxtMailBcc = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Transparent;
            this.uiElementPanelControl1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.White, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.WhiteSmoke, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.uiTabPanel1);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.BorderThickness = 1;
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnSave);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Padding = new Resco.UIElements.Thickness(3);
            this.uiUniformGrid1.RoundedCornerRadius = 10;
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
            this.pBtnCancel.BorderThickness = 0;
            this.pBtnCancel.DisabledBackground.BorderThickness = 0;
            this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnCancel.Image = (System.Drawing.Image)resources.GetObject("pBtnCancel.Image");
            this.pBtnCancel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCancel.IsFocusable = false;
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Text = "Close";
            this.pBtnCancel.TextImageSpacing = 5;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSave.BorderColor = System.Drawing.Color.Black;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pBtnSave.Image = (System.Drawing.Image)resources.GetObject("pBtnSave.Image");
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 52);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.Text = "Save";
            this.pBtnSave.TextImageSpacing = 5;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSave_Click);
            // 
            // uiTabPanel1
            // 
            this.uiTabPanel1.BackColor = System.Drawing.Color.Transparent;
            this.uiTabPanel1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular);
            this.uiTabPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 70, 630, 370);
            this.uiTabPanel1.Name = "uiTabPanel1";
            this.uiTabPanel1.TabIndex = 4;
            this.uiTabPanel1.TabPages.Add(this.uiTabPage1);
            this.uiTabPanel1.TabPages.Add(this.uiTabPage2);
            this.uiTabPanel1.TabPagesMode = Resco.UIElements.UITabPanelMode.Top;
            this.uiTabPanel1.TabPagesSize = 40;
            this.uiTabPanel1.Toolbar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.FromArgb(111, 175, 175), System.Drawing.Color.FromArgb(33, 97, 97), System.Drawing.Color.FromArgb(33, 97, 97), System.Drawing.Color.FromArgb(50, 117, 118), 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiTabPanel1.Toolbar.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular);
            this.uiTabPanel1.Toolbar.ItemTemplate.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.FromArgb(127, 200, 196), System.Drawing.Color.FromArgb(49, 122, 118), System.Drawing.Color.FromArgb(49, 122, 118), System.Drawing.Color.FromArgb(66, 142, 139), 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiTabPanel1.Toolbar.ItemTemplate.PressedText.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiTabPanel1.Toolbar.RoundedCornerRadius = 3;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Children.Add(this.uiGridPanel1);
            this.uiTabPage1.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Bold);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Text = "General";
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel1.Children.Add(this.pLblDisplayLVL, 0, 1);
            this.uiGridPanel1.Children.Add(this.pLbLPath, 0, 2);
            this.uiGridPanel1.Children.Add(this.pLblFileLvl, 0, 0);
            this.uiGridPanel1.Children.Add(this.pComboFileLVL, 1, 0);
            this.uiGridPanel1.Children.Add(this.pComboDisplayLVL, 1, 1);
            this.uiGridPanel1.Children.Add(this.pComboPath, 1, 2);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(75D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 330);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pLblDisplayLVL
            // 
            this.pLblDisplayLVL.AutoSize = false;
            this.pLblDisplayLVL.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblDisplayLVL.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 78);
            this.pLblDisplayLVL.Name = "pLblDisplayLVL";
            this.pLblDisplayLVL.RoundedCornerRadius = 10;
            this.pLblDisplayLVL.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblDisplayLVL.TabIndex = 2;
            this.pLblDisplayLVL.Text = "Log level on display";
            this.pLblDisplayLVL.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLbLPath
            // 
            this.pLbLPath.AutoSize = false;
            this.pLbLPath.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLbLPath.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 78);
            this.pLbLPath.Name = "pLbLPath";
            this.pLbLPath.RoundedCornerRadius = 10;
            this.pLbLPath.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLbLPath.TabIndex = 4;
            this.pLbLPath.Text = "Log Path";
            this.pLbLPath.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblFileLvl
            // 
            this.pLblFileLvl.AutoSize = false;
            this.pLblFileLvl.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblFileLvl.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 78);
            this.pLblFileLvl.Name = "pLblFileLvl";
            this.pLblFileLvl.RoundedCornerRadius = 10;
            this.pLblFileLvl.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblFileLvl.TabIndex = 2;
            this.pLblFileLvl.Text = "Log level on file";
            this.pLblFileLvl.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pComboFileLVL
            // 
            this.pComboFileLVL.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboFileLVL.BorderThickness = 0;
            this.pComboFileLVL.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_FileLVL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboFileLVL.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboFileLVL.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pComboFileLVL.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 78);
            this.pComboFileLVL.Name = "pComboFileLVL";
            this.pComboFileLVL.RoundedCornerRadius = 10;
            this.pComboFileLVL.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboFileLVL.TabIndex = 10;
            // 
            // pComboDisplayLVL
            // 
            this.pComboDisplayLVL.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboDisplayLVL.BorderThickness = 0;
            this.pComboDisplayLVL.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_DisplayLVL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboDisplayLVL.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_DisplayLVL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboDisplayLVL.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboDisplayLVL.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pComboDisplayLVL.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 78);
            this.pComboDisplayLVL.Name = "pComboDisplayLVL";
            this.pComboDisplayLVL.RoundedCornerRadius = 10;
            this.pComboDisplayLVL.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboDisplayLVL.TabIndex = 10;
            // 
            // pComboPath
            // 
            this.pComboPath.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboPath.BorderThickness = 0;
            this.pComboPath.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_FilePath", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboPath.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboPath.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pComboPath.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 78);
            this.pComboPath.Name = "pComboPath";
            this.pComboPath.RoundedCornerRadius = 10;
            this.pComboPath.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboPath.TabIndex = 10;
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Children.Add(this.uiGridPanel2);
            this.uiTabPage2.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Text = "E-mail";
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel2.Children.Add(this.pLblEmailLVL, 0, 1);
            this.uiGridPanel2.Children.Add(this.pLblMailTo, 0, 2);
            this.uiGridPanel2.Children.Add(this.pLblMailCc, 0, 3);
            this.uiGridPanel2.Children.Add(this.pLblEmail, 0, 0);
            this.uiGridPanel2.Children.Add(this.pComboEmailLVL, 1, 1);
            this.uiGridPanel2.Children.Add(this.pLblMailBcc, 0, 4);
            this.uiGridPanel2.Children.Add(this.pCheckEnableEmail, 1, 0);
            this.uiGridPanel2.Children.Add(this.pTxtMailTo, 1, 2);
            this.uiGridPanel2.Children.Add(this.pTxtMailCc, 1, 3);
            this.uiGridPanel2.Children.Add(this.pTxtMailBcc, 1, 4);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(75D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 330);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel2.TabIndex = 2;
            // 
            // pLblEmailLVL
            // 
            this.pLblEmailLVL.AutoSize = false;
            this.pLblEmailLVL.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblEmailLVL.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 62);
            this.pLblEmailLVL.Name = "pLblEmailLVL";
            this.pLblEmailLVL.RoundedCornerRadius = 10;
            this.pLblEmailLVL.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblEmailLVL.TabIndex = 2;
            this.pLblEmailLVL.Text = "Log Level on e-mail";
            this.pLblEmailLVL.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblMailTo
            // 
            this.pLblMailTo.AutoSize = false;
            this.pLblMailTo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblMailTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 62);
            this.pLblMailTo.Name = "pLblMailTo";
            this.pLblMailTo.RoundedCornerRadius = 10;
            this.pLblMailTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblMailTo.TabIndex = 3;
            this.pLblMailTo.Text = "Mail To";
            this.pLblMailTo.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblMailCc
            // 
            this.pLblMailCc.AutoSize = false;
            this.pLblMailCc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblMailCc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 62);
            this.pLblMailCc.Name = "pLblMailCc";
            this.pLblMailCc.RoundedCornerRadius = 10;
            this.pLblMailCc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblMailCc.TabIndex = 4;
            this.pLblMailCc.Text = "Mail Cc";
            this.pLblMailCc.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pLblEmail
            // 
            this.pLblEmail.AutoSize = false;
            this.pLblEmail.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblEmail.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 62);
            this.pLblEmail.Name = "pLblEmail";
            this.pLblEmail.RoundedCornerRadius = 10;
            this.pLblEmail.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblEmail.TabIndex = 2;
            this.pLblEmail.Text = "Enable e-mail notification";
            this.pLblEmail.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pComboEmailLVL
            // 
            this.pComboEmailLVL.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboEmailLVL.BorderThickness = 0;
            this.pComboEmailLVL.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_EmailLVL", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboEmailLVL.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboEmailLVL.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pComboEmailLVL.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 62);
            this.pComboEmailLVL.Name = "pComboEmailLVL";
            this.pComboEmailLVL.RoundedCornerRadius = 10;
            this.pComboEmailLVL.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboEmailLVL.StringData = new string[] {
                "ERROR",
                "WARNING",
                "FATAL"};
            this.pComboEmailLVL.TabIndex = 10;
            this.pComboEmailLVL.Text = "ERROR";
            // 
            // pLblMailBcc
            // 
            this.pLblMailBcc.AutoSize = false;
            this.pLblMailBcc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblMailBcc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 266, 62);
            this.pLblMailBcc.Name = "pLblMailBcc";
            this.pLblMailBcc.RoundedCornerRadius = 10;
            this.pLblMailBcc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblMailBcc.TabIndex = 4;
            this.pLblMailBcc.Text = "Mail Bcc";
            this.pLblMailBcc.TextAlignment = Resco.Drawing.Alignment.TopCenter;
            // 
            // pCheckEnableEmail
            // 
            this.pCheckEnableEmail.AutoSize = false;
            this.pCheckEnableEmail.BackColor = System.Drawing.Color.Gainsboro;
            this.pCheckEnableEmail.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_EnabledMail", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pCheckEnableEmail.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pCheckEnableEmail.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 62);
            this.pCheckEnableEmail.Name = "pCheckEnableEmail";
            this.pCheckEnableEmail.RoundedCornerRadius = 10;
            this.pCheckEnableEmail.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pCheckEnableEmail.TabIndex = 11;
            // 
            // pTxtMailTo
            // 
            this.pTxtMailTo.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtMailTo.BorderColor = System.Drawing.Color.Black;
            this.pTxtMailTo.BorderThickness = 0;
            this.pTxtMailTo.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtMailTo.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailTo", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMailTo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtMailTo.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtMailTo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 62);
            this.pTxtMailTo.Name = "pTxtMailTo";
            this.pTxtMailTo.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMailTo.RoundedCornerRadius = 10;
            this.pTxtMailTo.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtMailTo.TabIndex = 12;
            this.pTxtMailTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pTxt_KeyPress);
            this.pTxtMailTo.GotFocus += new System.EventHandler(this.text_GotFocus);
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
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pTxtMailCc
            // 
            this.pTxtMailCc.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtMailCc.BorderColor = System.Drawing.Color.Black;
            this.pTxtMailCc.BorderThickness = 0;
            this.pTxtMailCc.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtMailCc.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailCc", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMailCc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtMailCc.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtMailCc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 62);
            this.pTxtMailCc.Name = "pTxtMailCc";
            this.pTxtMailCc.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMailCc.RoundedCornerRadius = 10;
            this.pTxtMailCc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtMailCc.TabIndex = 13;
            this.pTxtMailCc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pTxt_KeyPress);
            this.pTxtMailCc.GotFocus += new System.EventHandler(this.text_GotFocus);
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pTxtMailBcc
            // 
            this.pTxtMailBcc.BackColor = System.Drawing.Color.Gainsboro;
            this.pTxtMailBcc.BorderColor = System.Drawing.Color.Black;
            this.pTxtMailBcc.BorderThickness = 0;
            this.pTxtMailBcc.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtMailBcc.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_MailBcc", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMailBcc.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtMailBcc.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.pTxtMailBcc.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 356, 62);
            this.pTxtMailBcc.Name = "pTxtMailBcc";
            this.pTxtMailBcc.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMailBcc.RoundedCornerRadius = 10;
            this.pTxtMailBcc.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtMailBcc.TabIndex = 14;
            this.pTxtMailBcc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.pTxt_KeyPress);
            this.pTxtMailBcc.GotFocus += new System.EventHandler(this.text_GotFocus);
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.DarkCyan;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.ForeColor = System.Drawing.Color.White;
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 3;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Log settings";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // LogCfgForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LogCfgForm";
            this.Text = "System > Log";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private Resco.UIElements.UIButton pBtnCancel;
        private Resco.UIElements.UIButton pBtnSave;
        private Resco.UIElements.UITabPanel uiTabPanel1;
        private Resco.UIElements.UITabPage uiTabPage1;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UILabel pLblDisplayLVL;
        private Resco.UIElements.UILabel pLbLPath;
        private Resco.UIElements.UILabel pLblFileLvl;
        private Resco.UIElements.UIComboBox pComboFileLVL;
        private Resco.UIElements.UIComboBox pComboDisplayLVL;
        private Resco.UIElements.UIComboBox pComboPath;
        private Resco.UIElements.UITabPage uiTabPage2;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private Resco.UIElements.UILabel pLblEmailLVL;
        private Resco.UIElements.UILabel pLblMailTo;
        private Resco.UIElements.UILabel pLblMailCc;
        private Resco.UIElements.UILabel pLblEmail;
        private Resco.UIElements.UIComboBox pComboEmailLVL;
        private Resco.UIElements.UILabel pLblMailBcc;
        private Resco.UIElements.UICheckBox pCheckEnableEmail;
        private Resco.UIElements.UITextBox pTxtMailTo;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UITextBox pTxtMailCc;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UITextBox pTxtMailBcc;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private Resco.UIElements.UILabel pLblTitle;
    }
}
