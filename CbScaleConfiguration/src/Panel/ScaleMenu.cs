/*
 * Gives a menu panel for one scale: a title above a 3-by-3 grid of buttons, each leading to a
 * settings area. `Init` must run first, because it stores the scale that the click handlers later
 * pass to the forms. Each working handler follows the same path. It shows the wait cursor, builds
 * a form, hands it the stored scale, shows the form modally, reports any exception through the
 * log's error display and then restores the default cursor.
 */
namespace CbScaleConfiguration.Panel
{
	internal class ScaleMenu : Resco.UIElements.UIUserPanel
	{
		#region members
		/// <summary>
		/// Set only by `Init`. Until then it is null, and a click would pass null to the opened
		/// form.
		/// </summary>
		private TelriVan.Scale pScale;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the seven buttons in adding order in a 3-by-3 layout, so the last row has two
		/// empty cells. It sits 35 units below the top, under the title.
		/// </summary>
		private Resco.UIElements.UIUniformGrid uiUniformGrid1;
		private Resco.UIElements.UILabel pLblTitle;
		private Resco.UIElements.UIButton pBtnFeautures;
		private Resco.UIElements.UIButton pBtnSpecific;
		private Resco.UIElements.UIButton pBtnTare;
		private Resco.UIElements.UIButton pZero;
		private Resco.UIElements.UIButton pBtnStability;
		private Resco.UIElements.UIButton pSecondary;
		private Resco.UIElements.UIButton pBtnFields; 
		#endregion

		#region Constructor
		public ScaleMenu()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		} 
		#endregion

        /// <summary>
        /// Call once after construction. Each call appends the instance name to whatever title text
        /// is already there, so a second call repeats the name.
        /// </summary>
        public void Init(TelriVan.Scale scale)
		{
			pScale = scale;
			// The title's starting text comes from the resources, and the name is added after it.
			// A null scale throws here.
			pLblTitle.Text = pLblTitle.Text + pScale.InstanceName.ToString();
		}

		#region events
		private void pBtnFeautures_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			// Resetting the cursor before the dialog opens would hide the wait cursor while the
			// form is being built and initialised.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			// Catching here keeps a failing form from leaving the menu. The error is shown, and
			// the code below still resets the cursor.
			try
			{
				CbScaleConfiguration.Form.Scale.FeaturesForm form = new CbScaleConfiguration.Form.Scale.FeaturesForm();
			    form.Init((TelriVan.Scale)pScale);
				// `ShowDialog` blocks until the user closes the form, so the cursor reset below
				// runs only after that.
				form.ShowDialog();
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}

			// This runs on both the normal path and the caught-error path. It does not run if the
			// error display itself throws.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		private void pBtnSpecific_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The same pattern as the features handler, opening the tare form.
		/// </summary>
		private void pBtnTare_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				CbScaleConfiguration.Form.Scale.TareForm form = new CbScaleConfiguration.Form.Scale.TareForm();
                form.Init((TelriVan.Scale)pScale);
				form.ShowDialog();

			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The same pattern, opening the zero form.
		/// </summary>
		private void pZero_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				CbScaleConfiguration.Form.Scale.ZeroForm form = new CbScaleConfiguration.Form.Scale.ZeroForm();
                form.Init((TelriVan.Scale)pScale);
				form.ShowDialog();
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The same pattern, opening the stability form.
		/// </summary>
		private void pBtnStability_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				CbScaleConfiguration.Form.Scale.StabilityForm form = new CbScaleConfiguration.Form.Scale.StabilityForm();
                form.Init((TelriVan.Scale)pScale);
				form.ShowDialog();
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}

			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The same pattern, opening the secondary form.
		/// </summary>
		private void pSecondary_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
                CbScaleConfiguration.Form.Scale.SecondaryForm form = new CbScaleConfiguration.Form.Scale.SecondaryForm();
                form.Init((TelriVan.Scale)pScale);
                form.ShowDialog();
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// The same pattern, opening the fields form.
		/// </summary>
		private void pBtnFields_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				CbScaleConfiguration.Form.Scale.FieldsForm form = new CbScaleConfiguration.Form.Scale.FieldsForm();
                form.Init((TelriVan.Scale)pScale);
				form.ShowDialog();
			}
			catch (System.Exception ex)
			{
				Log.LogFile.ShowError(ex);
			}
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		#endregion

		#region dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the container is disposed here. The base call handles the rest.
			if (disposing)
				if (components != null)
					components.Dispose();

			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleMenu));
			this.uiUniformGrid1 = new Resco.UIElements.UIUniformGrid();
			this.pBtnFeautures = new Resco.UIElements.UIButton();
			this.pBtnSpecific = new Resco.UIElements.UIButton();
			this.pBtnTare = new Resco.UIElements.UIButton();
			this.pZero = new Resco.UIElements.UIButton();
			this.pBtnStability = new Resco.UIElements.UIButton();
			this.pSecondary = new Resco.UIElements.UIButton();
			this.pBtnFields = new Resco.UIElements.UIButton();
			this.pLblTitle = new Resco.UIElements.UILabel();
			this.SuspendLayout();
			// 
			// uiUniformGrid1
			// 
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnFeautures)));
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnSpecific)));
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnTare)));
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pZero)));
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnStability)));
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pSecondary)));
			((Resco.UIElements.UIPanel)(this.uiUniformGrid1)).Children.Add(((Resco.UIElements.UIElement)(this.pBtnFields)));
			this.uiUniformGrid1.Columns = 3;
			((Resco.UIElements.UIElement)(this.uiUniformGrid1)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 35, 0, 0, 640, 375);
			((Resco.UIElements.UIElement)(this.uiUniformGrid1)).Name = "uiUniformGrid1";
			this.uiUniformGrid1.Rows = 3;
			// 
			// pBtnFeautures
			// 
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).BorderThickness = 0;
			resources.ApplyResources(this.pBtnFeautures, "pBtnFeautures");
			((Resco.UIElements.UIControl)(this.pBtnFeautures)).ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).Name = "pBtnFeautures";
			this.pBtnFeautures.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pBtnFeautures.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnFeautures)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFeautures_Click);
			// 
			// pBtnSpecific
			// 
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Snow, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).BorderThickness = 0;
			resources.ApplyResources(this.pBtnSpecific, "pBtnSpecific");
			((Resco.UIElements.UIControl)(this.pBtnSpecific)).ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).Name = "pBtnSpecific";
			this.pBtnSpecific.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pBtnSpecific.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).TabIndex = 1;
			((Resco.UIElements.UIElement)(this.pBtnSpecific)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnSpecific_Click);
			// 
			// pBtnTare
			// 
			((Resco.UIElements.UIElement)(this.pBtnTare)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pBtnTare)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pBtnTare)).BorderThickness = 0;
			resources.ApplyResources(this.pBtnTare, "pBtnTare");
			((Resco.UIElements.UIElement)(this.pBtnTare)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnTare)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pBtnTare)).Name = "pBtnTare";
			this.pBtnTare.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pBtnTare.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnTare)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnTare)).TabIndex = 2;
			((Resco.UIElements.UIElement)(this.pBtnTare)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnTare_Click);
			// 
			// pZero
			// 
			((Resco.UIElements.UIElement)(this.pZero)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pZero)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pZero)).BorderThickness = 0;
			resources.ApplyResources(this.pZero, "pZero");
			((Resco.UIElements.UIControl)(this.pZero)).ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pZero)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pZero)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pZero)).Name = "pZero";
			this.pZero.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pZero.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pZero)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pZero)).TabIndex = 3;
			((Resco.UIElements.UIElement)(this.pZero)).Click += new Resco.UIElements.UIMouseEventHandler(this.pZero_Click);
			// 
			// pBtnStability
			// 
			((Resco.UIElements.UIElement)(this.pBtnStability)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pBtnStability)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pBtnStability)).BorderThickness = 0;
			resources.ApplyResources(this.pBtnStability, "pBtnStability");
			((Resco.UIElements.UIControl)(this.pBtnStability)).ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnStability)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnStability)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pBtnStability)).Name = "pBtnStability";
			this.pBtnStability.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pBtnStability.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnStability)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnStability)).TabIndex = 4;
			((Resco.UIElements.UIElement)(this.pBtnStability)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnStability_Click);
			// 
			// pSecondary
			// 
			((Resco.UIElements.UIElement)(this.pSecondary)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pSecondary)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pSecondary)).BorderThickness = 0;
			resources.ApplyResources(this.pSecondary, "pSecondary");
			((Resco.UIElements.UIElement)(this.pSecondary)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pSecondary)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pSecondary)).Name = "pSecondary";
			this.pSecondary.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pSecondary.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pSecondary)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pSecondary)).TabIndex = 5;
			((Resco.UIElements.UIElement)(this.pSecondary)).Click += new Resco.UIElements.UIMouseEventHandler(this.pSecondary_Click);
			// 
			// pBtnFields
			// 
			((Resco.UIElements.UIElement)(this.pBtnFields)).BackColor = System.Drawing.Color.LemonChiffon;
			((Resco.UIElements.UIElement)(this.pBtnFields)).BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.LemonChiffon, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.White, 50, 50, Resco.Drawing.FillDirection.DownRight);
			((Resco.UIElements.UIElement)(this.pBtnFields)).BorderThickness = 0;
			resources.ApplyResources(this.pBtnFields, "pBtnFields");
			((Resco.UIElements.UIControl)(this.pBtnFields)).ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnFields)).IsFocusable = false;
			((Resco.UIElements.UIElement)(this.pBtnFields)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 10, 10, 10, 10, 193, 105);
			((Resco.UIElements.UIElement)(this.pBtnFields)).Name = "pBtnFields";
			this.pBtnFields.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Snow, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Silver, 50, 50, Resco.Drawing.FillDirection.DownRight);
			this.pBtnFields.PressedText.ForeColor = System.Drawing.Color.Black;
			((Resco.UIElements.UIElement)(this.pBtnFields)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pBtnFields)).TabIndex = 7;
			((Resco.UIElements.UIElement)(this.pBtnFields)).Click += new Resco.UIElements.UIMouseEventHandler(this.pBtnFields_Click);
			// 
			// pLblTitle
			// 
			((Resco.UIElements.UIElement)(this.pLblTitle)).AutoSize = false;
			((Resco.UIElements.UIElement)(this.pLblTitle)).BackColor = System.Drawing.Color.Aqua;
			resources.ApplyResources(this.pLblTitle, "pLblTitle");
			((Resco.UIElements.UIElement)(this.pLblTitle)).Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 5, 5, 5, 5, 630, 30);
			((Resco.UIElements.UIElement)(this.pLblTitle)).Name = "pLblTitle";
			((Resco.UIElements.UIElement)(this.pLblTitle)).RoundedCornerRadius = 10;
			((Resco.UIElements.UIElement)(this.pLblTitle)).TabIndex = 1;
			((Resco.UIElements.UIControl)(this.pLblTitle)).TextAlignment = Resco.Drawing.Alignment.CenterLeft;
			// 
			// ScaleMenu
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Children.Add(((Resco.UIElements.UIElement)(this.uiUniformGrid1)));
			this.Children.Add(((Resco.UIElements.UIElement)(this.pLblTitle)));
			this.Size = new System.Drawing.Size(640, 410);
			this.ResumeLayout();

		}
		#endregion
	}
}
