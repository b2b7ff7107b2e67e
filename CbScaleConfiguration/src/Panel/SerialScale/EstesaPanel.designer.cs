namespace CbScaleConfiguration.Panel.SerialScale
{
    partial class EstesaPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EstesaPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pLblTitle = new Resco.UIElements.UILabel();
            this.pGridFeautures = new Resco.UIElements.UIGridPanel();
            this.pLblDD = new Resco.UIElements.UILabel();
            this.pComboDD = new AdvUIControls.AdvUIComboBox();
            this.pLblModo = new Resco.UIElements.UILabel();
            this.pComboMODOEST = new Resco.UIElements.UIComboBox();
            this.pLblMAX2 = new Resco.UIElements.UILabel();
            this.pTxtMAX2 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            this.pLblCapacity = new Resco.UIElements.UILabel();
            this.pTxtCapacity = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.pLblMAX1 = new Resco.UIElements.UILabel();
            this.pTxtMAX1 = new AdvUIControls.AdvUITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.pLblTipoEst = new Resco.UIElements.UILabel();
            this.pComboTipoest = new Resco.UIElements.UIComboBox();
            this.pLblNranng = new Resco.UIElements.UILabel();
            this.pComboNrang = new Resco.UIElements.UIComboBox();
            this.pLblStaut = new Resco.UIElements.UILabel();
            this.pSwithcStAut = new Resco.UIElements.UISwitchButton();
            this.pLblCom = new Resco.UIElements.UILabel();
            this.pComboPort = new Resco.UIElements.UIComboBox();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.pLblTitle, 0, 0);
            this.uiGridPanel1.Children.Add(this.pGridFeautures, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Proportional));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            // 
            // pLblTitle
            // 
            this.pLblTitle.AutoSize = false;
            this.pLblTitle.BackColor = System.Drawing.Color.Aqua;
            resources.ApplyResources(this.pLblTitle, "pLblTitle");
            this.pLblTitle.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 33);
            this.pLblTitle.Name = "pLblTitle";
            this.pLblTitle.RoundedCornerRadius = 10;
            this.pLblTitle.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // pGridFeautures
            // 
            this.pGridFeautures.Children.Add(this.pLblDD, 0, 2);
            this.pGridFeautures.Children.Add(this.pComboDD, 1, 2);
            this.pGridFeautures.Children.Add(this.pLblModo, 0, 0);
            this.pGridFeautures.Children.Add(this.pComboMODOEST, 1, 0);
            this.pGridFeautures.Children.Add(this.pLblMAX2, 0, 8);
            this.pGridFeautures.Children.Add(this.pTxtMAX2, 1, 8);
            this.pGridFeautures.Children.Add(this.pLblCapacity, 0, 6);
            this.pGridFeautures.Children.Add(this.pTxtCapacity, 1, 6);
            this.pGridFeautures.Children.Add(this.pLblMAX1, 0, 7);
            this.pGridFeautures.Children.Add(this.pTxtMAX1, 1, 7);
            this.pGridFeautures.Children.Add(this.pLblTipoEst, 0, 1);
            this.pGridFeautures.Children.Add(this.pComboTipoest, 1, 1);
            this.pGridFeautures.Children.Add(this.pLblNranng, 0, 5);
            this.pGridFeautures.Children.Add(this.pComboNrang, 1, 5);
            this.pGridFeautures.Children.Add(this.pLblStaut, 0, 3);
            this.pGridFeautures.Children.Add(this.pSwithcStAut, 1, 3);
            this.pGridFeautures.Children.Add(this.pLblCom, 0, 4);
            this.pGridFeautures.Children.Add(this.pComboPort, 1, 4);
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(110D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 436);
            this.pGridFeautures.Name = "pGridFeautures";
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Proportional));
            this.pGridFeautures.TabIndex = 1;
            // 
            // pLblDD
            // 
            this.pLblDD.AutoSize = false;
            resources.ApplyResources(this.pLblDD, "pLblDD");
            this.pLblDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblDD.Name = "pLblDD";
            this.pLblDD.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblDD.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblDD.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboDD
            // 
            this.pComboDD.BackColor = System.Drawing.Color.Transparent;
            this.pComboDD.BorderColor = System.Drawing.Color.Black;
            this.pComboDD.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_DD", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboDD, "pComboDD");
            this.pComboDD.IsFocusable = false;
            this.pComboDD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pComboDD.Name = "pComboDD";
            this.pComboDD.RoundedCornerRadius = 10;
            this.pComboDD.TabIndex = 1;
            // 
            // pLblModo
            // 
            this.pLblModo.AutoSize = false;
            resources.ApplyResources(this.pLblModo, "pLblModo");
            this.pLblModo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblModo.Name = "pLblModo";
            this.pLblModo.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblModo.TabIndex = 2;
            this.pLblModo.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblModo.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboMODOEST
            // 
            this.pComboMODOEST.BackColor = System.Drawing.Color.Transparent;
            this.pComboMODOEST.BorderColor = System.Drawing.Color.Black;
            this.pComboMODOEST.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_MODOEST", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboMODOEST, "pComboMODOEST");
            this.pComboMODOEST.ForeColor = System.Drawing.Color.Black;
            this.pComboMODOEST.IsFocusable = false;
            this.pComboMODOEST.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pComboMODOEST.Name = "pComboMODOEST";
            this.pComboMODOEST.RoundedCornerRadius = 10;
            this.pComboMODOEST.TabIndex = 3;
            // 
            // pLblMAX2
            // 
            this.pLblMAX2.AutoSize = false;
            resources.ApplyResources(this.pLblMAX2, "pLblMAX2");
            this.pLblMAX2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblMAX2.Name = "pLblMAX2";
            this.pLblMAX2.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblMAX2.TabIndex = 4;
            this.pLblMAX2.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblMAX2.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtMAX2
            // 
            this.pTxtMAX2.BackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX2.BorderColor = System.Drawing.Color.Black;
            this.pTxtMAX2.Buttons.Add(this.uiTextBoxButton4);
            this.pTxtMAX2.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX2", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMAX2.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtMAX2.DefaultText = "0";
            resources.ApplyResources(this.pTxtMAX2, "pTxtMAX2");
            this.pTxtMAX2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtMAX2.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtMAX2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pTxtMAX2.MaxLength = 20;
            this.pTxtMAX2.MinValue = 0;
            this.pTxtMAX2.Name = "pTxtMAX2";
            this.pTxtMAX2.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMAX2.RoundedCornerRadius = 10;
            this.pTxtMAX2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX2.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtMAX2.TabIndex = 5;
            // 
            // uiTextBoxButton4
            // 
            this.uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Menu;
            this.uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NonEmpty;
            // 
            // pLblCapacity
            // 
            this.pLblCapacity.AutoSize = false;
            resources.ApplyResources(this.pLblCapacity, "pLblCapacity");
            this.pLblCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblCapacity.Name = "pLblCapacity";
            this.pLblCapacity.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCapacity.TabIndex = 8;
            this.pLblCapacity.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblCapacity.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pTxtCapacity
            // 
            this.pTxtCapacity.BackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.BorderColor = System.Drawing.Color.Black;
            this.pTxtCapacity.Buttons.Add(this.uiTextBoxButton2);
            this.pTxtCapacity.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtCapacity.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            this.pTxtCapacity.DefaultText = "20000";
            resources.ApplyResources(this.pTxtCapacity, "pTxtCapacity");
            this.pTxtCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtCapacity.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtCapacity.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pTxtCapacity.MaxLength = 20;
            this.pTxtCapacity.MinValue = 0;
            this.pTxtCapacity.Name = "pTxtCapacity";
            this.pTxtCapacity.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtCapacity.RoundedCornerRadius = 10;
            this.pTxtCapacity.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtCapacity.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtCapacity.TabIndex = 9;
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
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Menu;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NonEmpty;
            // 
            // pLblMAX1
            // 
            this.pLblMAX1.AutoSize = false;
            resources.ApplyResources(this.pLblMAX1, "pLblMAX1");
            this.pLblMAX1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblMAX1.Name = "pLblMAX1";
            this.pLblMAX1.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblMAX1.TabIndex = 8;
            this.pLblMAX1.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            // 
            // pTxtMAX1
            // 
            this.pTxtMAX1.BackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX1.BorderColor = System.Drawing.Color.Black;
            this.pTxtMAX1.Buttons.Add(this.uiTextBoxButton1);
            this.pTxtMAX1.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_MAX1", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pTxtMAX1.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC;
            this.pTxtMAX1.DefaultText = "0";
            resources.ApplyResources(this.pTxtMAX1, "pTxtMAX1");
            this.pTxtMAX1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.pTxtMAX1.KeyboardPosition = AdvUIControls.AdvUITextBox.KeyboardPositionEnum.AUTO;
            this.pTxtMAX1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pTxtMAX1.MaxLength = 20;
            this.pTxtMAX1.MinValue = 0;
            this.pTxtMAX1.Name = "pTxtMAX1";
            this.pTxtMAX1.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.pTxtMAX1.RoundedCornerRadius = 10;
            this.pTxtMAX1.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTxtMAX1.SelectedForeColor = System.Drawing.Color.Black;
            this.pTxtMAX1.TabIndex = 9;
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
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Menu;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NonEmpty;
            // 
            // pLblTipoEst
            // 
            this.pLblTipoEst.AutoSize = false;
            resources.ApplyResources(this.pLblTipoEst, "pLblTipoEst");
            this.pLblTipoEst.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblTipoEst.Name = "pLblTipoEst";
            this.pLblTipoEst.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTipoEst.TabIndex = 2;
            this.pLblTipoEst.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblTipoEst.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboTipoest
            // 
            this.pComboTipoest.BackColor = System.Drawing.Color.Transparent;
            this.pComboTipoest.BorderColor = System.Drawing.Color.Black;
            this.pComboTipoest.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_TIPOBILEST", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboTipoest, "pComboTipoest");
            this.pComboTipoest.ForeColor = System.Drawing.Color.Black;
            this.pComboTipoest.IsFocusable = false;
            this.pComboTipoest.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pComboTipoest.Name = "pComboTipoest";
            this.pComboTipoest.RoundedCornerRadius = 10;
            this.pComboTipoest.TabIndex = 3;
            // 
            // pLblNranng
            // 
            this.pLblNranng.AutoSize = false;
            resources.ApplyResources(this.pLblNranng, "pLblNranng");
            this.pLblNranng.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblNranng.Name = "pLblNranng";
            this.pLblNranng.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblNranng.TabIndex = 2;
            this.pLblNranng.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblNranng.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboNrang
            // 
            this.pComboNrang.BackColor = System.Drawing.Color.Transparent;
            this.pComboNrang.BorderColor = System.Drawing.Color.Black;
            this.pComboNrang.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_N_RANG", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pComboNrang, "pComboNrang");
            this.pComboNrang.ForeColor = System.Drawing.Color.Black;
            this.pComboNrang.IsFocusable = false;
            this.pComboNrang.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pComboNrang.Name = "pComboNrang";
            this.pComboNrang.RoundedCornerRadius = 10;
            this.pComboNrang.TabIndex = 3;
            this.pComboNrang.SelectedIndexChanged += new System.EventHandler(this.pComboNrang_SelectedIndexChanged);
            // 
            // pLblStaut
            // 
            this.pLblStaut.AutoSize = false;
            resources.ApplyResources(this.pLblStaut, "pLblStaut");
            this.pLblStaut.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblStaut.Name = "pLblStaut";
            this.pLblStaut.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblStaut.TabIndex = 4;
            this.pLblStaut.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblStaut.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pSwithcStAut
            // 
            this.pSwithcStAut.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 75, 24);
            this.pSwithcStAut.Name = "pSwithcStAut";
            this.pSwithcStAut.TabIndex = 6;
            // 
            // pLblCom
            // 
            this.pLblCom.AutoSize = false;
            resources.ApplyResources(this.pLblCom, "pLblCom");
            this.pLblCom.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 335, 48);
            this.pLblCom.Name = "pLblCom";
            this.pLblCom.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCom.TabIndex = 4;
            this.pLblCom.TextAlignment = Resco.Drawing.Alignment.VCenterRight;
            this.pLblCom.TextPadding = new Resco.UIElements.Thickness(0, 0, 5, 0);
            // 
            // pComboPort
            // 
            this.pComboPort.BackColor = System.Drawing.Color.Transparent;
            this.pComboPort.BorderColor = System.Drawing.Color.Black;
            this.pComboPort.DataBindings.Add(new Resco.UIElements.ElementBinding("SelectedItem", "PARAM_PORT", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.pComboPort.DisabledBackground.BackColor = System.Drawing.Color.Gainsboro;
            this.pComboPort.DisabledBackground.BorderThickness = 0;
            this.pComboPort.DisabledText.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.pComboPort.DisabledText.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pComboPort, "pComboPort");
            this.pComboPort.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 294, 38);
            this.pComboPort.Name = "pComboPort";
            this.pComboPort.RoundedCornerRadius = 10;
            this.pComboPort.TabIndex = 6;
            // 
            // EstesaPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Size = new System.Drawing.Size(640, 480);
            this.ResumeLayout();

        }

        private Resco.UIElements.UIGridPanel uiGridPanel1;
        public Resco.UIElements.UILabel pLblTitle;
        private Resco.UIElements.UIGridPanel pGridFeautures;
        private Resco.UIElements.UILabel pLblDD;
        private AdvUIControls.AdvUIComboBox pComboDD;
        private Resco.UIElements.UILabel pLblModo;
        private Resco.UIElements.UIComboBox pComboMODOEST;
        private Resco.UIElements.UILabel pLblMAX2;
        private AdvUIControls.AdvUITextBox pTxtMAX2;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        private Resco.UIElements.UILabel pLblCapacity;
        private AdvUIControls.AdvUITextBox pTxtCapacity;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UILabel pLblMAX1;
        private AdvUIControls.AdvUITextBox pTxtMAX1;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UILabel pLblTipoEst;
        private Resco.UIElements.UIComboBox pComboTipoest;
        private Resco.UIElements.UILabel pLblNranng;
        private Resco.UIElements.UIComboBox pComboNrang;
        private Resco.UIElements.UILabel pLblStaut;
        private Resco.UIElements.UISwitchButton pSwithcStAut;
        private Resco.UIElements.UILabel pLblCom;
        private Resco.UIElements.UIComboBox pComboPort;
    }
}
