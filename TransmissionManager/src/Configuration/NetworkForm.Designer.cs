using TransmissionManager.Localization;
namespace TransmissionManager.Configuration
{
    internal partial class NetworkForm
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AccessLvl.AdvUIButton();
            this.pBtnSave = new AccessLvl.AdvUIButton();
            this.uiPagePanel1 = new Resco.UIElements.UIPagePanel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pTxtPort = new AdvUIControls.AdvUITextBox();
            this.pComboScale = new AdvUIControls.AdvUIComboBox();
            this.pTxtSleep = new AdvUIControls.AdvUITextBox();
            this.pComboProtocol = new AdvUIControls.AdvUIComboBox();
            this.pComboSeparator = new AdvUIControls.AdvUIComboBox();
            this.pComboString = new AdvUIControls.AdvUIComboBox();
            this.pSwitchChecksum = new AdvUIControls.AdvUISwitchButton();
            this.pLblPort = new AdvUIControls.AdvUILabel();
            this.pLblScale = new AdvUIControls.AdvUILabel();
            this.pLblSleep = new AdvUIControls.AdvUILabel();
            this.pLblStringName = new AdvUIControls.AdvUILabel();
            this.pLblProtocol = new AdvUIControls.AdvUILabel();
            this.pLblChecksum = new AdvUIControls.AdvUILabel();
            this.pLblSeparator = new AdvUIControls.AdvUILabel();
            this.uiButtonNextPage = new AccessLvl.AdvUIButton();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
            this.uiLabelAttesaPS = new AdvUIControls.AdvUILabel();
            this.uiLabelTempoAttesa = new AdvUIControls.AdvUILabel();
            this.uiCheckStableWeight = new AdvUIControls.AdvUICheckBox();
            this.uiTextBoxTimeout = new AdvUIControls.AdvUITextBox();
            this.uiLabelInputNorsk = new AdvUIControls.AdvUILabel();
            this.pComboInput = new AdvUIControls.AdvUIComboBox();
            this.uiLabelXI10resp = new AdvUIControls.AdvUILabel();
            this.pComboXI10 = new AdvUIControls.AdvUIComboBox();
            this.uiLabelSuspendTxByIO = new AdvUIControls.AdvUILabel();
            this.uiCheckSuspendTx = new AdvUIControls.AdvUICheckBox();
            this.advUIButton1 = new AccessLvl.AdvUIButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.uiPagePanel1);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.BorderColor = System.Drawing.Color.Black;
            this.uiUniformGrid1.BorderThickness = 1;
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnSave);
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 5, 5, 5, 5, 630, 60);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Padding = new Resco.UIElements.Thickness(3);
            this.uiUniformGrid1.RoundedCornerRadius = 10;
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.AutoColors = true;
            this.pBtnCancel.BackColor = System.Drawing.Color.Transparent;
            this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
            this.pBtnCancel.BorderThickness = 0;
            this.pBtnCancel.DisabledBackground.BorderThickness = 0;
            this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCancel.Image")));
            this.pBtnCancel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCancel.IsFocusable = false;
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 311, 52);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Text = "Close";
            this.pBtnCancel.TextImageSpacing = 5;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnCancel_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.AutoColors = true;
            this.pBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSave.BorderColor = System.Drawing.Color.Black;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSave.Image")));
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 311, 52);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.Text = "Save";
            this.pBtnSave.TextImageSpacing = 5;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSave_Click);
            // 
            // uiPagePanel1
            // 
            this.uiPagePanel1.Children.Add(this.uiGridPanel2);
            this.uiPagePanel1.Children.Add(this.uiGridPanel3);
            this.uiPagePanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 5, 40, 5, 70, 630, 370);
            this.uiPagePanel1.Name = "uiPagePanel1";
            this.uiPagePanel1.Padding = new Resco.UIElements.Thickness(0);
            this.uiPagePanel1.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.uiPagePanel1.TabIndex = 4;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiGridPanel1, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiButtonNextPage, 1, 0);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(10, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 630, 370);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel2.TabIndex = 15;
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.uiGridPanel1.Children.Add(this.pLblPort, 0, 1);
            this.uiGridPanel1.Children.Add(this.pTxtPort, 1, 1);
            this.uiGridPanel1.Children.Add(this.pLblScale, 0, 0);
            this.uiGridPanel1.Children.Add(this.pComboScale, 1, 0);
            this.uiGridPanel1.Children.Add(this.pLblSleep, 0, 2);
            this.uiGridPanel1.Children.Add(this.pTxtSleep, 1, 2);
            this.uiGridPanel1.Children.Add(this.pLblStringName, 0, 3);
            this.uiGridPanel1.Children.Add(this.pLblProtocol, 0, 4);
            this.uiGridPanel1.Children.Add(this.pComboProtocol, 1, 4);
            this.uiGridPanel1.Children.Add(this.pLblChecksum, 0, 6);
            this.uiGridPanel1.Children.Add(this.pLblSeparator, 0, 5);
            this.uiGridPanel1.Children.Add(this.pComboSeparator, 1, 5);
            this.uiGridPanel1.Children.Add(this.pComboString, 1, 3);
            this.uiGridPanel1.Children.Add(this.pSwitchChecksum, 1, 6);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 572, 370);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pTxtPort
            // 
            this.pTxtPort.AutoColors = true;
            this.pTxtPort.BorderColor = System.Drawing.Color.Black;
            this.pTxtPort.BorderThickness = 0;
            this.pTxtPort.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_port", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtPort.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pTxtPort.Name = "pTxtPort";
            this.pTxtPort.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtPort.RoundedCornerRadius = 10;
            this.pTxtPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtPort.TabIndex = 5;
            // 
            // pComboScale
            // 
            this.pComboScale.AutoColors = true;
            this.pComboScale.BorderThickness = 0;
            this.pComboScale.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_Scale", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboScale.DisplayMember = "Translated";
            this.pComboScale.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pComboScale.Name = "pComboScale";
            this.pComboScale.RoundedCornerRadius = 10;
            this.pComboScale.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboScale.TabIndex = 13;
            this.pComboScale.ValueMember = "Value";
            // 
            // pTxtSleep
            // 
            this.pTxtSleep.AutoColors = true;
            this.pTxtSleep.BorderColor = System.Drawing.Color.Black;
            this.pTxtSleep.BorderThickness = 0;
            this.pTxtSleep.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Sleep", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtSleep.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtSleep.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtSleep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtSleep.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pTxtSleep.Name = "pTxtSleep";
            this.pTxtSleep.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSleep.RoundedCornerRadius = 10;
            this.pTxtSleep.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtSleep.TabIndex = 5;
            // 
            // pComboProtocol
            // 
            this.pComboProtocol.AutoColors = true;
            this.pComboProtocol.BorderThickness = 0;
            this.pComboProtocol.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_Protocol", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboProtocol.DisplayMember = "Translated";
            this.pComboProtocol.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboProtocol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pComboProtocol.Name = "pComboProtocol";
            this.pComboProtocol.RoundedCornerRadius = 10;
            this.pComboProtocol.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboProtocol.TabIndex = 13;
            this.pComboProtocol.ValueMember = "Value";
            // 
            // pComboSeparator
            // 
            this.pComboSeparator.AutoColors = true;
            this.pComboSeparator.BorderThickness = 0;
            this.pComboSeparator.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_DecimalSeparator", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboSeparator.DisplayMember = "Translated";
            this.pComboSeparator.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboSeparator.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pComboSeparator.Name = "pComboSeparator";
            this.pComboSeparator.RoundedCornerRadius = 10;
            this.pComboSeparator.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboSeparator.TabIndex = 13;
            this.pComboSeparator.ValueMember = "Value";
            // 
            // pComboString
            // 
            this.pComboString.AutoColors = true;
            this.pComboString.BorderThickness = 0;
            this.pComboString.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem","param_StringName",System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboString.DropDownHeight = 300;
            this.pComboString.DropDownPosition = Resco.UIElements.DropDownPosition.BelowCenter;
            this.pComboString.DropDownWidth = 330;
            this.pComboString.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboString.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pComboString.Name = "pComboString";
            this.pComboString.RoundedCornerRadius = 10;
            this.pComboString.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboString.TabIndex = 13;
            // 
            // pSwitchChecksum
            // 
            this.pSwitchChecksum.AutoColors = true;
            this.pSwitchChecksum.AutoSize = false;
            this.pSwitchChecksum.CheckAlign = Resco.Drawing.Alignment.Right;
            this.pSwitchChecksum.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_CheckSum", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pSwitchChecksum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pSwitchChecksum.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pSwitchChecksum.Name = "pSwitchChecksum";
            this.pSwitchChecksum.RoundedCornerRadius = 10;
            this.pSwitchChecksum.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pSwitchChecksum.TabIndex = 14;
            // 
            // pLblPort
            // 
            this.pLblPort.AutoColors = true;
            this.pLblPort.AutoSize = false;
            this.pLblPort.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.RoundedCornerRadius = 10;
            this.pLblPort.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblPort.TabIndex = 1;
            this.pLblPort.Text = "Port";
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblScale
            // 
            this.pLblScale.AutoColors = true;
            this.pLblScale.AutoSize = false;
            this.pLblScale.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblScale.Name = "pLblScale";
            this.pLblScale.RoundedCornerRadius = 10;
            this.pLblScale.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblScale.TabIndex = 12;
            this.pLblScale.Text = "Scale";
            this.pLblScale.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblSleep
            // 
            this.pLblSleep.AutoColors = true;
            this.pLblSleep.AutoSize = false;
            this.pLblSleep.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblSleep.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblSleep.Name = "pLblSleep";
            this.pLblSleep.RoundedCornerRadius = 10;
            this.pLblSleep.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblSleep.TabIndex = 1;
            this.pLblSleep.Text = "Transmission Interval (ms)";
            this.pLblSleep.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblStringName
            // 
            this.pLblStringName.AutoColors = true;
            this.pLblStringName.AutoSize = false;
            this.pLblStringName.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblStringName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblStringName.Name = "pLblStringName";
            this.pLblStringName.RoundedCornerRadius = 10;
            this.pLblStringName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblStringName.TabIndex = 1;
            this.pLblStringName.Text = "String";
            this.pLblStringName.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblProtocol
            // 
            this.pLblProtocol.AutoColors = true;
            this.pLblProtocol.AutoSize = false;
            this.pLblProtocol.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblProtocol.Name = "pLblProtocol";
            this.pLblProtocol.RoundedCornerRadius = 10;
            this.pLblProtocol.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblProtocol.TabIndex = 1;
            this.pLblProtocol.Text = "Protocol";
            this.pLblProtocol.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblChecksum
            // 
            this.pLblChecksum.AutoColors = true;
            this.pLblChecksum.AutoSize = false;
            this.pLblChecksum.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblChecksum.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblChecksum.Name = "pLblChecksum";
            this.pLblChecksum.RoundedCornerRadius = 10;
            this.pLblChecksum.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblChecksum.TabIndex = 1;
            this.pLblChecksum.Text = "Checksum Mode";
            this.pLblChecksum.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pLblSeparator
            // 
            this.pLblSeparator.AutoColors = true;
            this.pLblSeparator.AutoSize = false;
            this.pLblSeparator.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pLblSeparator.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 282, 48);
            this.pLblSeparator.Name = "pLblSeparator";
            this.pLblSeparator.RoundedCornerRadius = 10;
            this.pLblSeparator.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblSeparator.TabIndex = 1;
            this.pLblSeparator.Text = "Decimal Separator";
            this.pLblSeparator.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiButtonNextPage
            // 
            this.uiButtonNextPage.AutoColors = true;
            this.uiButtonNextPage.BorderThickness = 0;
            this.uiButtonNextPage.DisabledBackground.BorderThickness = 0;
            this.uiButtonNextPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonNextPage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNextPage.Image")));
            this.uiButtonNextPage.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonNextPage.IsFocusable = false;
            this.uiButtonNextPage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 57, 370);
            this.uiButtonNextPage.Name = "uiButtonNextPage";
            this.uiButtonNextPage.RoundedCornerRadius = 10;
            this.uiButtonNextPage.TabIndex = 1;
            this.uiButtonNextPage.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonNextPage.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNextPage_Click);
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.Children.Add(this.uiGridPanel4, 1, 0);
            this.uiGridPanel3.Children.Add(this.advUIButton1, 0, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(10, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 630, 370);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel3.TabIndex = 100;
            // 
            // uiGridPanel4
            // 
            this.uiGridPanel4.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.uiGridPanel4.Children.Add(this.uiLabelAttesaPS, 0, 0);
            this.uiGridPanel4.Children.Add(this.uiLabelTempoAttesa, 0, 1);
            this.uiGridPanel4.Children.Add(this.uiCheckStableWeight, 1, 0);
            this.uiGridPanel4.Children.Add(this.uiTextBoxTimeout, 1, 1);
            this.uiGridPanel4.Children.Add(this.uiLabelInputNorsk, 0, 2);
            this.uiGridPanel4.Children.Add(this.pComboInput, 1, 2);
            this.uiGridPanel4.Children.Add(this.uiLabelXI10resp, 0, 3);
            this.uiGridPanel4.Children.Add(this.pComboXI10, 1, 3);
            this.uiGridPanel4.Children.Add(this.uiLabelSuspendTxByIO, 0, 4);
            this.uiGridPanel4.Children.Add(this.uiCheckSuspendTx, 1, 4);
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(95, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, -6, 0, 578, 370);
            this.uiGridPanel4.Name = "uiGridPanel4";
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Proportional, true));
            this.uiGridPanel4.TabIndex = 2;
            // 
            // uiLabelAttesaPS
            // 
            this.uiLabelAttesaPS.AutoColors = true;
            this.uiLabelAttesaPS.AutoSize = false;
            this.uiLabelAttesaPS.Enabled = false;
            this.uiLabelAttesaPS.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelAttesaPS.IsHitTestVisible = true;
            this.uiLabelAttesaPS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 292, 48);
            this.uiLabelAttesaPS.Name = "uiLabelAttesaPS";
            this.uiLabelAttesaPS.Padding = new Resco.UIElements.Thickness(2, 0, 0, 0);
            this.uiLabelAttesaPS.RoundedCornerRadius = 10;
            this.uiLabelAttesaPS.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelAttesaPS.TabIndex = 111;
            this.uiLabelAttesaPS.Text = "Wait Stable Weight";
            this.uiLabelAttesaPS.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiLabelTempoAttesa
            // 
            this.uiLabelTempoAttesa.AutoColors = true;
            this.uiLabelTempoAttesa.AutoSize = false;
            this.uiLabelTempoAttesa.Enabled = false;
            this.uiLabelTempoAttesa.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelTempoAttesa.IsHitTestVisible = true;
            this.uiLabelTempoAttesa.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 292, 48);
            this.uiLabelTempoAttesa.Name = "uiLabelTempoAttesa";
            this.uiLabelTempoAttesa.Padding = new Resco.UIElements.Thickness(2, 0, 0, 0);
            this.uiLabelTempoAttesa.RoundedCornerRadius = 10;
            this.uiLabelTempoAttesa.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelTempoAttesa.TabIndex = 111;
            this.uiLabelTempoAttesa.Text = "Timeout stable weight (ms)";
            this.uiLabelTempoAttesa.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiCheckStableWeight
            // 
            this.uiCheckStableWeight.AutoColors = true;
            this.uiCheckStableWeight.AutoSize = false;
            this.uiCheckStableWeight.CheckState = Resco.UIElements.CheckState.Checked;
            this.uiCheckStableWeight.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_CheckStableWeight", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uiCheckStableWeight.Enabled = false;
            this.uiCheckStableWeight.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiCheckStableWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiCheckStableWeight.IsFocusable = false;
            this.uiCheckStableWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 277, 48);
            this.uiCheckStableWeight.Name = "uiCheckStableWeight";
            this.uiCheckStableWeight.Padding = new Resco.UIElements.Thickness(1, 0, 0, 0);
            this.uiCheckStableWeight.RoundedCornerRadius = 10;
            this.uiCheckStableWeight.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.uiCheckStableWeight.TabIndex = 2;
            this.uiCheckStableWeight.CheckedChanged += new System.EventHandler(this.uiCheckStableWeight_CheckedChanged);
            // 
            // uiTextBoxTimeout
            // 
            this.uiTextBoxTimeout.AutoColors = true;
            this.uiTextBoxTimeout.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxTimeout.BorderThickness = 0;
            this.uiTextBoxTimeout.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_TimeoutBrametro", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uiTextBoxTimeout.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.uiTextBoxTimeout.Enabled = false;
            this.uiTextBoxTimeout.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiTextBoxTimeout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiTextBoxTimeout.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 277, 48);
            this.uiTextBoxTimeout.MaxLength = 6;
            this.uiTextBoxTimeout.MinValue = 0;
            this.uiTextBoxTimeout.Name = "uiTextBoxTimeout";
            this.uiTextBoxTimeout.Padding = new Resco.UIElements.Thickness(3, 3, 3, 3);
            this.uiTextBoxTimeout.RoundedCornerRadius = 10;
            this.uiTextBoxTimeout.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.uiTextBoxTimeout.TabIndex = 144;
            // 
            // uiLabelInputNorsk
            // 
            this.uiLabelInputNorsk.AutoColors = true;
            this.uiLabelInputNorsk.AutoSize = false;
            this.uiLabelInputNorsk.Enabled = false;
            this.uiLabelInputNorsk.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelInputNorsk.IsHitTestVisible = true;
            this.uiLabelInputNorsk.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 292, 48);
            this.uiLabelInputNorsk.Name = "uiLabelInputNorsk";
            this.uiLabelInputNorsk.Padding = new Resco.UIElements.Thickness(2, 0, 0, 0);
            this.uiLabelInputNorsk.RoundedCornerRadius = 10;
            this.uiLabelInputNorsk.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelInputNorsk.TabIndex = 111;
            this.uiLabelInputNorsk.Text = "IN Enable Green for Norsk";
            this.uiLabelInputNorsk.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pComboInput
            // 
            this.pComboInput.AutoColors = true;
            this.pComboInput.BorderThickness = 0;
            this.pComboInput.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem","param_InputTelecontr",System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboInput.Enabled = false;
            this.pComboInput.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboInput.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 277, 48);
            this.pComboInput.Name = "pComboInput";
            this.pComboInput.Padding = new Resco.UIElements.Thickness(1, 0, 0, 0);
            this.pComboInput.RoundedCornerRadius = 10;
            this.pComboInput.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboInput.TabIndex = 13;
            this.pComboInput.ValueMember = "Value";
            // 
            // uiLabelXI10resp
            // 
            this.uiLabelXI10resp.AutoColors = true;
            this.uiLabelXI10resp.AutoSize = false;
            this.uiLabelXI10resp.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelXI10resp.IsHitTestVisible = true;
            this.uiLabelXI10resp.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 292, 48);
            this.uiLabelXI10resp.Name = "uiLabelXI10resp";
            this.uiLabelXI10resp.Padding = new Resco.UIElements.Thickness(2, 0, 0, 0);
            this.uiLabelXI10resp.RoundedCornerRadius = 10;
            this.uiLabelXI10resp.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelXI10resp.TabIndex = 111;
            this.uiLabelXI10resp.Text = "Sum scale response XI10 ";
            this.uiLabelXI10resp.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // pComboXI10
            // 
            this.pComboXI10.AutoColors = true;
            this.pComboXI10.BorderThickness = 0;
            this.pComboXI10.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_XI10_response", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboXI10.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.pComboXI10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboXI10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 277, 48);
            this.pComboXI10.Name = "pComboXI10";
            this.pComboXI10.Padding = new Resco.UIElements.Thickness(1, 0, 0, 0);
            this.pComboXI10.RoundedCornerRadius = 10;
            this.pComboXI10.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboXI10.TabIndex = 13;
            this.pComboXI10.ValueMember = "Value";
            // 
            // uiLabelSuspendTxByIO
            // 
            this.uiLabelSuspendTxByIO.AutoColors = true;
            this.uiLabelSuspendTxByIO.AutoSize = false;
            this.uiLabelSuspendTxByIO.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiLabelSuspendTxByIO.IsHitTestVisible = true;
            this.uiLabelSuspendTxByIO.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 292, 48);
            this.uiLabelSuspendTxByIO.Name = "uiLabelSuspendTxByIO";
            this.uiLabelSuspendTxByIO.Padding = new Resco.UIElements.Thickness(2, 0, 0, 0);
            this.uiLabelSuspendTxByIO.RoundedCornerRadius = 10;
            this.uiLabelSuspendTxByIO.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.uiLabelSuspendTxByIO.TabIndex = 111;
            this.uiLabelSuspendTxByIO.Text = "Suspend Tx from Input";
            this.uiLabelSuspendTxByIO.TextAlignment = Resco.Drawing.Alignment.Right;
            // 
            // uiCheckSuspendTx
            // 
            this.uiCheckSuspendTx.AutoColors = true;
            this.uiCheckSuspendTx.AutoSize = false;
            this.uiCheckSuspendTx.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_SuspendTxFromInput", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uiCheckSuspendTx.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiCheckSuspendTx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiCheckSuspendTx.IsFocusable = false;
            this.uiCheckSuspendTx.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 277, 48);
            this.uiCheckSuspendTx.Name = "uiCheckSuspendTx";
            this.uiCheckSuspendTx.Padding = new Resco.UIElements.Thickness(1, 0, 0, 0);
            this.uiCheckSuspendTx.RoundedCornerRadius = 10;
            this.uiCheckSuspendTx.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.uiCheckSuspendTx.TabIndex = 2;
            // 
            // advUIButton1
            // 
            this.advUIButton1.AutoColors = true;
            this.advUIButton1.BorderThickness = 0;
            this.advUIButton1.DisabledBackground.BorderThickness = 0;
            this.advUIButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.advUIButton1.Image = ((System.Drawing.Image)(resources.GetObject("advUIButton1.Image")));
            this.advUIButton1.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.advUIButton1.IsFocusable = false;
            this.advUIButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Middle, 0, 0, 0, 0, 57, 370);
            this.advUIButton1.Name = "advUIButton1";
            this.advUIButton1.RoundedCornerRadius = 10;
            this.advUIButton1.TabIndex = 1;
            this.advUIButton1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.advUIButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.advUIButton1_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Transmission > Network >";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // NetworkForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NetworkForm";
            this.Text = "Transmission > Network >";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton pBtnCancel;
        private AccessLvl.AdvUIButton pBtnSave;
        private Resco.UIElements.UIPagePanel uiPagePanel1;
        private Resco.UIElements.UIGridPanel uiGridPanel2;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUILabel pLblPort;
        private AdvUIControls.AdvUITextBox pTxtPort;
        private AdvUIControls.AdvUILabel pLblScale;
        private AdvUIControls.AdvUIComboBox pComboScale;
        private AdvUIControls.AdvUILabel pLblSleep;
        private AdvUIControls.AdvUITextBox pTxtSleep;
        private AdvUIControls.AdvUILabel pLblStringName;
        private AdvUIControls.AdvUILabel pLblProtocol;
        private AdvUIControls.AdvUIComboBox pComboProtocol;
        private AdvUIControls.AdvUILabel pLblChecksum;
        private AdvUIControls.AdvUILabel pLblSeparator;
        private AdvUIControls.AdvUIComboBox pComboSeparator;
        private AdvUIControls.AdvUIComboBox pComboString;
        private AdvUIControls.AdvUISwitchButton pSwitchChecksum;
        private global::TransmissionManager.DBStore.PluginTransmissionManager.Network pItem;
        private AccessLvl.AdvUIButton uiButtonNextPage;
        private Resco.UIElements.UIGridPanel uiGridPanel3;
        private Resco.UIElements.UIGridPanel uiGridPanel4;
        private AdvUIControls.AdvUILabel uiLabelAttesaPS;
        private AdvUIControls.AdvUILabel uiLabelTempoAttesa;
        private AdvUIControls.AdvUICheckBox uiCheckStableWeight;
        private AdvUIControls.AdvUITextBox uiTextBoxTimeout;
        private AdvUIControls.AdvUILabel uiLabelInputNorsk;
        private AdvUIControls.AdvUIComboBox pComboInput;
        private AccessLvl.AdvUIButton advUIButton1;
        private AdvUIControls.AdvUICaption pLblTitle;
        private AdvUIControls.AdvUILabel uiLabelXI10resp;
        private AdvUIControls.AdvUIComboBox pComboXI10;
        private AdvUIControls.AdvUILabel uiLabelSuspendTxByIO;
        private AdvUIControls.AdvUICheckBox uiCheckSuspendTx;
    }
}
