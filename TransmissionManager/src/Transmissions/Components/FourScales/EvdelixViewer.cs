/*
 * Shows one weighing on a panel: an ID on a top row and up to four slots below, each with a net
 * and a tare value. The constructor builds the layout, puts the localized captions over the
 * designer text and subscribes to a static colour-set event, which Dispose removes. Init reads the
 * scale configuration and decides which slots and tags are visible. Each weighing passed to Update
 * or NewEVDELIXWeighing is moved to the UI thread, the slots are reset, and each reading goes to
 * scriviPeso, which picks a slot from the scale name and type. AutoColors and the colour-set event
 * both apply colours through initColors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.UIElements;

namespace Transmissions.Components.FourScales
{
	/// <summary>
	/// The slot grid places panel A top-left, B bottom-left, C top-right and D bottom-right, since
	/// the first index of Children.Add is the column and the second is the row.
	/// </summary>
	public class EvdelixViewer: UIUserPanel, IEvdelixViewer
	{
        /// <summary>
        /// Backing field for AutoColors. It starts false, so neither initColors nor the colour-set
        /// handler changes colours until AutoColors is set to true.
        /// </summary>
        private bool pAutoColors;

        #region Windows Form Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Root grid with the code row above the slot grid. The rows are sized 25 and 100 in
		/// relative units, so the code row takes a fifth of the height.
		/// </summary>
		private Resco.UIElements.UIGridPanel uiGridPanel1;
		private Resco.UIElements.UIGridPanel uiGridPanelEvdelix;
		private AdvUIControls.AdvUILabel lblCodiceEvdelix;
		private AdvUIControls.AdvUILabel txtCodiceEvdelix;
		private Resco.UIElements.UIGridPanel uiGridRow1;
		/// <summary>
		/// Each slot panel has two rows (weight and tare) and three columns: a 120-pixel caption, a
		/// 50-pixel scale tag and a value column that fills the rest.
		/// </summary>
		private Resco.UIElements.UIGridPanel uiGridPanelA;
		private AdvUIControls.AdvUILabel lblPeso1;
		private AdvUIControls.AdvUILabel lblTara1;
		/// <summary>
		/// Init and clear read this tag's Visible state back, and scriviPeso sets it, so it also
		/// records whether the first slot's tags are shown.
		/// </summary>
		private AdvUIControls.AdvUILabel lblBilancia1Peso;
		private AdvUIControls.AdvUILabel lblBilancia1Tara;
		private AdvUIControls.AdvUILabel txtPeso1;
		private AdvUIControls.AdvUILabel txtTara1;
		private Resco.UIElements.UIGridPanel uiGridPanelB;
		private AdvUIControls.AdvUILabel lblPeso2;
		private AdvUIControls.AdvUILabel lblTara2;
		private AdvUIControls.AdvUILabel lblBilancia2Peso;
		private AdvUIControls.AdvUILabel lblBilancia2Tara;
		private AdvUIControls.AdvUILabel txtPeso2;
		private AdvUIControls.AdvUILabel txtTara2;
		private Resco.UIElements.UIGridPanel uiGridPanelC;
		private AdvUIControls.AdvUILabel lblPeso3;
		private AdvUIControls.AdvUILabel lblTara3;
		private AdvUIControls.AdvUILabel lblBilancia3Peso;
		private AdvUIControls.AdvUILabel lblBilancia3Tara;
		private AdvUIControls.AdvUILabel txtPeso3;
		private AdvUIControls.AdvUILabel txtTara3;
		private Resco.UIElements.UIGridPanel uiGridPanelD;
		private AdvUIControls.AdvUILabel lblPeso4;
		private AdvUIControls.AdvUILabel lblTara4;
		private AdvUIControls.AdvUILabel lblBilancia4Peso;
		private AdvUIControls.AdvUILabel lblBilancia4Tara;
		private AdvUIControls.AdvUILabel txtPeso4;
		private AdvUIControls.AdvUILabel txtTara4;

		#endregion

		public EvdelixViewer()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// This runs after InitializeComponent so the localized texts replace the designer's
			// fixed English ones.
			initResources();

			// The colour-set event is static, so it holds a reference to this panel until Dispose
			// removes the handler.
			AdvUIControls.Drawing.ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
		}

		/// <summary>
		/// All four slots share the same caption resources. The eight value fields get a
		/// placeholder text that stays until the first clear or weighing.
		/// </summary>
		private void initResources()
		{
			lblBilancia1Peso.Text = TransmissionManager.Localization.Resource.lblScaleA;
			lblBilancia1Tara.Text = TransmissionManager.Localization.Resource.lblScaleA;
            lblBilancia2Peso.Text = TransmissionManager.Localization.Resource.lblScaleB;
            lblBilancia2Tara.Text = TransmissionManager.Localization.Resource.lblScaleB;
            lblBilancia3Peso.Text = TransmissionManager.Localization.Resource.lblScaleC;
            lblBilancia3Tara.Text = TransmissionManager.Localization.Resource.lblScaleC;
            lblBilancia4Peso.Text = TransmissionManager.Localization.Resource.lblScaleD;
            lblBilancia4Tara.Text = TransmissionManager.Localization.Resource.lblScaleD;
            lblCodiceEvdelix.Text = TransmissionManager.Localization.Resource.lblCodiceEvdelix;
            lblPeso1.Text = TransmissionManager.Localization.Resource.lblWeightText;
            lblPeso2.Text = TransmissionManager.Localization.Resource.lblWeightText;
            lblPeso3.Text = TransmissionManager.Localization.Resource.lblWeightText;
            lblPeso4.Text = TransmissionManager.Localization.Resource.lblWeightText;
            lblTara1.Text = TransmissionManager.Localization.Resource.lblTaraText;
            lblTara2.Text = TransmissionManager.Localization.Resource.lblTaraText;
            lblTara3.Text = TransmissionManager.Localization.Resource.lblTaraText;
            lblTara4.Text = TransmissionManager.Localization.Resource.lblTaraText;
            txtPeso1.Text = TransmissionManager.Localization.Resource.txtWeightValue;
            txtPeso2.Text = TransmissionManager.Localization.Resource.txtWeightValue;
            txtPeso3.Text = TransmissionManager.Localization.Resource.txtWeightValue;
            txtPeso4.Text = TransmissionManager.Localization.Resource.txtWeightValue;
			txtTara1.Text = TransmissionManager.Localization.Resource.txtWeightValue;
            txtTara2.Text = TransmissionManager.Localization.Resource.txtWeightValue;
            txtTara3.Text = TransmissionManager.Localization.Resource.txtWeightValue;
            txtTara4.Text = TransmissionManager.Localization.Resource.txtWeightValue;
		}

		/// <summary>
		/// Visibility is computed only when this is called. Later, scriviPeso is the only code here
		/// that changes the first slot's tags. Panel A is never hidden. Example: scales A and B
		/// with no "S" gives two scales, so "(A)" shows, and panel B shows if ValidName("B") is
		/// true. With A alone the tag is hidden.
		/// </summary>
		public void Init()
		{
            // The "(A)" tag appears only with more than one scale configured, and only when scale
            // "S" is absent or is a standard sum (SUM_STD).
            lblBilancia1Peso.Visible = (CbScale.ScaleDevice.ScaleList().Length > 1) && (!CbScale.ScaleDevice.ValidName("S")  || (CbScale.ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_STD));
			lblTara1.Visible = lblBilancia1Tara.Visible = txtTara1.Visible = TransmissionManager.ConfigFunctions.Instance.MemorizzaTara;
			// This replaces the value set on the line above, so the tare tag for the first slot
			// shows only when tare storage is on and its weight tag is also visible.
			lblBilancia1Tara.Visible = TransmissionManager.ConfigFunctions.Instance.MemorizzaTara && lblBilancia1Peso.Visible;

            // Panels B, C and D are hidden whenever an "S" scale other than a standard sum (SUM_STD) is
            // configured, even if that letter is valid. The same rule is repeated for C and D
            // below.
            uiGridPanelB.Visible = CbScale.ScaleDevice.ValidName("B") && (!CbScale.ScaleDevice.ValidName("S") || (CbScale.ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_STD));
            // The tare row of panel B follows the tare storage setting even when panel B itself is
            // hidden, and the same holds for C and D.
            lblTara2.Visible = lblBilancia2Tara.Visible = txtTara2.Visible = TransmissionManager.ConfigFunctions.Instance.MemorizzaTara;

            uiGridPanelC.Visible = CbScale.ScaleDevice.ValidName("C") && (!CbScale.ScaleDevice.ValidName("S") || (CbScale.ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_STD));
            lblTara3.Visible = lblBilancia3Tara.Visible = txtTara3.Visible = TransmissionManager.ConfigFunctions.Instance.MemorizzaTara;

            uiGridPanelD.Visible = CbScale.ScaleDevice.ValidName("D") && (!CbScale.ScaleDevice.ValidName("S") || (CbScale.ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_STD));
            lblTara4.Visible = lblBilancia4Tara.Visible = txtTara4.Visible = TransmissionManager.ConfigFunctions.Instance.MemorizzaTara;
		}

		#region IEvdelixViewer Members

		/// <summary>
		/// Forwards to NewEVDELIXWeighing, so both entry points share the same null check, status
		/// check and thread handling.
		/// </summary>
		public void Update(ScaleDefinition.IMPPWeight evdelixWeight)
		{
			NewEVDELIXWeighing(evdelixWeight);
		}

		#endregion

		#region IWeightable Members

		/// <summary>
		/// Invoke is synchronous, so a caller on another thread waits until the UI thread has
		/// finished drawing the weighing.
		/// </summary>
		public void NewEVDELIXWeighing(ScaleDefinition.IMPPWeight evdelixWeight)
		{
			// A null weighing, or one whose status is not OK, is ignored, and the panel keeps
			// whatever it showed before.
			if ((evdelixWeight != null) && (evdelixWeight.Status == ScaleDefinition.EVDELIXWeightStatus.OK))
			{
				// Calls from other threads are marshalled to the UI thread. The re-entered call
				// passes through the null and status check again before drawing.
				if (InvokeRequired)
					Invoke(new TransmissionManager.TransmissionManager.NewEVDELIXWeighingEventHandler(NewEVDELIXWeighing), new object[] { evdelixWeight });
				else
				{
					// Every slot is reset to dashes first, so a scale missing from this weighing
					// never keeps a value from the previous one.
					this.clear();
					// The ID is written for any counter value, including zero.
					txtCodiceEvdelix.Text = Convert.ToString(evdelixWeight.ID);
					// A counter outside 1 to 4 writes no weights, but the code is still shown over
					// cleared slots.
					switch (evdelixWeight.Counter)
					{
						// Counter selects how many of Weight1 to Weight4 are written, in that
						// order. A later reading on the same slot overwrites an earlier one.
						// Example: counter 2, Weight1 on "A" and Weight2 on "C" fill slots 1 and
						// 3, and slots 2 and 4 keep their dashes.
						case 1:
							scriviPeso(evdelixWeight.Weight1.Scale, evdelixWeight.Weight1.Net, evdelixWeight.Weight1.Tare);
							break;
						case 2:
							scriviPeso(evdelixWeight.Weight1.Scale, evdelixWeight.Weight1.Net, evdelixWeight.Weight1.Tare);
							scriviPeso(evdelixWeight.Weight2.Scale, evdelixWeight.Weight2.Net, evdelixWeight.Weight2.Tare);
							break;
                        case 3:
                            scriviPeso(evdelixWeight.Weight1.Scale, evdelixWeight.Weight1.Net, evdelixWeight.Weight1.Tare);
                            scriviPeso(evdelixWeight.Weight2.Scale, evdelixWeight.Weight2.Net, evdelixWeight.Weight2.Tare);
                            scriviPeso(evdelixWeight.Weight3.Scale, evdelixWeight.Weight3.Net, evdelixWeight.Weight3.Tare);
                            break;
						case 4:
							scriviPeso(evdelixWeight.Weight1.Scale, evdelixWeight.Weight1.Net, evdelixWeight.Weight1.Tare);
							scriviPeso(evdelixWeight.Weight2.Scale, evdelixWeight.Weight2.Net, evdelixWeight.Weight2.Tare);
							scriviPeso(evdelixWeight.Weight3.Scale, evdelixWeight.Weight3.Net, evdelixWeight.Weight3.Tare);
							scriviPeso(evdelixWeight.Weight4.Scale, evdelixWeight.Weight4.Net, evdelixWeight.Weight4.Tare);
							break;
					}
				}
			}
		}

		/// <summary>
		/// There is no InvokeRequired check here, so a caller on another thread has to marshal the
		/// call itself.
		/// </summary>
		public void ClearAllValue()
		{
			// Unlike the clear used on each new weighing, this also blanks the weighing code.
			txtCodiceEvdelix.Text = null;
			clear();
		}

		/// <summary>
		/// Shared by the per-weighing reset and ClearAllValue. The ID is left alone here.
		/// </summary>
		private void clear()
		{
			// Uses the same dash text the designer sets, so a cleared slot looks the same as a
			// fresh one.
			txtPeso1.Text = txtTara1.Text = txtPeso2.Text = txtTara2.Text = txtPeso3.Text = txtTara3.Text = txtPeso4.Text = txtTara4.Text = "--------";

            // With a configured sum (SUM_CFG) "S", the first slot's tags carry the name of the last scale
            // written. Emptying them here means no stale name remains beside the dashes.
            if (CbScale.ScaleDevice.ValidName("S") && CbScale.ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_CFG)
            {
                // Only visible tags are emptied. A hidden tag keeps its localized text, which
                // shows again if a later weighing makes it visible.
                if (lblBilancia1Peso.Visible)
                {
                    lblBilancia1Peso.Text = null;
                }
                if (lblBilancia1Tara.Visible)
                {
                    lblBilancia1Tara.Text = null;
                }
            }
            
        }

		/// <summary>
		/// net and tare must not be null, because Trim is called on each of them on every path.
		/// </summary>
		private void scriviPeso(string scale, string net, string tare)
		{

            // A configured sum (SUM_CFG) reading always goes to the first slot, whatever its name, and its tag
            // becomes the scale name in brackets. For example, scale "S" shows as "(S)". The early
            // return keeps the switch below from writing it a second time.
            if ((CbScale.ScaleDevice.ValidName(scale)) && (CbScale.ScaleDevice.GetScaleType(scale) == ScaleDefinition.ScaleType.SUM_CFG))
            {
                lblBilancia1Peso.Text = "(" + scale + ")";
                lblBilancia1Peso.Visible = true;
                lblBilancia1Tara.Text = "(" + scale + ")";
                // Tare visibility here follows only the tare storage setting, not the scale count
                // checked in Init.
                lblBilancia1Tara.Visible = TransmissionManager.ConfigFunctions.Instance.MemorizzaTara;
                txtPeso1.Text = net.Trim();
                txtTara1.Text = tare.Trim();
                return;
            }
			
			// The match is case-sensitive. Example: a lower-case "a" is not a case here and falls
			// through to default, which still writes the first slot.
			switch (scale)
			{
                case "A":
                case "S":
					txtPeso1.Text = net.Trim();
					txtTara1.Text = tare.Trim();
					break;
                // The values are written even when Init has hidden panel B, so they stay invisible
                // until the panel is shown. C and D behave the same way.
                case "B":
					txtPeso2.Text = net.Trim();
					txtTara2.Text = tare.Trim();
					break;
                case "C":
                    txtPeso3.Text = net.Trim();
					txtTara3.Text = tare.Trim();
					break;
                case "D":
                    txtPeso4.Text = net.Trim();
					txtTara4.Text = tare.Trim();
					break;
				// An unrecognised scale name lands in the first slot, the same as "A" and "S".
				default:
					txtPeso1.Text = net.Trim();
					txtTara1.Text = tare.Trim();
					break;
			}
		}

		#endregion

        /// <summary>
        /// Runs on whichever thread raises the static event, which is why it may have to marshal.
        /// </summary>
        private void currentColorSetChanged(object sender, EventArgs e)
        {
            // The flag is tested before Invoke, so no cross-thread call is made while automatic
            // colours are off.
            if (!pAutoColors)
                return;

            // Invoke blocks the thread that raised the event until initColors has run on the UI
            // thread.
            if (InvokeRequired)
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
            else
                initColors();
        }

        /// <summary>
        /// There is no InvokeRequired check, so the setter should be called from the UI thread.
        /// </summary>
        public bool AutoColors
        {
            set
            {
                pAutoColors = value;
                // Colours are applied as soon as the flag is set. Setting it to false leaves the
                // current colours in place rather than restoring earlier ones.
                initColors();
            }
            get
            {
                return pAutoColors;
            }
        }

        /// <summary>
        /// Applies colours only while pAutoColors is true. DisabledForeColor is always DarkGray and
        /// does not come from the colour set.
        /// </summary>
        private void initColors()
        {
            if (pAutoColors)
            {
                BackColor = AdvUIControls.Drawing.ColorsSet.DataBackColor;
                ForeColor = AdvUIControls.Drawing.ColorsSet.DataForeColor;
                DisabledForeColor = Color.DarkGray;
            }
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Without this removal, the static event would keep the panel alive and call into a
			// disposed control on the next colour change.
			AdvUIControls.Drawing.ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
			// The removal above works with a new delegate because delegates with the same target
			// and method compare equal. InitializeComponent never assigns components, so it stays
			// null and this branch is skipped.
			if(disposing && components != null)
				components.Dispose();
			// Runs for both values of disposing, after the handler has been removed.
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiGridRow1 = new Resco.UIElements.UIGridPanel();
            this.uiGridPanelA = new Resco.UIElements.UIGridPanel();
            this.lblPeso1 = new AdvUIControls.AdvUILabel();
            this.lblTara1 = new AdvUIControls.AdvUILabel();
            this.lblBilancia1Peso = new AdvUIControls.AdvUILabel();
            this.lblBilancia1Tara = new AdvUIControls.AdvUILabel();
            this.txtPeso1 = new AdvUIControls.AdvUILabel();
            this.txtTara1 = new AdvUIControls.AdvUILabel();
            this.uiGridPanelB = new Resco.UIElements.UIGridPanel();
            this.lblPeso2 = new AdvUIControls.AdvUILabel();
            this.lblTara2 = new AdvUIControls.AdvUILabel();
            this.lblBilancia2Peso = new AdvUIControls.AdvUILabel();
            this.lblBilancia2Tara = new AdvUIControls.AdvUILabel();
            this.txtPeso2 = new AdvUIControls.AdvUILabel();
            this.txtTara2 = new AdvUIControls.AdvUILabel();
            this.uiGridPanelC = new Resco.UIElements.UIGridPanel();
            this.lblPeso3 = new AdvUIControls.AdvUILabel();
            this.lblTara3 = new AdvUIControls.AdvUILabel();
            this.lblBilancia3Peso = new AdvUIControls.AdvUILabel();
            this.lblBilancia3Tara = new AdvUIControls.AdvUILabel();
            this.txtPeso3 = new AdvUIControls.AdvUILabel();
            this.txtTara3 = new AdvUIControls.AdvUILabel();
            this.uiGridPanelD = new Resco.UIElements.UIGridPanel();
            this.lblPeso4 = new AdvUIControls.AdvUILabel();
            this.lblTara4 = new AdvUIControls.AdvUILabel();
            this.lblBilancia4Peso = new AdvUIControls.AdvUILabel();
            this.lblBilancia4Tara = new AdvUIControls.AdvUILabel();
            this.txtPeso4 = new AdvUIControls.AdvUILabel();
            this.txtTara4 = new AdvUIControls.AdvUILabel();
            this.uiGridPanelEvdelix = new Resco.UIElements.UIGridPanel();
            this.lblCodiceEvdelix = new AdvUIControls.AdvUILabel();
            this.txtCodiceEvdelix = new AdvUIControls.AdvUILabel();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiGridRow1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiGridPanelEvdelix, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 154);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(25D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            // 
            // uiGridRow1
            // 
            this.uiGridRow1.Children.Add(this.uiGridPanelA, 0, 0);
            this.uiGridRow1.Children.Add(this.uiGridPanelB, 0, 1);
            this.uiGridRow1.Children.Add(this.uiGridPanelC, 1, 0);
            this.uiGridRow1.Children.Add(this.uiGridPanelD, 1, 1);
            this.uiGridRow1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridRow1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridRow1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 123);
            this.uiGridRow1.Name = "uiGridRow1";
            this.uiGridRow1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridRow1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridRow1.TabIndex = 3;
            // 
            // uiGridPanelA
            // 
            this.uiGridPanelA.Children.Add(this.lblPeso1, 0, 0);
            this.uiGridPanelA.Children.Add(this.lblTara1, 0, 1);
            this.uiGridPanelA.Children.Add(this.lblBilancia1Peso, 1, 0);
            this.uiGridPanelA.Children.Add(this.lblBilancia1Tara, 1, 1);
            this.uiGridPanelA.Children.Add(this.txtPeso1, 2, 0);
            this.uiGridPanelA.Children.Add(this.txtTara1, 2, 1);
            this.uiGridPanelA.Columns.Add(new Resco.UIElements.GridLinePosition(120D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelA.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelA.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 61);
            this.uiGridPanelA.Name = "uiGridPanelA";
            this.uiGridPanelA.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelA.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelA.TabIndex = 1;
            // 
            // lblPeso1
            // 
            this.lblPeso1.AutoColors = true;
            this.lblPeso1.AutoSize = false;
            this.lblPeso1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPeso1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblPeso1.Name = "lblPeso1";
            this.lblPeso1.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblPeso1.Text = "Weight:";
            this.lblPeso1.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblTara1
            // 
            this.lblTara1.AutoColors = true;
            this.lblTara1.AutoSize = false;
            this.lblTara1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTara1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblTara1.Name = "lblTara1";
            this.lblTara1.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblTara1.TabIndex = 1;
            this.lblTara1.Text = "Tare:";
            this.lblTara1.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia1Peso
            // 
            this.lblBilancia1Peso.AutoColors = true;
            this.lblBilancia1Peso.AutoSize = false;
            this.lblBilancia1Peso.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia1Peso.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia1Peso.Name = "lblBilancia1Peso";
            this.lblBilancia1Peso.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia1Peso.TabIndex = 2;
            this.lblBilancia1Peso.Text = "(A)";
            this.lblBilancia1Peso.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia1Tara
            // 
            this.lblBilancia1Tara.AutoColors = true;
            this.lblBilancia1Tara.AutoSize = false;
            this.lblBilancia1Tara.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia1Tara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia1Tara.Name = "lblBilancia1Tara";
            this.lblBilancia1Tara.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia1Tara.TabIndex = 3;
            this.lblBilancia1Tara.Text = "(A)";
            this.lblBilancia1Tara.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtPeso1
            // 
            this.txtPeso1.AutoColors = true;
            this.txtPeso1.AutoSize = false;
            this.txtPeso1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPeso1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtPeso1.Name = "txtPeso1";
            this.txtPeso1.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtPeso1.TabIndex = 4;
            this.txtPeso1.Text = "--------";
            this.txtPeso1.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtTara1
            // 
            this.txtTara1.AutoColors = true;
            this.txtTara1.AutoSize = false;
            this.txtTara1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtTara1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtTara1.Name = "txtTara1";
            this.txtTara1.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtTara1.TabIndex = 5;
            this.txtTara1.Text = "--------";
            this.txtTara1.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiGridPanelB
            // 
            this.uiGridPanelB.Children.Add(this.lblPeso2, 0, 0);
            this.uiGridPanelB.Children.Add(this.lblTara2, 0, 1);
            this.uiGridPanelB.Children.Add(this.lblBilancia2Peso, 1, 0);
            this.uiGridPanelB.Children.Add(this.lblBilancia2Tara, 1, 1);
            this.uiGridPanelB.Children.Add(this.txtPeso2, 2, 0);
            this.uiGridPanelB.Children.Add(this.txtTara2, 2, 1);
            this.uiGridPanelB.Columns.Add(new Resco.UIElements.GridLinePosition(120D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelB.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelB.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 61);
            this.uiGridPanelB.Name = "uiGridPanelB";
            this.uiGridPanelB.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelB.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelB.TabIndex = 2;
            // 
            // lblPeso2
            // 
            this.lblPeso2.AutoColors = true;
            this.lblPeso2.AutoSize = false;
            this.lblPeso2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPeso2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblPeso2.Name = "lblPeso2";
            this.lblPeso2.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblPeso2.Text = "Weight:";
            this.lblPeso2.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblTara2
            // 
            this.lblTara2.AutoColors = true;
            this.lblTara2.AutoSize = false;
            this.lblTara2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTara2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblTara2.Name = "lblTara2";
            this.lblTara2.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblTara2.TabIndex = 1;
            this.lblTara2.Text = "Tare:";
            this.lblTara2.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia2Peso
            // 
            this.lblBilancia2Peso.AutoColors = true;
            this.lblBilancia2Peso.AutoSize = false;
            this.lblBilancia2Peso.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia2Peso.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia2Peso.Name = "lblBilancia2Peso";
            this.lblBilancia2Peso.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia2Peso.TabIndex = 2;
            this.lblBilancia2Peso.Text = "(B)";
            this.lblBilancia2Peso.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia2Tara
            // 
            this.lblBilancia2Tara.AutoColors = true;
            this.lblBilancia2Tara.AutoSize = false;
            this.lblBilancia2Tara.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia2Tara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia2Tara.Name = "lblBilancia2Tara";
            this.lblBilancia2Tara.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia2Tara.TabIndex = 3;
            this.lblBilancia2Tara.Text = "(B)";
            this.lblBilancia2Tara.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtPeso2
            // 
            this.txtPeso2.AutoColors = true;
            this.txtPeso2.AutoSize = false;
            this.txtPeso2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPeso2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtPeso2.Name = "txtPeso2";
            this.txtPeso2.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtPeso2.TabIndex = 4;
            this.txtPeso2.Text = "--------";
            this.txtPeso2.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtTara2
            // 
            this.txtTara2.AutoColors = true;
            this.txtTara2.AutoSize = false;
            this.txtTara2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtTara2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtTara2.Name = "txtTara2";
            this.txtTara2.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtTara2.TabIndex = 5;
            this.txtTara2.Text = "--------";
            this.txtTara2.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiGridPanelC
            // 
            this.uiGridPanelC.Children.Add(this.lblPeso3, 0, 0);
            this.uiGridPanelC.Children.Add(this.lblTara3, 0, 1);
            this.uiGridPanelC.Children.Add(this.lblBilancia3Peso, 1, 0);
            this.uiGridPanelC.Children.Add(this.lblBilancia3Tara, 1, 1);
            this.uiGridPanelC.Children.Add(this.txtPeso3, 2, 0);
            this.uiGridPanelC.Children.Add(this.txtTara3, 2, 1);
            this.uiGridPanelC.Columns.Add(new Resco.UIElements.GridLinePosition(120D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelC.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelC.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelC.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 61);
            this.uiGridPanelC.Name = "uiGridPanelC";
            this.uiGridPanelC.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelC.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelC.TabIndex = 2;
            // 
            // lblPeso3
            // 
            this.lblPeso3.AutoColors = true;
            this.lblPeso3.AutoSize = false;
            this.lblPeso3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPeso3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblPeso3.Name = "lblPeso3";
            this.lblPeso3.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblPeso3.Text = "Weight:";
            this.lblPeso3.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblTara3
            // 
            this.lblTara3.AutoColors = true;
            this.lblTara3.AutoSize = false;
            this.lblTara3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTara3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblTara3.Name = "lblTara3";
            this.lblTara3.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblTara3.TabIndex = 1;
            this.lblTara3.Text = "Tare:";
            this.lblTara3.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia3Peso
            // 
            this.lblBilancia3Peso.AutoColors = true;
            this.lblBilancia3Peso.AutoSize = false;
            this.lblBilancia3Peso.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia3Peso.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia3Peso.Name = "lblBilancia3Peso";
            this.lblBilancia3Peso.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia3Peso.TabIndex = 2;
            this.lblBilancia3Peso.Text = "(C)";
            this.lblBilancia3Peso.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia3Tara
            // 
            this.lblBilancia3Tara.AutoColors = true;
            this.lblBilancia3Tara.AutoSize = false;
            this.lblBilancia3Tara.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia3Tara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia3Tara.Name = "lblBilancia3Tara";
            this.lblBilancia3Tara.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia3Tara.TabIndex = 3;
            this.lblBilancia3Tara.Text = "(C)";
            this.lblBilancia3Tara.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtPeso3
            // 
            this.txtPeso3.AutoColors = true;
            this.txtPeso3.AutoSize = false;
            this.txtPeso3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPeso3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtPeso3.Name = "txtPeso3";
            this.txtPeso3.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtPeso3.TabIndex = 4;
            this.txtPeso3.Text = "--------";
            this.txtPeso3.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtTara3
            // 
            this.txtTara3.AutoColors = true;
            this.txtTara3.AutoSize = false;
            this.txtTara3.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtTara3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtTara3.Name = "txtTara3";
            this.txtTara3.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtTara3.TabIndex = 5;
            this.txtTara3.Text = "--------";
            this.txtTara3.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiGridPanelD
            // 
            this.uiGridPanelD.Children.Add(this.lblPeso4, 0, 0);
            this.uiGridPanelD.Children.Add(this.lblTara4, 0, 1);
            this.uiGridPanelD.Children.Add(this.lblBilancia4Peso, 1, 0);
            this.uiGridPanelD.Children.Add(this.lblBilancia4Tara, 1, 1);
            this.uiGridPanelD.Children.Add(this.txtPeso4, 2, 0);
            this.uiGridPanelD.Children.Add(this.txtTara4, 2, 1);
            this.uiGridPanelD.Columns.Add(new Resco.UIElements.GridLinePosition(120D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelD.Columns.Add(new Resco.UIElements.GridLinePosition(50D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelD.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelD.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 311, 61);
            this.uiGridPanelD.Name = "uiGridPanelD";
            this.uiGridPanelD.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelD.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelD.TabIndex = 2;
            // 
            // lblPeso4
            // 
            this.lblPeso4.AutoColors = true;
            this.lblPeso4.AutoSize = false;
            this.lblPeso4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblPeso4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblPeso4.Name = "lblPeso4";
            this.lblPeso4.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblPeso4.Text = "Weight:";
            this.lblPeso4.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblTara4
            // 
            this.lblTara4.AutoColors = true;
            this.lblTara4.AutoSize = false;
            this.lblTara4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblTara4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 120, 30);
            this.lblTara4.Name = "lblTara4";
            this.lblTara4.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblTara4.TabIndex = 1;
            this.lblTara4.Text = "Tare:";
            this.lblTara4.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia4Peso
            // 
            this.lblBilancia4Peso.AutoColors = true;
            this.lblBilancia4Peso.AutoSize = false;
            this.lblBilancia4Peso.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia4Peso.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia4Peso.Name = "lblBilancia4Peso";
            this.lblBilancia4Peso.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia4Peso.TabIndex = 2;
            this.lblBilancia4Peso.Text = "(D)";
            this.lblBilancia4Peso.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // lblBilancia4Tara
            // 
            this.lblBilancia4Tara.AutoColors = true;
            this.lblBilancia4Tara.AutoSize = false;
            this.lblBilancia4Tara.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblBilancia4Tara.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 50, 30);
            this.lblBilancia4Tara.Name = "lblBilancia4Tara";
            this.lblBilancia4Tara.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblBilancia4Tara.TabIndex = 3;
            this.lblBilancia4Tara.Text = "(D)";
            this.lblBilancia4Tara.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtPeso4
            // 
            this.txtPeso4.AutoColors = true;
            this.txtPeso4.AutoSize = false;
            this.txtPeso4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtPeso4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtPeso4.Name = "txtPeso4";
            this.txtPeso4.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtPeso4.TabIndex = 4;
            this.txtPeso4.Text = "--------";
            this.txtPeso4.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtTara4
            // 
            this.txtTara4.AutoColors = true;
            this.txtTara4.AutoSize = false;
            this.txtTara4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtTara4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 141, 30);
            this.txtTara4.Name = "txtTara4";
            this.txtTara4.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtTara4.TabIndex = 5;
            this.txtTara4.Text = "--------";
            this.txtTara4.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // uiGridPanelEvdelix
            // 
            this.uiGridPanelEvdelix.Children.Add(this.lblCodiceEvdelix, 0, 0);
            this.uiGridPanelEvdelix.Children.Add(this.txtCodiceEvdelix, 1, 0);
            this.uiGridPanelEvdelix.Columns.Add(new Resco.UIElements.GridLinePosition(170D, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanelEvdelix.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelEvdelix.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 622, 30);
            this.uiGridPanelEvdelix.Name = "uiGridPanelEvdelix";
            this.uiGridPanelEvdelix.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Relative, true));
            this.uiGridPanelEvdelix.TabIndex = 4;
            // 
            // lblCodiceEvdelix
            // 
            this.lblCodiceEvdelix.AutoColors = true;
            this.lblCodiceEvdelix.AutoSize = false;
            this.lblCodiceEvdelix.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            this.lblCodiceEvdelix.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 170, 30);
            this.lblCodiceEvdelix.Name = "lblCodiceEvdelix";
            this.lblCodiceEvdelix.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.lblCodiceEvdelix.Text = "Evdelix code:";
            this.lblCodiceEvdelix.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // txtCodiceEvdelix
            // 
            this.txtCodiceEvdelix.AutoColors = true;
            this.txtCodiceEvdelix.AutoSize = false;
            this.txtCodiceEvdelix.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.txtCodiceEvdelix.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 452, 30);
            this.txtCodiceEvdelix.Name = "txtCodiceEvdelix";
            this.txtCodiceEvdelix.Padding = new Resco.UIElements.Thickness(5, 0, 0, 0);
            this.txtCodiceEvdelix.TabIndex = 1;
            this.txtCodiceEvdelix.TextAlignment = Resco.Drawing.Alignment.MiddleLeft;
            // 
            // EvdelixViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Children.Add(this.uiGridPanel1);
            this.EnableScroll = false;
            this.Padding = new Resco.UIElements.Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(628, 160);
            this.ResumeLayout();

		}
		#endregion
	}
}
