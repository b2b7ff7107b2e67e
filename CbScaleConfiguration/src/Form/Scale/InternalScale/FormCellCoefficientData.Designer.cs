namespace CbScaleConfiguration.Form.Scale.InternalScale
{
	internal class FormCellCoefficientData : System.Windows.Forms.Form
	{
		#region Private Members
		private AdvUIControls.AdvKeyboard pKey;
		private void InitKeyboard()
		{
			pKey = new AdvUIControls.AdvKeyboard(this);

			uiTextBoxScaleBoard1.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard10.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard11.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard12.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard2.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard3.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard4.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard5.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard6.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard7.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard8.SetVirtualKeyboard(pKey);
			uiTextBoxScaleBoard9.SetVirtualKeyboard(pKey);
		}
		TelriVan.Scale pScale = null;
		int pCellsNr;
		private System.ComponentModel.IContainer components;
		#endregion

		public FormCellCoefficientData()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
		}

		public void Init(TelriVan.Scale scale)
		{
			pScale = scale;

			this.uiGridPanel2.DataContext = pScale;
			this.uiLabelCellCoefficientDataForm.Text += pScale.InstanceName;

			pCellsNr = pScale.PARAM_NCELLE_INT;
			for (int i = (1 + pCellsNr); i <= 12; i++)
			{
				this.uiGridPanel3.ElementByName("uiTextBoxCell" + i).Visible = false;
				this.uiGridPanel4.ElementByName("uiTextBoxScaleBoard" + i).Visible = false;

				this.uiGridPanel3.ElementByName("uiLabelCell" + i + "Name").Visible = false;
				this.uiGridPanel4.ElementByName("uiLabelScaleBoard" + i + "Name").Visible = false;
			}

			InitKeyboard();
		}


		#region UIEVENT
		private void uiButtonOk_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			System.Windows.Forms.DialogResult result;
			try
			{
				if( pScale.IsConfigurationModified )
				{
					result = AdvUIControls.Messagebox.YesNoCancelMessage.ShowDialog(Resource.Resource.msg_ask_savecfg);
					if( result != System.Windows.Forms.DialogResult.Cancel )
					{
						if( result == System.Windows.Forms.DialogResult.Yes )
						{
							pScale.SaveParameters();
							AdvUIControls.Messagebox.OkMessage.ShowDialog(Resource.Resource.save_ok);
						}
					}
					else
					{
						System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
						return;
					}
				}
				
				this.Close();
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			this.Close();
		}

		private void uiButtonCellsToScale_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				pScale.GetParamFromCells();
				
				pScale.RefreshParameters();

				this.uiGridPanel2.ResetDataContext();
				this.uiGridPanel2.DataContext = pScale;
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			
		}

		private void uiButtonScaleToCells_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			try
			{
				pScale.SaveParameters();
				System.Threading.Thread.Sleep(10000);
				pScale.SetParamToCells();
				
				pScale.RefreshParameters();
				

				this.uiGridPanel2.ResetDataContext();
				this.uiGridPanel2.DataContext = pScale;
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCellCoefficientData));
            this.uiElementPanelControlCellCoefficientData = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
            this.uiButtonScaleToCells = new Resco.UIElements.UIButton();
            this.uiButtonCellsToScale = new Resco.UIElements.UIButton();
            this.uiButtonOk = new Resco.UIElements.UIButton();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiLabelCellCoefficientDataForm = new Resco.UIElements.UILabel();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.uiLabelScaleBoardName = new Resco.UIElements.UILabel();
            this.uiGridPanel3 = new Resco.UIElements.UIGridPanel();
            this.uiLabelCell1Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell1 = new Resco.UIElements.UILabel();
            this.uiLabelCell7Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell7 = new Resco.UIElements.UILabel();
            this.uiLabelCell2Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell2 = new Resco.UIElements.UILabel();
            this.uiLabelCell8Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell8 = new Resco.UIElements.UILabel();
            this.uiLabelCell3Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell3 = new Resco.UIElements.UILabel();
            this.uiLabelCell9Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell9 = new Resco.UIElements.UILabel();
            this.uiLabelCell4Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell4 = new Resco.UIElements.UILabel();
            this.uiLabelCell10Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell10 = new Resco.UIElements.UILabel();
            this.uiLabelCell5Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell5 = new Resco.UIElements.UILabel();
            this.uiLabelCell11Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell11 = new Resco.UIElements.UILabel();
            this.uiLabelCell6Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell6 = new Resco.UIElements.UILabel();
            this.uiLabelCell12Name = new Resco.UIElements.UILabel();
            this.uiTextBoxCell12 = new Resco.UIElements.UILabel();
            this.uiGridPanel4 = new Resco.UIElements.UIGridPanel();
            this.uiLabelScaleBoard1Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard1 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard7Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard7 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard2Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard2 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard8Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard8 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard3Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard3 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard9Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard9 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard4Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard4 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard10Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard10 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard5Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard5 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard11Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard11 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard6Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard6 = new AdvUIControls.AdvUITextBox();
            this.uiLabelScaleBoard12Name = new Resco.UIElements.UILabel();
            this.uiTextBoxScaleBoard12 = new AdvUIControls.AdvUITextBox();
            this.uiElementPanelControlCellCoefficientData.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControlCellCoefficientData
            // 
            this.uiElementPanelControlCellCoefficientData.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.LightGray, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiElementPanelControlCellCoefficientData.Children.Add(this.uiUniformGrid1);
            this.uiElementPanelControlCellCoefficientData.Children.Add(this.uiGridPanel1);
            resources.ApplyResources(this.uiElementPanelControlCellCoefficientData, "uiElementPanelControlCellCoefficientData");
            this.uiElementPanelControlCellCoefficientData.Name = "uiElementPanelControlCellCoefficientData";
            // 
            // uiUniformGrid1
            // 
            this.uiUniformGrid1.Children.Add(this.uiButtonScaleToCells);
            this.uiUniformGrid1.Children.Add(this.uiButtonCellsToScale);
            this.uiUniformGrid1.Children.Add(this.uiButtonOk);
            this.uiUniformGrid1.Columns = 3;
            this.uiUniformGrid1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 640, 104);
            this.uiUniformGrid1.Name = "uiUniformGrid1";
            this.uiUniformGrid1.Rows = 1;
            this.uiUniformGrid1.TabIndex = 7;
            // 
            // uiButtonScaleToCells
            // 
            this.uiButtonScaleToCells.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonScaleToCells.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonScaleToCells.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonScaleToCells, "uiButtonScaleToCells");
            this.uiButtonScaleToCells.IsFocusable = false;
            this.uiButtonScaleToCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 203, 94);
            this.uiButtonScaleToCells.Name = "uiButtonScaleToCells";
            this.uiButtonScaleToCells.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonScaleToCells.RoundedCornerRadius = 10;
            this.uiButtonScaleToCells.TabIndex = 6;
            this.uiButtonScaleToCells.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonScaleToCells_Click);
            // 
            // uiButtonCellsToScale
            // 
            this.uiButtonCellsToScale.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonCellsToScale.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCellsToScale.BorderColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.uiButtonCellsToScale, "uiButtonCellsToScale");
            this.uiButtonCellsToScale.IsFocusable = false;
            this.uiButtonCellsToScale.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 203, 94);
            this.uiButtonCellsToScale.Name = "uiButtonCellsToScale";
            this.uiButtonCellsToScale.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonCellsToScale.RoundedCornerRadius = 10;
            this.uiButtonCellsToScale.TabIndex = 5;
            this.uiButtonCellsToScale.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonCellsToScale_Click);
            // 
            // uiButtonOk
            // 
            this.uiButtonOk.BackColor = System.Drawing.Color.LemonChiffon;
            this.uiButtonOk.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Turquoise, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonOk.BorderColor = System.Drawing.Color.Turquoise;
            resources.ApplyResources(this.uiButtonOk, "uiButtonOk");
            this.uiButtonOk.ForeColor = System.Drawing.Color.Black;
            this.uiButtonOk.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 203, 94);
            this.uiButtonOk.Name = "uiButtonOk";
            this.uiButtonOk.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Gray, 50F, 50F, Resco.Drawing.FillDirection.Vertical);
            this.uiButtonOk.RoundedCornerRadius = 10;
            this.uiButtonOk.TabIndex = 4;
            this.uiButtonOk.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonOk_Click);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel1.BorderThickness = 1;
            this.uiGridPanel1.Children.Add(this.uiLabelCellCoefficientDataForm, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 0, 1);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 105, 630, 370);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel1.RoundedCornerRadius = 10;
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.TabIndex = 8;
            // 
            // uiLabelCellCoefficientDataForm
            // 
            this.uiLabelCellCoefficientDataForm.AutoSize = false;
            this.uiLabelCellCoefficientDataForm.BackColor = System.Drawing.Color.Aqua;
            this.uiLabelCellCoefficientDataForm.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCellCoefficientDataForm, "uiLabelCellCoefficientDataForm");
            this.uiLabelCellCoefficientDataForm.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCellCoefficientDataForm.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 616, 26);
            this.uiLabelCellCoefficientDataForm.Name = "uiLabelCellCoefficientDataForm";
            this.uiLabelCellCoefficientDataForm.RoundedCornerRadius = 10;
            this.uiLabelCellCoefficientDataForm.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiGridPanel2
            // 
            this.uiGridPanel2.Children.Add(this.uiLabel1, 0, 0);
            this.uiGridPanel2.Children.Add(this.uiLabelScaleBoardName, 1, 0);
            this.uiGridPanel2.Children.Add(this.uiGridPanel3, 0, 1);
            this.uiGridPanel2.Children.Add(this.uiGridPanel4, 1, 1);
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 612, 319);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(10D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel2.TabIndex = 1;
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BorderColor = System.Drawing.Color.Black;
            this.uiLabel1.BorderThickness = 1;
            resources.ApplyResources(this.uiLabel1, "uiLabel1");
            this.uiLabel1.ForeColor = System.Drawing.Color.Black;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 304, 27);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.RoundedCornerRadius = 10;
            this.uiLabel1.TabIndex = 2;
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelScaleBoardName
            // 
            this.uiLabelScaleBoardName.AutoSize = false;
            this.uiLabelScaleBoardName.BorderColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoardName.BorderThickness = 1;
            resources.ApplyResources(this.uiLabelScaleBoardName, "uiLabelScaleBoardName");
            this.uiLabelScaleBoardName.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoardName.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 304, 27);
            this.uiLabelScaleBoardName.Name = "uiLabelScaleBoardName";
            this.uiLabelScaleBoardName.RoundedCornerRadius = 10;
            this.uiLabelScaleBoardName.TabIndex = 3;
            this.uiLabelScaleBoardName.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiGridPanel3
            // 
            this.uiGridPanel3.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel3.BorderThickness = 1;
            this.uiGridPanel3.Children.Add(this.uiLabelCell1Name, 0, 0);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell1, 1, 0);
            this.uiGridPanel3.Children.Add(this.uiLabelCell7Name, 2, 0);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell7, 3, 0);
            this.uiGridPanel3.Children.Add(this.uiLabelCell2Name, 0, 1);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell2, 1, 1);
            this.uiGridPanel3.Children.Add(this.uiLabelCell8Name, 2, 1);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell8, 3, 1);
            this.uiGridPanel3.Children.Add(this.uiLabelCell3Name, 0, 2);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell3, 1, 2);
            this.uiGridPanel3.Children.Add(this.uiLabelCell9Name, 2, 2);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell9, 3, 2);
            this.uiGridPanel3.Children.Add(this.uiLabelCell4Name, 0, 3);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell4, 1, 3);
            this.uiGridPanel3.Children.Add(this.uiLabelCell10Name, 2, 3);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell10, 3, 3);
            this.uiGridPanel3.Children.Add(this.uiLabelCell5Name, 0, 4);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell5, 1, 4);
            this.uiGridPanel3.Children.Add(this.uiLabelCell11Name, 2, 4);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell11, 3, 4);
            this.uiGridPanel3.Children.Add(this.uiLabelCell6Name, 0, 5);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell6, 1, 5);
            this.uiGridPanel3.Children.Add(this.uiLabelCell12Name, 2, 5);
            this.uiGridPanel3.Children.Add(this.uiTextBoxCell12, 3, 5);
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 304, 288);
            this.uiGridPanel3.Name = "uiGridPanel3";
            this.uiGridPanel3.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel3.RoundedCornerRadius = 10;
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel3.TabIndex = 4;
            // 
            // uiLabelCell1Name
            // 
            this.uiLabelCell1Name.AutoSize = false;
            this.uiLabelCell1Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell1Name, "uiLabelCell1Name");
            this.uiLabelCell1Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell1Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell1Name.Name = "uiLabelCell1Name";
            this.uiLabelCell1Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell1
            // 
            this.uiTextBoxCell1.AutoSize = false;
            this.uiTextBoxCell1.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell1.BorderThickness = 1;
            this.uiTextBoxCell1.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell1Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell1.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell1, "uiTextBoxCell1");
            this.uiTextBoxCell1.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell1.Name = "uiTextBoxCell1";
            this.uiTextBoxCell1.RoundedCornerRadius = 10;
            this.uiTextBoxCell1.TabIndex = 3;
            this.uiTextBoxCell1.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell7Name
            // 
            this.uiLabelCell7Name.AutoSize = false;
            this.uiLabelCell7Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell7Name, "uiLabelCell7Name");
            this.uiLabelCell7Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell7Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell7Name.Name = "uiLabelCell7Name";
            this.uiLabelCell7Name.TabIndex = 6;
            this.uiLabelCell7Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell7
            // 
            this.uiTextBoxCell7.AutoSize = false;
            this.uiTextBoxCell7.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell7.BorderThickness = 1;
            this.uiTextBoxCell7.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell7Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell7.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell7, "uiTextBoxCell7");
            this.uiTextBoxCell7.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell7.Name = "uiTextBoxCell7";
            this.uiTextBoxCell7.RoundedCornerRadius = 10;
            this.uiTextBoxCell7.TabIndex = 9;
            this.uiTextBoxCell7.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell2Name
            // 
            this.uiLabelCell2Name.AutoSize = false;
            this.uiLabelCell2Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell2Name, "uiLabelCell2Name");
            this.uiLabelCell2Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell2Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell2Name.Name = "uiLabelCell2Name";
            this.uiLabelCell2Name.TabIndex = 1;
            this.uiLabelCell2Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell2
            // 
            this.uiTextBoxCell2.AutoSize = false;
            this.uiTextBoxCell2.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell2.BorderThickness = 1;
            this.uiTextBoxCell2.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell2Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell2.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell2, "uiTextBoxCell2");
            this.uiTextBoxCell2.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell2.Name = "uiTextBoxCell2";
            this.uiTextBoxCell2.RoundedCornerRadius = 10;
            this.uiTextBoxCell2.TabIndex = 4;
            this.uiTextBoxCell2.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell8Name
            // 
            this.uiLabelCell8Name.AutoSize = false;
            this.uiLabelCell8Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell8Name, "uiLabelCell8Name");
            this.uiLabelCell8Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell8Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell8Name.Name = "uiLabelCell8Name";
            this.uiLabelCell8Name.TabIndex = 7;
            this.uiLabelCell8Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell8
            // 
            this.uiTextBoxCell8.AutoSize = false;
            this.uiTextBoxCell8.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell8.BorderThickness = 1;
            this.uiTextBoxCell8.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell8Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell8.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell8, "uiTextBoxCell8");
            this.uiTextBoxCell8.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell8.Name = "uiTextBoxCell8";
            this.uiTextBoxCell8.RoundedCornerRadius = 10;
            this.uiTextBoxCell8.TabIndex = 10;
            this.uiTextBoxCell8.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell3Name
            // 
            this.uiLabelCell3Name.AutoSize = false;
            this.uiLabelCell3Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell3Name, "uiLabelCell3Name");
            this.uiLabelCell3Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell3Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell3Name.Name = "uiLabelCell3Name";
            this.uiLabelCell3Name.TabIndex = 2;
            this.uiLabelCell3Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell3
            // 
            this.uiTextBoxCell3.AutoSize = false;
            this.uiTextBoxCell3.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell3.BorderThickness = 1;
            this.uiTextBoxCell3.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell3Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell3.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell3, "uiTextBoxCell3");
            this.uiTextBoxCell3.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell3.Name = "uiTextBoxCell3";
            this.uiTextBoxCell3.RoundedCornerRadius = 10;
            this.uiTextBoxCell3.TabIndex = 5;
            this.uiTextBoxCell3.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell9Name
            // 
            this.uiLabelCell9Name.AutoSize = false;
            this.uiLabelCell9Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell9Name, "uiLabelCell9Name");
            this.uiLabelCell9Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell9Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell9Name.Name = "uiLabelCell9Name";
            this.uiLabelCell9Name.TabIndex = 8;
            this.uiLabelCell9Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell9
            // 
            this.uiTextBoxCell9.AutoSize = false;
            this.uiTextBoxCell9.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell9.BorderThickness = 1;
            this.uiTextBoxCell9.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell9Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell9.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell9, "uiTextBoxCell9");
            this.uiTextBoxCell9.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell9.Name = "uiTextBoxCell9";
            this.uiTextBoxCell9.RoundedCornerRadius = 10;
            this.uiTextBoxCell9.TabIndex = 11;
            this.uiTextBoxCell9.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell4Name
            // 
            this.uiLabelCell4Name.AutoSize = false;
            this.uiLabelCell4Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell4Name, "uiLabelCell4Name");
            this.uiLabelCell4Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell4Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell4Name.Name = "uiLabelCell4Name";
            this.uiLabelCell4Name.TabIndex = 3;
            this.uiLabelCell4Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell4
            // 
            this.uiTextBoxCell4.AutoSize = false;
            this.uiTextBoxCell4.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell4.BorderThickness = 1;
            this.uiTextBoxCell4.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell4Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell4.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell4, "uiTextBoxCell4");
            this.uiTextBoxCell4.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell4.Name = "uiTextBoxCell4";
            this.uiTextBoxCell4.RoundedCornerRadius = 10;
            this.uiTextBoxCell4.TabIndex = 6;
            this.uiTextBoxCell4.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell10Name
            // 
            this.uiLabelCell10Name.AutoSize = false;
            this.uiLabelCell10Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell10Name, "uiLabelCell10Name");
            this.uiLabelCell10Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell10Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell10Name.Name = "uiLabelCell10Name";
            this.uiLabelCell10Name.TabIndex = 9;
            this.uiLabelCell10Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell10
            // 
            this.uiTextBoxCell10.AutoSize = false;
            this.uiTextBoxCell10.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell10.BorderThickness = 1;
            this.uiTextBoxCell10.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell10Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell10.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell10, "uiTextBoxCell10");
            this.uiTextBoxCell10.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell10.Name = "uiTextBoxCell10";
            this.uiTextBoxCell10.RoundedCornerRadius = 10;
            this.uiTextBoxCell10.TabIndex = 12;
            this.uiTextBoxCell10.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell5Name
            // 
            this.uiLabelCell5Name.AutoSize = false;
            this.uiLabelCell5Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell5Name, "uiLabelCell5Name");
            this.uiLabelCell5Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell5Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell5Name.Name = "uiLabelCell5Name";
            this.uiLabelCell5Name.TabIndex = 4;
            this.uiLabelCell5Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell5
            // 
            this.uiTextBoxCell5.AutoSize = false;
            this.uiTextBoxCell5.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell5.BorderThickness = 1;
            this.uiTextBoxCell5.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell5Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell5.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell5, "uiTextBoxCell5");
            this.uiTextBoxCell5.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell5.Name = "uiTextBoxCell5";
            this.uiTextBoxCell5.RoundedCornerRadius = 10;
            this.uiTextBoxCell5.TabIndex = 7;
            this.uiTextBoxCell5.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell11Name
            // 
            this.uiLabelCell11Name.AutoSize = false;
            this.uiLabelCell11Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell11Name, "uiLabelCell11Name");
            this.uiLabelCell11Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell11Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell11Name.Name = "uiLabelCell11Name";
            this.uiLabelCell11Name.TabIndex = 10;
            this.uiLabelCell11Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell11
            // 
            this.uiTextBoxCell11.AutoSize = false;
            this.uiTextBoxCell11.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell11.BorderThickness = 1;
            this.uiTextBoxCell11.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell11Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell11.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell11, "uiTextBoxCell11");
            this.uiTextBoxCell11.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell11.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell11.Name = "uiTextBoxCell11";
            this.uiTextBoxCell11.RoundedCornerRadius = 10;
            this.uiTextBoxCell11.TabIndex = 13;
            this.uiTextBoxCell11.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell6Name
            // 
            this.uiLabelCell6Name.AutoSize = false;
            this.uiLabelCell6Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell6Name, "uiLabelCell6Name");
            this.uiLabelCell6Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell6Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell6Name.Name = "uiLabelCell6Name";
            this.uiLabelCell6Name.TabIndex = 5;
            this.uiLabelCell6Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell6
            // 
            this.uiTextBoxCell6.AutoSize = false;
            this.uiTextBoxCell6.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell6.BorderThickness = 1;
            this.uiTextBoxCell6.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell6Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell6.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell6, "uiTextBoxCell6");
            this.uiTextBoxCell6.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell6.Name = "uiTextBoxCell6";
            this.uiTextBoxCell6.RoundedCornerRadius = 10;
            this.uiTextBoxCell6.TabIndex = 8;
            this.uiTextBoxCell6.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiLabelCell12Name
            // 
            this.uiLabelCell12Name.AutoSize = false;
            this.uiLabelCell12Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelCell12Name, "uiLabelCell12Name");
            this.uiLabelCell12Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelCell12Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelCell12Name.Name = "uiLabelCell12Name";
            this.uiLabelCell12Name.TabIndex = 11;
            this.uiLabelCell12Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxCell12
            // 
            this.uiTextBoxCell12.AutoSize = false;
            this.uiTextBoxCell12.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxCell12.BorderThickness = 1;
            this.uiTextBoxCell12.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Cell12Diagnostics.CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxCell12.Enabled = false;
            resources.ApplyResources(this.uiTextBoxCell12, "uiTextBoxCell12");
            this.uiTextBoxCell12.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxCell12.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxCell12.Name = "uiTextBoxCell12";
            this.uiTextBoxCell12.RoundedCornerRadius = 10;
            this.uiTextBoxCell12.TabIndex = 14;
            this.uiTextBoxCell12.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiGridPanel4
            // 
            this.uiGridPanel4.BorderColor = System.Drawing.Color.Black;
            this.uiGridPanel4.BorderThickness = 1;
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard1Name, 0, 0);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard1, 1, 0);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard7Name, 2, 0);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard7, 3, 0);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard2Name, 0, 1);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard2, 1, 1);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard8Name, 2, 1);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard8, 3, 1);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard3Name, 0, 2);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard3, 1, 2);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard9Name, 2, 2);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard9, 3, 2);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard4Name, 0, 3);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard4, 1, 3);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard10Name, 2, 3);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard10, 3, 3);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard5Name, 0, 4);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard5, 1, 4);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard11Name, 2, 4);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard11, 3, 4);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard6Name, 0, 5);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard6, 1, 5);
            this.uiGridPanel4.Children.Add(this.uiLabelScaleBoard12Name, 2, 5);
            this.uiGridPanel4.Children.Add(this.uiTextBoxScaleBoard12, 3, 5);
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 304, 288);
            this.uiGridPanel4.Name = "uiGridPanel4";
            this.uiGridPanel4.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel4.RoundedCornerRadius = 10;
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel4.TabIndex = 5;
            // 
            // uiLabelScaleBoard1Name
            // 
            this.uiLabelScaleBoard1Name.AutoSize = false;
            this.uiLabelScaleBoard1Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard1Name, "uiLabelScaleBoard1Name");
            this.uiLabelScaleBoard1Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard1Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard1Name.Name = "uiLabelScaleBoard1Name";
            this.uiLabelScaleBoard1Name.TabIndex = 27;
            this.uiLabelScaleBoard1Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard1
            // 
            this.uiTextBoxScaleBoard1.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard1.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard1.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF1", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard1.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard1, "uiTextBoxScaleBoard1");
            this.uiTextBoxScaleBoard1.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard1.MaxLength = 16;
            this.uiTextBoxScaleBoard1.Name = "uiTextBoxScaleBoard1";
            this.uiTextBoxScaleBoard1.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard1.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard1.TabIndex = 15;
            this.uiTextBoxScaleBoard1.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard1.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard7Name
            // 
            this.uiLabelScaleBoard7Name.AutoSize = false;
            this.uiLabelScaleBoard7Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard7Name, "uiLabelScaleBoard7Name");
            this.uiLabelScaleBoard7Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard7Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard7Name.Name = "uiLabelScaleBoard7Name";
            this.uiLabelScaleBoard7Name.TabIndex = 27;
            this.uiLabelScaleBoard7Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard7
            // 
            this.uiTextBoxScaleBoard7.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard7.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard7.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF7", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard7.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard7, "uiTextBoxScaleBoard7");
            this.uiTextBoxScaleBoard7.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard7.MaxLength = 16;
            this.uiTextBoxScaleBoard7.Name = "uiTextBoxScaleBoard7";
            this.uiTextBoxScaleBoard7.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard7.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard7.TabIndex = 21;
            this.uiTextBoxScaleBoard7.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard7.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard2Name
            // 
            this.uiLabelScaleBoard2Name.AutoSize = false;
            this.uiLabelScaleBoard2Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard2Name, "uiLabelScaleBoard2Name");
            this.uiLabelScaleBoard2Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard2Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard2Name.Name = "uiLabelScaleBoard2Name";
            this.uiLabelScaleBoard2Name.TabIndex = 27;
            this.uiLabelScaleBoard2Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard2
            // 
            this.uiTextBoxScaleBoard2.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard2.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard2.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF2", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard2.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard2, "uiTextBoxScaleBoard2");
            this.uiTextBoxScaleBoard2.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard2.MaxLength = 16;
            this.uiTextBoxScaleBoard2.Name = "uiTextBoxScaleBoard2";
            this.uiTextBoxScaleBoard2.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard2.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard2.TabIndex = 16;
            this.uiTextBoxScaleBoard2.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard2.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard8Name
            // 
            this.uiLabelScaleBoard8Name.AutoSize = false;
            this.uiLabelScaleBoard8Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard8Name, "uiLabelScaleBoard8Name");
            this.uiLabelScaleBoard8Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard8Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard8Name.Name = "uiLabelScaleBoard8Name";
            this.uiLabelScaleBoard8Name.TabIndex = 27;
            this.uiLabelScaleBoard8Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard8
            // 
            this.uiTextBoxScaleBoard8.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard8.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard8.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF8", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard8.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard8, "uiTextBoxScaleBoard8");
            this.uiTextBoxScaleBoard8.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard8.MaxLength = 16;
            this.uiTextBoxScaleBoard8.Name = "uiTextBoxScaleBoard8";
            this.uiTextBoxScaleBoard8.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard8.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard8.TabIndex = 22;
            this.uiTextBoxScaleBoard8.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard8.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard3Name
            // 
            this.uiLabelScaleBoard3Name.AutoSize = false;
            this.uiLabelScaleBoard3Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard3Name, "uiLabelScaleBoard3Name");
            this.uiLabelScaleBoard3Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard3Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard3Name.Name = "uiLabelScaleBoard3Name";
            this.uiLabelScaleBoard3Name.TabIndex = 27;
            this.uiLabelScaleBoard3Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard3
            // 
            this.uiTextBoxScaleBoard3.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard3.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard3.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF3", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard3.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard3, "uiTextBoxScaleBoard3");
            this.uiTextBoxScaleBoard3.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard3.MaxLength = 16;
            this.uiTextBoxScaleBoard3.Name = "uiTextBoxScaleBoard3";
            this.uiTextBoxScaleBoard3.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard3.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard3.TabIndex = 17;
            this.uiTextBoxScaleBoard3.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard3.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard9Name
            // 
            this.uiLabelScaleBoard9Name.AutoSize = false;
            this.uiLabelScaleBoard9Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard9Name, "uiLabelScaleBoard9Name");
            this.uiLabelScaleBoard9Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard9Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard9Name.Name = "uiLabelScaleBoard9Name";
            this.uiLabelScaleBoard9Name.TabIndex = 27;
            this.uiLabelScaleBoard9Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard9
            // 
            this.uiTextBoxScaleBoard9.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard9.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard9.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF9", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard9.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard9, "uiTextBoxScaleBoard9");
            this.uiTextBoxScaleBoard9.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard9.MaxLength = 16;
            this.uiTextBoxScaleBoard9.Name = "uiTextBoxScaleBoard9";
            this.uiTextBoxScaleBoard9.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard9.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard9.TabIndex = 23;
            this.uiTextBoxScaleBoard9.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard9.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard4Name
            // 
            this.uiLabelScaleBoard4Name.AutoSize = false;
            this.uiLabelScaleBoard4Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard4Name, "uiLabelScaleBoard4Name");
            this.uiLabelScaleBoard4Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard4Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard4Name.Name = "uiLabelScaleBoard4Name";
            this.uiLabelScaleBoard4Name.TabIndex = 27;
            this.uiLabelScaleBoard4Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard4
            // 
            this.uiTextBoxScaleBoard4.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard4.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard4.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF4", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard4.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard4, "uiTextBoxScaleBoard4");
            this.uiTextBoxScaleBoard4.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard4.MaxLength = 16;
            this.uiTextBoxScaleBoard4.Name = "uiTextBoxScaleBoard4";
            this.uiTextBoxScaleBoard4.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard4.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard4.TabIndex = 18;
            this.uiTextBoxScaleBoard4.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard4.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard10Name
            // 
            this.uiLabelScaleBoard10Name.AutoSize = false;
            this.uiLabelScaleBoard10Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard10Name, "uiLabelScaleBoard10Name");
            this.uiLabelScaleBoard10Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard10Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard10Name.Name = "uiLabelScaleBoard10Name";
            this.uiLabelScaleBoard10Name.TabIndex = 27;
            this.uiLabelScaleBoard10Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard10
            // 
            this.uiTextBoxScaleBoard10.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard10.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard10.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF10", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard10.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard10, "uiTextBoxScaleBoard10");
            this.uiTextBoxScaleBoard10.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard10.MaxLength = 16;
            this.uiTextBoxScaleBoard10.Name = "uiTextBoxScaleBoard10";
            this.uiTextBoxScaleBoard10.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard10.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard10.TabIndex = 24;
            this.uiTextBoxScaleBoard10.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard10.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard5Name
            // 
            this.uiLabelScaleBoard5Name.AutoSize = false;
            this.uiLabelScaleBoard5Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard5Name, "uiLabelScaleBoard5Name");
            this.uiLabelScaleBoard5Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard5Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard5Name.Name = "uiLabelScaleBoard5Name";
            this.uiLabelScaleBoard5Name.TabIndex = 27;
            this.uiLabelScaleBoard5Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard5
            // 
            this.uiTextBoxScaleBoard5.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard5.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard5.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF5", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard5.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard5, "uiTextBoxScaleBoard5");
            this.uiTextBoxScaleBoard5.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard5.MaxLength = 16;
            this.uiTextBoxScaleBoard5.Name = "uiTextBoxScaleBoard5";
            this.uiTextBoxScaleBoard5.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard5.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard5.TabIndex = 19;
            this.uiTextBoxScaleBoard5.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard5.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard11Name
            // 
            this.uiLabelScaleBoard11Name.AutoSize = false;
            this.uiLabelScaleBoard11Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard11Name, "uiLabelScaleBoard11Name");
            this.uiLabelScaleBoard11Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard11Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard11Name.Name = "uiLabelScaleBoard11Name";
            this.uiLabelScaleBoard11Name.TabIndex = 27;
            this.uiLabelScaleBoard11Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard11
            // 
            this.uiTextBoxScaleBoard11.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard11.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard11.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF11", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard11.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard11, "uiTextBoxScaleBoard11");
            this.uiTextBoxScaleBoard11.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard11.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard11.MaxLength = 16;
            this.uiTextBoxScaleBoard11.Name = "uiTextBoxScaleBoard11";
            this.uiTextBoxScaleBoard11.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard11.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard11.TabIndex = 25;
            this.uiTextBoxScaleBoard11.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard11.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard6Name
            // 
            this.uiLabelScaleBoard6Name.AutoSize = false;
            this.uiLabelScaleBoard6Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard6Name, "uiLabelScaleBoard6Name");
            this.uiLabelScaleBoard6Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard6Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard6Name.Name = "uiLabelScaleBoard6Name";
            this.uiLabelScaleBoard6Name.TabIndex = 27;
            this.uiLabelScaleBoard6Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard6
            // 
            this.uiTextBoxScaleBoard6.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard6.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard6.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF6", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard6.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard6, "uiTextBoxScaleBoard6");
            this.uiTextBoxScaleBoard6.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard6.MaxLength = 16;
            this.uiTextBoxScaleBoard6.Name = "uiTextBoxScaleBoard6";
            this.uiTextBoxScaleBoard6.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard6.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard6.TabIndex = 20;
            this.uiTextBoxScaleBoard6.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard6.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // uiLabelScaleBoard12Name
            // 
            this.uiLabelScaleBoard12Name.AutoSize = false;
            this.uiLabelScaleBoard12Name.BorderColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.uiLabelScaleBoard12Name, "uiLabelScaleBoard12Name");
            this.uiLabelScaleBoard12Name.ForeColor = System.Drawing.Color.Black;
            this.uiLabelScaleBoard12Name.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 49, 46);
            this.uiLabelScaleBoard12Name.Name = "uiLabelScaleBoard12Name";
            this.uiLabelScaleBoard12Name.TabIndex = 27;
            this.uiLabelScaleBoard12Name.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            // 
            // uiTextBoxScaleBoard12
            // 
            this.uiTextBoxScaleBoard12.BackColor = System.Drawing.Color.White;
            this.uiTextBoxScaleBoard12.BorderColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard12.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PARAM_COEF12", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            this.uiTextBoxScaleBoard12.DataType = AdvUIControls.AdvUITextBox.DataTypeEnum.NUMERIC_DEC;
            resources.ApplyResources(this.uiTextBoxScaleBoard12, "uiTextBoxScaleBoard12");
            this.uiTextBoxScaleBoard12.ForeColor = System.Drawing.Color.Black;
            this.uiTextBoxScaleBoard12.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 96, 44);
            this.uiTextBoxScaleBoard12.MaxLength = 16;
            this.uiTextBoxScaleBoard12.Name = "uiTextBoxScaleBoard12";
            this.uiTextBoxScaleBoard12.Padding = new Resco.UIElements.Thickness(5, 3, 5, 3);
            this.uiTextBoxScaleBoard12.RoundedCornerRadius = 10;
            this.uiTextBoxScaleBoard12.TabIndex = 26;
            this.uiTextBoxScaleBoard12.TextAlignment = Resco.Drawing.Alignment.CenterLeft;
            this.uiTextBoxScaleBoard12.TextSelectionMode = Resco.UIElements.UITextBoxSelectionMode.Clear;
            // 
            // FormCellCoefficientData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControlCellCoefficientData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormCellCoefficientData";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControlCellCoefficientData.ResumeElementLayout(false);
            this.ResumeLayout(false);

		}

		
		#endregion

	
		private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControlCellCoefficientData;
		private Resco.UIElements.UIUniformGrid uiUniformGrid1;
		private Resco.UIElements.UIButton uiButtonScaleToCells;
		private Resco.UIElements.UIButton uiButtonCellsToScale;
		private Resco.UIElements.UIButton uiButtonOk;
		private Resco.UIElements.UIGridPanel uiGridPanel1;
		private Resco.UIElements.UILabel uiLabelCellCoefficientDataForm;
		private Resco.UIElements.UIGridPanel uiGridPanel2;
		private Resco.UIElements.UILabel uiLabel1;
		private Resco.UIElements.UILabel uiLabelScaleBoardName;
		private Resco.UIElements.UIGridPanel uiGridPanel3;
		private Resco.UIElements.UILabel uiLabelCell1Name;
		private Resco.UIElements.UILabel uiTextBoxCell1;
		private Resco.UIElements.UILabel uiLabelCell7Name;
		private Resco.UIElements.UILabel uiTextBoxCell7;
		private Resco.UIElements.UILabel uiLabelCell2Name;
		private Resco.UIElements.UILabel uiTextBoxCell2;
		private Resco.UIElements.UILabel uiLabelCell8Name;
		private Resco.UIElements.UILabel uiTextBoxCell8;
		private Resco.UIElements.UILabel uiLabelCell3Name;
		private Resco.UIElements.UILabel uiTextBoxCell3;
		private Resco.UIElements.UILabel uiLabelCell9Name;
		private Resco.UIElements.UILabel uiTextBoxCell9;
		private Resco.UIElements.UILabel uiLabelCell4Name;
		private Resco.UIElements.UILabel uiTextBoxCell4;
		private Resco.UIElements.UILabel uiLabelCell10Name;
		private Resco.UIElements.UILabel uiTextBoxCell10;
		private Resco.UIElements.UILabel uiLabelCell5Name;
		private Resco.UIElements.UILabel uiTextBoxCell5;
		private Resco.UIElements.UILabel uiLabelCell11Name;
		private Resco.UIElements.UILabel uiTextBoxCell11;
		private Resco.UIElements.UILabel uiLabelCell6Name;
		private Resco.UIElements.UILabel uiTextBoxCell6;
		private Resco.UIElements.UILabel uiLabelCell12Name;
		private Resco.UIElements.UILabel uiTextBoxCell12;
		private Resco.UIElements.UIGridPanel uiGridPanel4;
		private Resco.UIElements.UILabel uiLabelScaleBoard1Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard1;
		private Resco.UIElements.UILabel uiLabelScaleBoard7Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard7;
		private Resco.UIElements.UILabel uiLabelScaleBoard2Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard2;
		private Resco.UIElements.UILabel uiLabelScaleBoard8Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard8;
		private Resco.UIElements.UILabel uiLabelScaleBoard3Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard3;
		private Resco.UIElements.UILabel uiLabelScaleBoard9Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard9;
		private Resco.UIElements.UILabel uiLabelScaleBoard4Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard4;
		private Resco.UIElements.UILabel uiLabelScaleBoard10Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard10;
		private Resco.UIElements.UILabel uiLabelScaleBoard5Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard5;
		private Resco.UIElements.UILabel uiLabelScaleBoard11Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard11;
		private Resco.UIElements.UILabel uiLabelScaleBoard6Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard6;
		private Resco.UIElements.UILabel uiLabelScaleBoard12Name;
		private AdvUIControls.AdvUITextBox uiTextBoxScaleBoard12;

	}
}
