namespace TransmissionManager.Configuration
{
    /// <summary>
    /// Form for Configuration EVDELIX
    /// </summary>
    partial class ConfigEvdelixForm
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
            if ( disposing && ( components != null ) ) {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigEvdelixForm));
            this.uiElementPanelControl1 = new AdvUIControls.AdvUIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.pBtnCancel = new AccessLvl.AdvUIButton();
            this.pBtnSave = new AccessLvl.AdvUIButton();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pTxtTerminal = new AdvUIControls.AdvUITextBox();
            this.pComboResponse = new AdvUIControls.AdvUIComboBox();
            this.pLblResponse = new AdvUIControls.AdvUILabel();
            this.pLblNr = new AdvUIControls.AdvUILabel();
            this.lblWeighingRequest = new AdvUIControls.AdvUILabel();
            this.cmbWeighingRequest = new AdvUIControls.AdvUIComboBox();
            this.lblDataTransmission = new AdvUIControls.AdvUILabel();
            this.cmbDataTransmission = new AdvUIControls.AdvUIComboBox();
            this.chkMemoriseTare = new AdvUIControls.AdvUICheckBox();
            this.lblMemoriseTare = new AdvUIControls.AdvUILabel();
            this.lblTransmission = new AdvUIControls.AdvUILabel();
            this.cmbTransmission = new AdvUIControls.AdvUIComboBox();
            this.pLblTitle = new AdvUIControls.AdvUICaption();
            this.lblExcludeACKNACK = new AdvUIControls.AdvUILabel();
            this.chkExcludeACKNACK = new AdvUIControls.AdvUICheckBox();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.AutoColors = true;
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiElementPanelControl1.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControl1.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl1.Children.Add(this.pLblTitle);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size( 640, 480 );
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.BorderColor = System.Drawing.Color.Black;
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
            this.pBtnCancel.AutoColors = true;
            this.pBtnCancel.BorderColor = System.Drawing.Color.Black;
            this.pBtnCancel.BorderThickness = 0;
            this.pBtnCancel.DisabledBackground.BorderThickness = 0;
            this.pBtnCancel.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.pBtnCancel.ForeColor = System.Drawing.Color.FromArgb( ((int)( ((byte)( 0 )) )), ((int)( ((byte)( 0 )) )), ((int)( ((byte)( 0 )) )) );
            this.pBtnCancel.Image = ((System.Drawing.Image)(resources.GetObject("pBtnCancel.Image")));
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
            this.pBtnSave.AutoColors = true;
            this.pBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.pBtnSave.BorderThickness = 0;
            this.pBtnSave.DisabledBackground.BorderThickness = 0;
            this.pBtnSave.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.pBtnSave.ForeColor = System.Drawing.Color.FromArgb( ((int)( ((byte)( 0 )) )), ((int)( ((byte)( 0 )) )), ((int)( ((byte)( 0 )) )) );
            this.pBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("pBtnSave.Image")));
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
            // uiGridPanel1
            // 
            this.uiGridPanel1.CellPadding = new Resco.UIElements.Thickness(2);
            this.uiGridPanel1.Children.Add(this.pTxtTerminal, 1, 4);
            this.uiGridPanel1.Children.Add(this.pComboResponse, 1, 3);
            this.uiGridPanel1.Children.Add(this.pLblResponse, 0, 3);
            this.uiGridPanel1.Children.Add(this.pLblNr, 0, 4);
            this.uiGridPanel1.Children.Add(this.lblWeighingRequest, 0, 0);
            this.uiGridPanel1.Children.Add(this.cmbWeighingRequest, 1, 0);
            this.uiGridPanel1.Children.Add(this.lblDataTransmission, 0, 1);
            this.uiGridPanel1.Children.Add(this.cmbDataTransmission, 1, 1);
            this.uiGridPanel1.Children.Add(this.chkMemoriseTare, 1, 2);
            this.uiGridPanel1.Children.Add(this.lblMemoriseTare, 0, 2);
            this.uiGridPanel1.Children.Add(this.lblTransmission, 0, 5);
            this.uiGridPanel1.Children.Add(this.cmbTransmission, 1, 5);
            this.uiGridPanel1.Children.Add(this.lblExcludeACKNACK, 0, 6);
            this.uiGridPanel1.Children.Add(this.chkExcludeACKNACK, 1, 6);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 40, 5, 70, 630, 370);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Ratio, true));
            this.uiGridPanel1.TabIndex = 2;
            // 
            // pTxtTerminal
            // 
            this.pTxtTerminal.AutoColors = true;
            this.pTxtTerminal.BorderColor = System.Drawing.Color.Black;
            this.pTxtTerminal.BorderThickness = 0;
            this.pTxtTerminal.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "param_NumeroTerminale", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtTerminal.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.
NUMERIC
;
            this.pTxtTerminal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pTxtTerminal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.pTxtTerminal.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.TOP;
            this.pTxtTerminal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.pTxtTerminal.MaxValue = 999;
            this.pTxtTerminal.MinValue = 0;
            this.pTxtTerminal.Name = "pTxtTerminal";
            this.pTxtTerminal.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtTerminal.RoundedCornerRadius = 10;
            this.pTxtTerminal.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pTxtTerminal.TabIndex = 5;
            // 
            // pComboResponse
            // 
            this.pComboResponse.AutoColors = true;
            this.pComboResponse.BorderThickness = 0;
            this.pComboResponse.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_TipoRisposta", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboResponse.DisplayMember = "Translated";
            this.pComboResponse.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboResponse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.pComboResponse.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.pComboResponse.Name = "pComboResponse";
            this.pComboResponse.RoundedCornerRadius = 10;
            this.pComboResponse.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.pComboResponse.TabIndex = 13;
            this.pComboResponse.ValueMember = "Value";
            // 
            // pLblResponse
            // 
            this.pLblResponse.AutoColors = true;
            this.pLblResponse.AutoSize = false;
            this.pLblResponse.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.pLblResponse.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.pLblResponse.Name = "pLblResponse";
            this.pLblResponse.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblResponse.RoundedCornerRadius = 10;
            this.pLblResponse.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblResponse.TabIndex = 12;
            this.pLblResponse.Text = "Type of response";
            this.pLblResponse.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // pLblNr
            // 
            this.pLblNr.AutoColors = true;
            this.pLblNr.AutoSize = false;
            this.pLblNr.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.pLblNr.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.pLblNr.Name = "pLblNr";
            this.pLblNr.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.pLblNr.RoundedCornerRadius = 10;
            this.pLblNr.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.pLblNr.TabIndex = 12;
            this.pLblNr.Text = "Terminal number";
            this.pLblNr.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // lblWeighingRequest
            // 
            this.lblWeighingRequest.AutoColors = true;
            this.lblWeighingRequest.AutoSize = false;
            this.lblWeighingRequest.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.lblWeighingRequest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.lblWeighingRequest.Name = "lblWeighingRequest";
            this.lblWeighingRequest.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.lblWeighingRequest.RoundedCornerRadius = 10;
            this.lblWeighingRequest.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.lblWeighingRequest.TabIndex = 12;
            this.lblWeighingRequest.Text = "Weighing request";
            this.lblWeighingRequest.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // cmbWeighingRequest
            // 
            this.cmbWeighingRequest.AutoColors = true;
            this.cmbWeighingRequest.BorderThickness = 0;
            this.cmbWeighingRequest.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_RichiestaPesatura", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.cmbWeighingRequest.DisplayMember = "Translated";
            this.cmbWeighingRequest.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.cmbWeighingRequest.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.cmbWeighingRequest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.cmbWeighingRequest.Name = "cmbWeighingRequest";
            this.cmbWeighingRequest.RoundedCornerRadius = 10;
            this.cmbWeighingRequest.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.cmbWeighingRequest.TabIndex = 13;
            this.cmbWeighingRequest.ValueMember = "Value";
            // 
            // lblDataTransmission
            // 
            this.lblDataTransmission.AutoColors = true;
            this.lblDataTransmission.AutoSize = false;
            this.lblDataTransmission.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.lblDataTransmission.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.lblDataTransmission.Name = "lblDataTransmission";
            this.lblDataTransmission.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.lblDataTransmission.RoundedCornerRadius = 10;
            this.lblDataTransmission.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.lblDataTransmission.TabIndex = 12;
            this.lblDataTransmission.Text = "Data transmission";
            this.lblDataTransmission.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // cmbDataTransmission
            // 
            this.cmbDataTransmission.AutoColors = true;
            this.cmbDataTransmission.BorderThickness = 0;
            this.cmbDataTransmission.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedValue", "param_TrasmissioneDati", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.cmbDataTransmission.DisplayMember = "Translated";
            this.cmbDataTransmission.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.cmbDataTransmission.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.cmbDataTransmission.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.cmbDataTransmission.Name = "cmbDataTransmission";
            this.cmbDataTransmission.RoundedCornerRadius = 10;
            this.cmbDataTransmission.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.cmbDataTransmission.TabIndex = 13;
            this.cmbDataTransmission.ValueMember = "Value";
            // 
            // chkMemoriseTare
            // 
            this.chkMemoriseTare.AutoColors = true;
            this.chkMemoriseTare.AutoSize = false;
            this.chkMemoriseTare.CheckAlign = Resco.Drawing.Alignment.CenterLeft;
            this.chkMemoriseTare.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_MemorizzaTara", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.chkMemoriseTare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.chkMemoriseTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.chkMemoriseTare.Name = "chkMemoriseTare";
            this.chkMemoriseTare.RoundedCornerRadius = 10;
            this.chkMemoriseTare.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.chkMemoriseTare.TabIndex = 14;
            this.chkMemoriseTare.Text = "\r\n";
            // 
            // lblMemoriseTare
            // 
            this.lblMemoriseTare.AutoColors = true;
            this.lblMemoriseTare.AutoSize = false;
            this.lblMemoriseTare.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.lblMemoriseTare.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.lblMemoriseTare.Name = "lblMemoriseTare";
            this.lblMemoriseTare.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.lblMemoriseTare.RoundedCornerRadius = 10;
            this.lblMemoriseTare.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.lblMemoriseTare.TabIndex = 12;
            this.lblMemoriseTare.Text = "Memorise tare";
            this.lblMemoriseTare.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // lblTransmission
            // 
            this.lblTransmission.AutoColors = true;
            this.lblTransmission.AutoSize = false;
            this.lblTransmission.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.lblTransmission.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.lblTransmission.Name = "lblTransmission";
            this.lblTransmission.Padding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            this.lblTransmission.RoundedCornerRadius = 10;
            this.lblTransmission.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.lblTransmission.TabIndex = 12;
            this.lblTransmission.Text = "Transmission";
            this.lblTransmission.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // cmbTransmission
            // 
            this.cmbTransmission.AutoColors = true;
            this.cmbTransmission.BorderThickness = 0;
            this.cmbTransmission.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "Transmission", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.cmbTransmission.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.cmbTransmission.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))); ;
            this.cmbTransmission.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.cmbTransmission.Name = "cmbTransmission";
            this.cmbTransmission.RoundedCornerRadius = 10;
            this.cmbTransmission.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.cmbTransmission.TabIndex = 13;
            //             
            // lblExcludeACKNACK
            // 
            this.lblExcludeACKNACK.AutoSize = false;
            this.lblExcludeACKNACK.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Regular );
            this.lblExcludeACKNACK.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.lblExcludeACKNACK.Name = "lblExcludeACKNACK";
            this.lblExcludeACKNACK.RoundedCornerRadius = 10;
            this.lblExcludeACKNACK.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Left;
            this.lblExcludeACKNACK.TabIndex = 12;
            this.lblExcludeACKNACK.Text = "Exclude ACK-NACK";
            this.lblExcludeACKNACK.TextAlignment = Resco.Drawing.Alignment.CenterRight;
            // 
            // chkExcludeACKNACK
            // 
            this.chkExcludeACKNACK.AutoSize = false;
            this.chkExcludeACKNACK.CheckAlign = Resco.Drawing.Alignment.CenterLeft;
            this.chkExcludeACKNACK.DataBindings.Add(new Resco.UIElements.ElementBinding("Checked", "param_EscludiACKNACK", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.chkExcludeACKNACK.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 311, 48);
            this.chkExcludeACKNACK.Name = "chkExcludeACKNACK";
            this.chkExcludeACKNACK.RoundedCornerRadius = 10;
            this.chkExcludeACKNACK.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.Right;
            this.chkExcludeACKNACK.TabIndex = 14;
            this.chkExcludeACKNACK.Text = "\r\n";
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoColors = true;
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.Font = new System.Drawing.Font( "Tahoma", 16F, System.Drawing.FontStyle.Bold );
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TabIndex = 3;
            this.pLblTitle.Text = "Transmission > EVDELIX";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // ConfigEvdelixForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 640, 480 );
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConfigEvdelixForm";
            this.Text = "Transmission > EVDELIX";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout( false );

        }

        #endregion

        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIUniformGrid uiUniformGrid1;
        private AccessLvl.AdvUIButton pBtnCancel;
        private AccessLvl.AdvUIButton pBtnSave;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUITextBox pTxtTerminal;
        private AdvUIControls.AdvUIComboBox pComboResponse;
        private AdvUIControls.AdvUILabel pLblResponse;
        private AdvUIControls.AdvUILabel pLblNr;
        private AdvUIControls.AdvUILabel lblWeighingRequest;
        private AdvUIControls.AdvUIComboBox cmbWeighingRequest;
        private AdvUIControls.AdvUILabel lblDataTransmission;
        private AdvUIControls.AdvUIComboBox cmbDataTransmission;
        private AdvUIControls.AdvUICheckBox chkMemoriseTare;
        private AdvUIControls.AdvUILabel lblMemoriseTare;
        private AdvUIControls.AdvUILabel lblTransmission;
        private AdvUIControls.AdvUIComboBox cmbTransmission;
        private AdvUIControls.AdvUICaption pLblTitle;
        private AdvUIControls.AdvUILabel lblExcludeACKNACK;
        private AdvUIControls.AdvUICheckBox chkExcludeACKNACK;
    }
}
