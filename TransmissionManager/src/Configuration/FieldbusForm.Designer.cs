namespace TransmissionManager.Configuration
{
    partial class FieldbusForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FieldbusForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AccessLvl.AdvUIButton();
            this.pBtnSave = new AccessLvl.AdvUIButton();
            this.uiButtonTest = new AccessLvl.AdvUIButton();
            this.uiPagePanel = new Resco.UIElements.UIPagePanel();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelFields = new Resco.UIElements.UIGridPanel();
            this.pLblScale = new AdvUIControls.AdvUILabel();
            this.pComboScale = new AdvUIControls.AdvUIComboBox();
            this.pLblSleep = new AdvUIControls.AdvUILabel();
            this.pTxtSleep = new AdvUIControls.AdvUITextBox();
            this.pLblStringName = new AdvUIControls.AdvUILabel();
            this.pComboString = new AdvUIControls.AdvUIComboBox();
            this.pLblProtocol = new AdvUIControls.AdvUILabel();
            this.pComboProtocol = new AdvUIControls.AdvUIComboBox();
            this.pLblSeparator = new AdvUIControls.AdvUILabel();
            this.pComboSeparator = new AdvUIControls.AdvUIComboBox();
            this.pLblChecksum = new AdvUIControls.AdvUILabel();
            this.pSwitchChecksum = new AdvUIControls.AdvUISwitchButton();
            this.pLblDevName = new AdvUIControls.AdvUILabel();
            this.pComboDevName = new AdvUIControls.AdvUIComboBox();
            this.uiButtonNextPage = new AccessLvl.AdvUIButton();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
            this.uiLabelAttesaPS = new AdvUIControls.AdvUILabel();
            this.uiLabelTempoAttesa = new AdvUIControls.AdvUILabel();
            this.uiCheckStableWeight = new AdvUIControls.AdvUICheckBox();
            this.uiTextBoxTimeout = new AdvUIControls.AdvUITextBox();
            this.uiButtonPrev = new AccessLvl.AdvUIButton();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.uiPagePanel);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.BorderColor = System.Drawing.Color.Black;
            this.uiUniformGrid1.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.uiUniformGrid1.Children.Add(this.pBtnCancel);
            this.uiUniformGrid1.Children.Add(this.pBtnSave);
            this.uiUniformGrid1.Children.Add(this.uiButtonTest);
            this.uiUniformGrid1.Columns = 3;
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 80);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 1;
            // 
            // pBtnCancel
            // 
            this.pBtnCancel.AutoColors = true;
            this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
            this.pBtnCancel.BorderThickness = 0;
            this.pBtnCancel.DisabledBackground.BorderThickness = 0;
            this.pBtnCancel.Font = new System.Drawing.Font("Tahoma", 14F);
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCancel.Image")));
            this.pBtnCancel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnCancel.IsFocusable = false;
            this.pBtnCancel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 76);
            this.pBtnCancel.Name = "pBtnCancel";
            this.pBtnCancel.RoundedCornerRadius = 10;
            this.pBtnCancel.Text = "Close";
            this.pBtnCancel.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnCancel.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // pBtnSave
            // 
            this.pBtnSave.AutoColors = true;
            this.pBtnSave.BorderColor = System.Drawing.Color.Black;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font("Tahoma", 14F);
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSave.Image")));
            this.pBtnSave.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.pBtnSave.IsFocusable = false;
            this.pBtnSave.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 76);
            this.pBtnSave.Name = "pBtnSave";
            this.pBtnSave.RoundedCornerRadius = 10;
            this.pBtnSave.TabIndex = 1;
            this.pBtnSave.Text = "Save";
            this.pBtnSave.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.pBtnSave.Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSave_Click);
            // 
            // uiButtonTest
            // 
            this.uiButtonTest.AutoColors = true;
            this.uiButtonTest.BorderColor = System.Drawing.Color.Black;
            this.uiButtonTest.BorderThickness = 0;
            this.uiButtonTest.DisabledBackground.BorderThickness = 0;
            this.uiButtonTest.Font = new System.Drawing.Font("Tahoma", 14F);
            this.uiButtonTest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonTest.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonTest.Image")));
            this.uiButtonTest.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonTest.IsFocusable = false;
            this.uiButtonTest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 209, 76);
            this.uiButtonTest.Name = "uiButtonTest";
            this.uiButtonTest.RoundedCornerRadius = 10;
            this.uiButtonTest.TabIndex = 1;
            this.uiButtonTest.Text = "Test";
            this.uiButtonTest.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonTest.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonTest_Click);
            // 
            // uiPagePanel
            // 
            this.uiPagePanel.Children.Add(this.uiGridPanel1);
            this.uiPagePanel.Children.Add(this.uiGridPanel3);
            this.uiPagePanel.EnableScroll = false;
            this.uiPagePanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 85, 630, 355);
            this.uiPagePanel.Name = "uiPagePanel";
            this.uiPagePanel.Padding = new Resco.UIElements.Thickness(0, 0, 0, 0);
            this.uiPagePanel.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.uiPagePanel.TabIndex = 4;
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiGridPanelFields, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiButtonNextPage, 1, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(60D, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 355);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            // 
            // uiGridPanelFields
            // 
            this.uiGridPanelFields.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.uiGridPanelFields.Children.Add(this.pLblScale, 0, 0);
            this.uiGridPanelFields.Children.Add(this.pComboScale, 1, 0);
            this.uiGridPanelFields.Children.Add(this.pLblSleep, 0, 1);
            this.uiGridPanelFields.Children.Add(this.pTxtSleep, 1, 1);
            this.uiGridPanelFields.Children.Add(this.pLblStringName, 0, 2);
            this.uiGridPanelFields.Children.Add(this.pComboString, 1, 2);
            this.uiGridPanelFields.Children.Add(this.pLblProtocol, 0, 3);
            this.uiGridPanelFields.Children.Add(this.pComboProtocol, 1, 3);
            this.uiGridPanelFields.Children.Add(this.pLblSeparator, 0, 4);
            this.uiGridPanelFields.Children.Add(this.pComboSeparator, 1, 4);
            this.uiGridPanelFields.Children.Add(this.pLblChecksum, 0, 5);
            this.uiGridPanelFields.Children.Add(this.pSwitchChecksum, 1, 5);
            this.uiGridPanelFields.Children.Add(this.pLblDevName, 0, 6);
            this.uiGridPanelFields.Children.Add(this.pComboDevName, 1, 6);
            this.uiGridPanelFields.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 570, 355);
            this.uiGridPanelFields.Name = "uiGridPanelFields";
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanelFields.TabIndex = 4;
            // 
            // pLblScale
            // 
            this.pLblScale.AutoColors = true;
            this.pLblScale.AutoSize = false;
            this.pLblScale.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblScale.Name = "pLblScale";
            this.pLblScale.RoundedCornerRadius = 10;
            this.pLblScale.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblScale.TabIndex = 12;
            this.pLblScale.Text = "Scale";
            this.pLblScale.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboScale
            // 
            this.pComboScale.AutoColors = true;
            this.pComboScale.BorderThickness = 0;
            this.pComboScale.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_Scale", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboScale.DisplayMember = "Translated";
            this.pComboScale.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboScale.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pComboScale.Name = "pComboScale";
            this.pComboScale.RoundedCornerRadius = 10;
            this.pComboScale.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboScale.TabIndex = 13;
            this.pComboScale.ValueMember = "Value";
            // 
            // pLblSleep
            // 
            this.pLblSleep.AutoColors = true;
            this.pLblSleep.AutoSize = false;
            this.pLblSleep.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblSleep.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblSleep.Name = "pLblSleep";
            this.pLblSleep.RoundedCornerRadius = 10;
            this.pLblSleep.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblSleep.TabIndex = 1;
            this.pLblSleep.Text = "Transmission Interval (ms)";
            this.pLblSleep.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pTxtSleep
            // 
            this.pTxtSleep.AutoColors = true;
            this.pTxtSleep.BorderColor = System.Drawing.Color.Black;
            this.pTxtSleep.BorderThickness = 0;
            this.pTxtSleep.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_Sleep", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtSleep.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtSleep.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pTxtSleep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtSleep.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pTxtSleep.Name = "pTxtSleep";
            this.pTxtSleep.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSleep.RoundedCornerRadius = 10;
            this.pTxtSleep.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pTxtSleep.TabIndex = 5;
            // 
            // pLblStringName
            // 
            this.pLblStringName.AutoColors = true;
            this.pLblStringName.AutoSize = false;
            this.pLblStringName.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblStringName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblStringName.Name = "pLblStringName";
            this.pLblStringName.RoundedCornerRadius = 10;
            this.pLblStringName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblStringName.TabIndex = 1;
            this.pLblStringName.Text = "String";
            this.pLblStringName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboString
            // 
            this.pComboString.AutoColors = true;
            this.pComboString.BorderThickness = 0;
            this.pComboString.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_StringName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboString.DropDownHeight = 300;
            this.pComboString.DropDownPosition = Resco.UIElements.DropDownPosition.Bottom;
            this.pComboString.DropDownWidth = 330;
            this.pComboString.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboString.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboString.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pComboString.Name = "pComboString";
            this.pComboString.RoundedCornerRadius = 10;
            this.pComboString.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboString.TabIndex = 13;
            // 
            // pLblProtocol
            // 
            this.pLblProtocol.AutoColors = true;
            this.pLblProtocol.AutoSize = false;
            this.pLblProtocol.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblProtocol.Name = "pLblProtocol";
            this.pLblProtocol.RoundedCornerRadius = 10;
            this.pLblProtocol.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblProtocol.TabIndex = 1;
            this.pLblProtocol.Text = "Protocol";
            this.pLblProtocol.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboProtocol
            // 
            this.pComboProtocol.AutoColors = true;
            this.pComboProtocol.BorderThickness = 0;
            this.pComboProtocol.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_Protocol", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboProtocol.DisplayMember = "Translated";
            this.pComboProtocol.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboProtocol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboProtocol.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pComboProtocol.Name = "pComboProtocol";
            this.pComboProtocol.RoundedCornerRadius = 10;
            this.pComboProtocol.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboProtocol.TabIndex = 13;
            this.pComboProtocol.ValueMember = "Value";
            // 
            // pLblSeparator
            // 
            this.pLblSeparator.AutoColors = true;
            this.pLblSeparator.AutoSize = false;
            this.pLblSeparator.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblSeparator.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblSeparator.Name = "pLblSeparator";
            this.pLblSeparator.RoundedCornerRadius = 10;
            this.pLblSeparator.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblSeparator.TabIndex = 1;
            this.pLblSeparator.Text = "Decimal Separator";
            this.pLblSeparator.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboSeparator
            // 
            this.pComboSeparator.AutoColors = true;
            this.pComboSeparator.BorderThickness = 0;
            this.pComboSeparator.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_DecimalSeparator", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboSeparator.DisplayMember = "Translated";
            this.pComboSeparator.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboSeparator.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboSeparator.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pComboSeparator.Name = "pComboSeparator";
            this.pComboSeparator.RoundedCornerRadius = 10;
            this.pComboSeparator.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboSeparator.TabIndex = 13;
            this.pComboSeparator.ValueMember = "Value";
            // 
            // pLblChecksum
            // 
            this.pLblChecksum.AutoColors = true;
            this.pLblChecksum.AutoSize = false;
            this.pLblChecksum.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblChecksum.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblChecksum.Name = "pLblChecksum";
            this.pLblChecksum.RoundedCornerRadius = 10;
            this.pLblChecksum.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblChecksum.TabIndex = 1;
            this.pLblChecksum.Text = "Checksum Mode";
            this.pLblChecksum.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pSwitchChecksum
            // 
            this.pSwitchChecksum.AutoColors = true;
            this.pSwitchChecksum.AutoSize = false;
            this.pSwitchChecksum.CheckAlign = Resco.Drawing.Alignment.MiddleLeft;
            this.pSwitchChecksum.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_CheckSum", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pSwitchChecksum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pSwitchChecksum.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pSwitchChecksum.Name = "pSwitchChecksum";
            this.pSwitchChecksum.RoundedCornerRadius = 10;
            this.pSwitchChecksum.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pSwitchChecksum.TabIndex = 14;
            // 
            // pLblDevName
            // 
            this.pLblDevName.AutoColors = true;
            this.pLblDevName.AutoSize = false;
            this.pLblDevName.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pLblDevName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pLblDevName.Name = "pLblDevName";
            this.pLblDevName.RoundedCornerRadius = 10;
            this.pLblDevName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.pLblDevName.TabIndex = 1;
            this.pLblDevName.Text = "Device name";
            this.pLblDevName.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // pComboDevName
            // 
            this.pComboDevName.AutoColors = true;
            this.pComboDevName.BorderThickness = 0;
            this.pComboDevName.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "param_DevName", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboDevName.Font = new System.Drawing.Font("Tahoma", 16F);
            this.pComboDevName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pComboDevName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 281, 46);
            this.pComboDevName.Name = "pComboDevName";
            this.pComboDevName.RoundedCornerRadius = 10;
            this.pComboDevName.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.pComboDevName.TabIndex = 13;
            // 
            // uiButtonNextPage
            // 
            this.uiButtonNextPage.AutoColors = true;
            this.uiButtonNextPage.BorderThickness = 0;
            this.uiButtonNextPage.DisabledBackground.BorderThickness = 0;
            this.uiButtonNextPage.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNextPage.DisabledImage.Image")));
            this.uiButtonNextPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonNextPage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonNextPage.Image")));
            this.uiButtonNextPage.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonNextPage.IsFocusable = false;
            this.uiButtonNextPage.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 60, 355);
            this.uiButtonNextPage.Name = "uiButtonNextPage";
            this.uiButtonNextPage.RoundedCornerRadius = 10;
            this.uiButtonNextPage.TabIndex = 1;
            this.uiButtonNextPage.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonNextPage.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonNextPage_Click);
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.Children.Add(this.uiGridPanel4, 1, 0);
            this.uiGridPanel3.Children.Add(this.uiButtonPrev, 0, 0);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 630, 355);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel3.TabIndex = 100;
            // 
            // uiGridPanel4
            // 
            this.uiGridPanel4.CellPadding = new Resco.UIElements.Thickness(2, 2, 2, 2);
            this.uiGridPanel4.Children.Add(this.uiLabelAttesaPS, 0, 0);
            this.uiGridPanel4.Children.Add(this.uiLabelTempoAttesa, 0, 1);
            this.uiGridPanel4.Children.Add(this.uiCheckStableWeight, 1, 0);
            this.uiGridPanel4.Children.Add(this.uiTextBoxTimeout, 1, 1);
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(75D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 572, 355);
            this.uiGridPanel4.Name = "uiGridPanel4";
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel4.TabIndex = 2;
            // 
            // uiLabelAttesaPS
            // 
            this.uiLabelAttesaPS.AutoColors = true;
            this.uiLabelAttesaPS.AutoSize = false;
            this.uiLabelAttesaPS.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelAttesaPS.IsHitTestVisible = true;
            this.uiLabelAttesaPS.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 322, 46);
            this.uiLabelAttesaPS.Name = "uiLabelAttesaPS";
            this.uiLabelAttesaPS.RoundedCornerRadius = 10;
            this.uiLabelAttesaPS.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelAttesaPS.TabIndex = 111;
            this.uiLabelAttesaPS.Text = "Wait Stable Weight";
            this.uiLabelAttesaPS.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiLabelTempoAttesa
            // 
            this.uiLabelTempoAttesa.AutoColors = true;
            this.uiLabelTempoAttesa.AutoSize = false;
            this.uiLabelTempoAttesa.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiLabelTempoAttesa.IsHitTestVisible = true;
            this.uiLabelTempoAttesa.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 322, 46);
            this.uiLabelTempoAttesa.Name = "uiLabelTempoAttesa";
            this.uiLabelTempoAttesa.RoundedCornerRadius = 10;
            this.uiLabelTempoAttesa.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeft | Resco.Drawing.RoundedCornerStyles.BottomLeft;
            this.uiLabelTempoAttesa.TabIndex = 111;
            this.uiLabelTempoAttesa.Text = "Timeout stable weight (ms)";
            this.uiLabelTempoAttesa.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiCheckStableWeight
            // 
            this.uiCheckStableWeight.AutoColors = true;
            this.uiCheckStableWeight.AutoSize = false;
            this.uiCheckStableWeight.CheckState = Resco.UIElements.CheckState.Checked;
            this.uiCheckStableWeight.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_CheckStableWeight", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiCheckStableWeight.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiCheckStableWeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiCheckStableWeight.IsFocusable = false;
            this.uiCheckStableWeight.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 241, 46);
            this.uiCheckStableWeight.Name = "uiCheckStableWeight";
            this.uiCheckStableWeight.RoundedCornerRadius = 10;
            this.uiCheckStableWeight.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiCheckStableWeight.TabIndex = 2;
            this.uiCheckStableWeight.CheckedChanged += new System.EventHandler(this.uiCheckStableWeight_CheckedChanged);
            // 
            // uiTextBoxTimeout
            // 
            this.uiTextBoxTimeout.AutoColors = true;
            this.uiTextBoxTimeout.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxTimeout.BorderThickness = 0;
            this.uiTextBoxTimeout.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_TimeoutBrametro", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxTimeout.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.uiTextBoxTimeout.Font = new System.Drawing.Font("Tahoma", 16F);
            this.uiTextBoxTimeout.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiTextBoxTimeout.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 241, 46);
            this.uiTextBoxTimeout.MaxLength = 6;
            this.uiTextBoxTimeout.MinValue = 0;
            this.uiTextBoxTimeout.Name = "uiTextBoxTimeout";
            this.uiTextBoxTimeout.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxTimeout.RoundedCornerRadius = 10;
            this.uiTextBoxTimeout.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopRight | Resco.Drawing.RoundedCornerStyles.BottomRight;
            this.uiTextBoxTimeout.TabIndex = 144;
            // 
            // uiButtonPrev
            // 
            this.uiButtonPrev.AutoColors = true;
            this.uiButtonPrev.BorderThickness = 0;
            this.uiButtonPrev.DisabledBackground.BorderThickness = 0;
            this.uiButtonPrev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uiButtonPrev.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonPrev.Image")));
            this.uiButtonPrev.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonPrev.IsFocusable = false;
            this.uiButtonPrev.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 57, 355);
            this.uiButtonPrev.Name = "uiButtonPrev";
            this.uiButtonPrev.RoundedCornerRadius = 10;
            this.uiButtonPrev.TabIndex = 1;
            this.uiButtonPrev.TextImageRelation = Resco.UIElements.TextImageRelation.ImageAboveText;
            this.uiButtonPrev.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonPrev_Click);
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Transmission > Fieldbus >";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // FieldbusForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FieldbusForm";
            this.Text = "Transmission > Fieldbus >";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton pBtnCancel;
        private AccessLvl.AdvUIButton pBtnSave;
        private AccessLvl.AdvUIButton uiButtonTest;
        private Resco.UIElements.UIPagePanel uiPagePanel;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIGridPanel uiGridPanelFields;
        private AdvUIControls.AdvUILabel pLblScale;
        private AdvUIControls.AdvUIComboBox pComboScale;
        private AdvUIControls.AdvUILabel pLblSleep;
        private AdvUIControls.AdvUITextBox pTxtSleep;
        private AdvUIControls.AdvUILabel pLblStringName;
        private AdvUIControls.AdvUIComboBox pComboString;
        private AdvUIControls.AdvUILabel pLblProtocol;
        private AdvUIControls.AdvUIComboBox pComboProtocol;
        private AdvUIControls.AdvUILabel pLblSeparator;
        private AdvUIControls.AdvUIComboBox pComboSeparator;
        private AdvUIControls.AdvUILabel pLblChecksum;
        private AdvUIControls.AdvUISwitchButton pSwitchChecksum;
        private AdvUIControls.AdvUILabel pLblDevName;
        private AdvUIControls.AdvUIComboBox pComboDevName;
        private AccessLvl.AdvUIButton uiButtonNextPage;
        private Resco.UIElements.UIGridPanel uiGridPanel3;
        private Resco.UIElements.UIGridPanel uiGridPanel4;
        private AdvUIControls.AdvUILabel uiLabelAttesaPS;
        private AdvUIControls.AdvUILabel uiLabelTempoAttesa;
        private AdvUIControls.AdvUICheckBox uiCheckStableWeight;
        private AdvUIControls.AdvUITextBox uiTextBoxTimeout;
        private AccessLvl.AdvUIButton uiButtonPrev;
        private AdvUIControls.AdvUICaption pLblTitle;


    }
}
