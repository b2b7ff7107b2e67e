namespace CbScaleConfiguration.Panel.SerialScale
{
    partial class CmaPanel
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmaPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridSpecific = new Resco.UIElements.UIGridPanel();
            this.pLblSorg = new Resco.UIElements.UILabel();
            this.pTxtSorg = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton12 = new Resco.UIElements.UITextBoxButton();
            this.pLblAbiltarap = new Resco.UIElements.UILabel();
            this.pSwitchAbiltarap = new Resco.UIElements.UISwitchButton();
            this.pLblAbilAzz = new Resco.UIElements.UILabel();
            this.pSwitchAzz = new Resco.UIElements.UISwitchButton();
            this.pLblDest = new Resco.UIElements.UILabel();
            this.pTxtDest = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pLblnTerm = new Resco.UIElements.UILabel();
            this.pTxtNETERMCMA = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblTempolet = new Resco.UIElements.UILabel();
            this.pTxtTempolet = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.pLblAbiltara = new Resco.UIElements.UILabel();
            this.pSwicthAbiltara = new Resco.UIElements.UISwitchButton();
            this.pLblStaut = new Resco.UIElements.UILabel();
            this.pSwithcStAut = new Resco.UIElements.UISwitchButton();
            this.pLblPort = new Resco.UIElements.UILabel();
            this.pComboPort = new Resco.UIElements.UIComboBox();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridSpecific, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 630, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pGridSpecific
            // 
            this.pGridSpecific.Children.Add(this.pLblSorg, 0, 0);
            this.pGridSpecific.Children.Add(this.pTxtSorg, 1, 0);
            this.pGridSpecific.Children.Add(this.pLblAbiltarap, 0, 6);
            this.pGridSpecific.Children.Add(this.pSwitchAbiltarap, 1, 6);
            this.pGridSpecific.Children.Add(this.pLblAbilAzz, 0, 4);
            this.pGridSpecific.Children.Add(this.pSwitchAzz, 1, 4);
            this.pGridSpecific.Children.Add(this.pLblDest, 0, 1);
            this.pGridSpecific.Children.Add(this.pTxtDest, 1, 1);
            this.pGridSpecific.Children.Add(this.pLblnTerm, 0, 2);
            this.pGridSpecific.Children.Add(this.pTxtNETERMCMA, 1, 2);
            this.pGridSpecific.Children.Add(this.pLblTempolet, 0, 3);
            this.pGridSpecific.Children.Add(this.pTxtTempolet, 1, 3);
            this.pGridSpecific.Children.Add(this.pLblAbiltara, 0, 5);
            this.pGridSpecific.Children.Add(this.pSwicthAbiltara, 1, 5);
            this.pGridSpecific.Children.Add(this.pLblStaut, 0, 7);
            this.pGridSpecific.Children.Add(this.pSwithcStAut, 1, 7);
            this.pGridSpecific.Children.Add(this.pLblPort, 0, 8);
            this.pGridSpecific.Children.Add(this.pComboPort, 1, 8);
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 640, 436);
            this.pGridSpecific.Name = "pGridSpecific";
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.pGridSpecific.TabIndex = 1;
            // 
            // pLblSorg
            // 
            this.pLblSorg.AutoSize = false;
            resources.ApplyResources(this.pLblSorg, "pLblSorg");
            this.pLblSorg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblSorg.Name = "pLblSorg";
            this.pLblSorg.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSorg.TabIndex = 4;
            this.pLblSorg.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblSorg.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtSorg
            // 
            this.pTxtSorg.BackColor = System.Drawing.Color.Transparent;
            this.pTxtSorg.BorderColor = System.Drawing.Color.Black;
            this.pTxtSorg.Buttons.Add(this.uiTextBoxButton12);
            this.pTxtSorg.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_SORG", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtSorg.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtSorg.DefaultText = "0";
            resources.ApplyResources(this.pTxtSorg, "pTxtSorg");
            this.pTxtSorg.ForeColor = System.Drawing.Color.Black;
            this.pTxtSorg.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 38);
            this.pTxtSorg.MaxLength = 3;
            this.pTxtSorg.MaxValue = 255;
            this.pTxtSorg.MinValue = 0;
            this.pTxtSorg.Name = "pTxtSorg";
            this.pTxtSorg.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtSorg.RoundedCornerRadius = 10;
            this.pTxtSorg.TabIndex = 5;
            // 
            // uiTextBoxButton12
            // 
            this.uiTextBoxButton12.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton12.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.BorderThickness = 0;
            this.uiTextBoxButton12.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton12.Name = "uiTextBoxButton12";
            this.uiTextBoxButton12.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton12.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton12.StateIcon = Resco.UIElements.StateIcon.Close;
            this.uiTextBoxButton12.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnLostFocusIfTextNotEmpty;
            // 
            // pLblAbiltarap
            // 
            this.pLblAbiltarap.AutoSize = false;
            resources.ApplyResources(this.pLblAbiltarap, "pLblAbiltarap");
            this.pLblAbiltarap.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblAbiltarap.Name = "pLblAbiltarap";
            this.pLblAbiltarap.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblAbiltarap.TabIndex = 4;
            this.pLblAbiltarap.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblAbiltarap.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchAbiltarap
            // 
            this.pSwitchAbiltarap.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 24);
            this.pSwitchAbiltarap.Name = "pSwitchAbiltarap";
            this.pSwitchAbiltarap.TabIndex = 6;
            // 
            // pLblAbilAzz
            // 
            this.pLblAbilAzz.AutoSize = false;
            resources.ApplyResources(this.pLblAbilAzz, "pLblAbilAzz");
            this.pLblAbilAzz.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblAbilAzz.Name = "pLblAbilAzz";
            this.pLblAbilAzz.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblAbilAzz.TabIndex = 4;
            this.pLblAbilAzz.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblAbilAzz.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwitchAzz
            // 
            this.pSwitchAzz.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 24);
            this.pSwitchAzz.Name = "pSwitchAzz";
            this.pSwitchAzz.TabIndex = 7;
            // 
            // pLblDest
            // 
            this.pLblDest.AutoSize = false;
            resources.ApplyResources(this.pLblDest, "pLblDest");
            this.pLblDest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblDest.Name = "pLblDest";
            this.pLblDest.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblDest.TabIndex = 4;
            this.pLblDest.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblDest.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtDest
            // 
            this.pTxtDest.BackColor = System.Drawing.Color.Transparent;
            this.pTxtDest.BorderColor = System.Drawing.Color.Black;
            this.pTxtDest.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtDest.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_DEST", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtDest.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtDest.DefaultText = "0";
            resources.ApplyResources(this.pTxtDest, "pTxtDest");
            this.pTxtDest.ForeColor = System.Drawing.Color.Black;
            this.pTxtDest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 38);
            this.pTxtDest.MaxLength = 3;
            this.pTxtDest.MaxValue = 255;
            this.pTxtDest.MinValue = 0;
            this.pTxtDest.Name = "pTxtDest";
            this.pTxtDest.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtDest.RoundedCornerRadius = 10;
            this.pTxtDest.TabIndex = 5;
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
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Close;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnLostFocusIfTextNotEmpty;
            // 
            // pLblnTerm
            // 
            this.pLblnTerm.AutoSize = false;
            resources.ApplyResources(this.pLblnTerm, "pLblnTerm");
            this.pLblnTerm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblnTerm.Name = "pLblnTerm";
            this.pLblnTerm.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblnTerm.TabIndex = 4;
            this.pLblnTerm.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblnTerm.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtNETERMCMA
            // 
            this.pTxtNETERMCMA.BackColor = System.Drawing.Color.Transparent;
            this.pTxtNETERMCMA.BorderColor = System.Drawing.Color.Black;
            this.pTxtNETERMCMA.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtNETERMCMA.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_NTERMCMA", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtNETERMCMA.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtNETERMCMA.DefaultText = "1";
            resources.ApplyResources(this.pTxtNETERMCMA, "pTxtNETERMCMA");
            this.pTxtNETERMCMA.ForeColor = System.Drawing.Color.Black;
            this.pTxtNETERMCMA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 38);
            this.pTxtNETERMCMA.MaxLength = 3;
            this.pTxtNETERMCMA.MaxValue = 255;
            this.pTxtNETERMCMA.MinValue = 0;
            this.pTxtNETERMCMA.Name = "pTxtNETERMCMA";
            this.pTxtNETERMCMA.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtNETERMCMA.RoundedCornerRadius = 10;
            this.pTxtNETERMCMA.TabIndex = 5;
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
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Close;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnLostFocusIfTextNotEmpty;
            // 
            // pLblTempolet
            // 
            this.pLblTempolet.AutoSize = false;
            resources.ApplyResources(this.pLblTempolet, "pLblTempolet");
            this.pLblTempolet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblTempolet.Name = "pLblTempolet";
            this.pLblTempolet.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTempolet.TabIndex = 4;
            this.pLblTempolet.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblTempolet.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtTempolet
            // 
            this.pTxtTempolet.BackColor = System.Drawing.Color.Transparent;
            this.pTxtTempolet.BorderColor = System.Drawing.Color.Black;
            this.pTxtTempolet.Buttons.Add(this.uiTextBoxButton3);
            this.pTxtTempolet.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_TEMPOLET", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pTxtTempolet.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtTempolet.DefaultText = "20";
            resources.ApplyResources(this.pTxtTempolet, "pTxtTempolet");
            this.pTxtTempolet.ForeColor = System.Drawing.Color.Black;
            this.pTxtTempolet.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 38);
            this.pTxtTempolet.MaxLength = 3;
            this.pTxtTempolet.MaxValue = 255;
            this.pTxtTempolet.MinValue = 0;
            this.pTxtTempolet.Name = "pTxtTempolet";
            this.pTxtTempolet.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtTempolet.RoundedCornerRadius = 10;
            this.pTxtTempolet.TabIndex = 5;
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
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Close;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnLostFocusIfTextNotEmpty;
            // 
            // pLblAbiltara
            // 
            this.pLblAbiltara.AutoSize = false;
            resources.ApplyResources(this.pLblAbiltara, "pLblAbiltara");
            this.pLblAbiltara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblAbiltara.Name = "pLblAbiltara";
            this.pLblAbiltara.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblAbiltara.TabIndex = 4;
            this.pLblAbiltara.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblAbiltara.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwicthAbiltara
            // 
            this.pSwicthAbiltara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 24);
            this.pSwicthAbiltara.Name = "pSwicthAbiltara";
            this.pSwicthAbiltara.TabIndex = 7;
            // 
            // pLblStaut
            // 
            this.pLblStaut.AutoSize = false;
            resources.ApplyResources(this.pLblStaut, "pLblStaut");
            this.pLblStaut.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblStaut.Name = "pLblStaut";
            this.pLblStaut.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblStaut.TabIndex = 4;
            this.pLblStaut.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblStaut.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwithcStAut
            // 
            this.pSwithcStAut.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 24);
            this.pSwithcStAut.Name = "pSwithcStAut";
            this.pSwithcStAut.TabIndex = 6;
            // 
            // pLblPort
            // 
            this.pLblPort.AutoSize = false;
            resources.ApplyResources(this.pLblPort, "pLblPort");
            this.pLblPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 335, 48);
            this.pLblPort.Name = "pLblPort";
            this.pLblPort.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblPort.TabIndex = 4;
            this.pLblPort.TextAlignment = Resco.Drawing.Alignment.MiddleRight;
            this.pLblPort.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboPort
            // 
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
            this.pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pComboPort.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboPort.DisabledBackground.BorderThickness = 0;
            this.pComboPort.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboPort.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.ForeColor = System.Drawing.Color.Black;
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 5, 5, 5, 5, 294, 38);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;
            // 
            // CmaPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        #endregion

        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIGridPanel pGridSpecific;
        private Resco.UIElements.UILabel pLblSorg;
        private AdvUIControls.AdvUITextBox pTxtSorg;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton12;
        private Resco.UIElements.UILabel pLblAbiltarap;
        private Resco.UIElements.UISwitchButton pSwitchAbiltarap;
        private Resco.UIElements.UILabel pLblAbilAzz;
        private Resco.UIElements.UISwitchButton pSwitchAzz;
        private Resco.UIElements.UILabel pLblDest;
        private AdvUIControls.AdvUITextBox pTxtDest;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UILabel pLblnTerm;
        private AdvUIControls.AdvUITextBox pTxtNETERMCMA;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UILabel pLblTempolet;
        private AdvUIControls.AdvUITextBox pTxtTempolet;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private Resco.UIElements.UILabel pLblAbiltara;
        private Resco.UIElements.UISwitchButton pSwicthAbiltara;
        private Resco.UIElements.UILabel pLblStaut;
        private Resco.UIElements.UISwitchButton pSwithcStAut;
        private Resco.UIElements.UILabel pLblPort;
        private Resco.UIElements.UIComboBox pComboPort;
        public Resco.UIElements.UILabel pLblTitle;
    }
}
