/*
 * Shows one weighing record on screen: a code row and up to two slots of net and tare, slot 1 for
 * "A", "S" or any configured-sum scale and slot 2 for "B". Init decides which tags, tare rows and
 * panel B are visible from the scale list and the tare setting. Readings enter through Update or
 * NewEVDELIXWeighing, which drop non-OK data, move to the UI thread, reset the slots with clear
 * and write each filled part through scriviPeso. Colours follow the shared ColorsSet scheme only
 * while AutoColors is on, through a static event hooked in the constructor and released in
 * Dispose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using TransmissionManager.Localization;
using Resource = TransmissionManager.Localization.Resource;
using Resco.UIElements;
using AdvUIControls.Drawing;
using ScaleDefinition;
using AdvUIControls;
using CbScale;
using TransmissionManager;

namespace Transmissions.Components
{
    /// <summary>
    /// Each OK reading replaces the whole previous display rather than adding to it.
    /// </summary>
    public class EvdelixViewer : UIUserPanel, IEvdelixViewer
    {

        /// <summary>
        /// Starts false, so the panel keeps its designer colours until AutoColors is set to true.
        /// </summary>
        private bool pAutoColors;
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private Resco.UIElements.UIGridPanel uiGridPanelEvdelix;
        private AdvUIControls.AdvUILabel lblCodiceEvdelix;
        private AdvUIControls.AdvUILabel txtCodiceEvdelix;
        private Resco.UIElements.UIGridPanel uiGridRow1;
        private Resco.UIElements.UIGridPanel uiGridPanelA;
        private AdvUIControls.AdvUILabel lblPeso1;
        private AdvUIControls.AdvUILabel lblTara1;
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
        /// <summary>
        /// The layout is built first because initResources writes into labels that
        /// InitializeComponent creates.
        /// </summary>
        public EvdelixViewer()
            : base()
        {            
            this.InitializeComponent();
            initResources();
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        /// <summary>
        /// Replaces the designer's fixed texts with localized ones; the value fields start with the
        /// txtWeightValue text, not the dashes that clear() later writes.
        /// </summary>
        private void initResources()
        {
            lblBilancia1Peso.Text = Resource.lblScaleA;
            lblBilancia1Tara.Text = Resource.lblScaleA;
            lblBilancia2Peso.Text = Resource.lblScaleB;
            lblBilancia2Tara.Text = Resource.lblScaleB;
            lblCodiceEvdelix.Text = Resource.lblCodiceEvdelix;
            lblPeso1.Text = Resource.lblWeightText;
            lblPeso2.Text = Resource.lblWeightText;
            lblTara1.Text = Resource.lblTaraText;
            lblTara2.Text = Resource.lblTaraText;
            txtPeso1.Text = Resource.txtWeightValue;
            txtPeso2.Text = Resource.txtWeightValue;
            txtTara1.Text = Resource.txtWeightValue;
            txtTara2.Text = Resource.txtWeightValue;
        }

        /// <summary>
        /// Visibility comes from the scale list and tare setting at the moment of the call, so a
        /// later change to either is not reflected until Init runs again.
        /// </summary>
        public void Init()
        {

            // The scale tag beside weight is shown only with more than one scale and when "S" is
            // absent or a standard sum (SUM_STD); otherwise slot 1 needs no tag.
            lblBilancia1Peso.Visible = ScaleDevice.ScaleList().Length > 1 && (!ScaleDevice.ValidName("S") || ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_STD);

            // Hides slot 1's whole tare row, caption, tag and value, when no tare is stored.
            lblTara1.Visible = lblBilancia1Tara.Visible = txtTara1.Visible = ConfigFunctions.Instance.MemorizzaTara;
            // Recomputed after line 72 so the scale tag beside the tare shows only when the tare
            // row is kept and the weight tag is shown.
            lblBilancia1Tara.Visible = ConfigFunctions.Instance.MemorizzaTara && lblBilancia1Peso.Visible;

            // Panel B is shown only when scale "B" exists and "S" is absent or a standard sum (SUM_STD).
            uiGridPanelB.Visible = ScaleDevice.ValidName("B") && (!ScaleDevice.ValidName("S") || ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_STD);

            // Example: scales "A" and "B" with no "S" and tare stored show both panels with tare
            // rows; with "S" configured as SUM_CFG, panel B is hidden and only slot 1 is used.
            lblTara2.Visible = lblBilancia2Tara.Visible = txtTara2.Visible = ConfigFunctions.Instance.MemorizzaTara;
        }

        /// <summary>
        /// Interface entry point; it goes through the same filtering and thread switch as
        /// NewEVDELIXWeighing.
        /// </summary>
        public void Update(ScaleDefinition.IMPPWeight evdelixWeight)
        {
            NewEVDELIXWeighing(evdelixWeight);
        }

        /// <summary>
        /// Its signature matches NewEVDELIXWeighingEventHandler so it can re-invoke itself on the
        /// UI thread.
        /// </summary>
        public void NewEVDELIXWeighing(ScaleDefinition.IMPPWeight evdelixWeight)
        {
            // Readings that are missing or not OK are dropped, so the panel keeps the last good
            // values.
            if (evdelixWeight == null || evdelixWeight.Status != EVDELIXWeightStatus.OK)
            {
                return;
            }

            // Readings can arrive off the UI thread; re-invoke on it before touching any label.
            if (this.InvokeRequired)
            {
                // The nested call receives the same reading, passes the same checks again and then
                // takes the UI-thread branch.
                this.Invoke(new TransmissionManager.TransmissionManager.NewEVDELIXWeighingEventHandler(NewEVDELIXWeighing), new object[] { evdelixWeight });
                return;
            }

            // Reset first so a weighing with fewer parts than the last one leaves no stale values.
            clear();

            txtCodiceEvdelix.Text = Convert.ToString(evdelixWeight.ID);

            // Counter gives how many of Weight1..Weight4 are filled; values above 4 add nothing
            // and 0 writes only the code.
            if (evdelixWeight.Counter >= 1)
            {
                // Example: Counter 2 with Weight1 on "A" and Weight2 on "B" fills both slots;
                // Counter 1 fills only slot 1 and panel B keeps its dashes.
                scriviPeso(evdelixWeight.Weight1.Scale, evdelixWeight.Weight1.Net, evdelixWeight.Weight1.Tare);
            }
            if (evdelixWeight.Counter >= 2)
            {
                scriviPeso(evdelixWeight.Weight2.Scale, evdelixWeight.Weight2.Net, evdelixWeight.Weight2.Tare);
            }
            if (evdelixWeight.Counter >= 3)
            {
                scriviPeso(evdelixWeight.Weight3.Scale, evdelixWeight.Weight3.Net, evdelixWeight.Weight3.Tare);
            }
            if (evdelixWeight.Counter >= 4)
            {
                scriviPeso(evdelixWeight.Weight4.Scale, evdelixWeight.Weight4.Net, evdelixWeight.Weight4.Tare);
            }
        }

        /// <summary>
        /// Unlike clear(), this also blanks the weighing code.
        /// </summary>
        public void ClearAllValue()
        {
            // Null leaves the code row empty instead of showing the previous weighing's ID.
            txtCodiceEvdelix.Text = null;
            clear();
        }

        private void clear()
        {
            // Dashes mark a slot that has no value in the current weighing.
            txtPeso1.Text = txtTara1.Text = txtPeso2.Text = txtTara2.Text = "--------";

            // With a configured sum (SUM_CFG) "S" scale the slot-1 tags are blanked, since scriviPeso fills them with
            // the scale name on each reading.
            if (ScaleDevice.ValidName("S") && ScaleDevice.GetScaleType("S") == ScaleDefinition.ScaleType.SUM_CFG)
            {
                // Only visible tags are blanked, so a tag hidden by Init keeps its text.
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
        /// Trim is called on both values, so net and tare need to be non-null; the trim also
        /// removes padding from fixed-width readings.
        /// </summary>
        private void scriviPeso(string scale, string net, string tare)
        {
            // A configured sum (SUM_CFG) scale always writes into slot 1 and puts its own name in the tag, e.g.
            // scale "P1" shows "(P1)"; a later reading in the same weighing overwrites an earlier
            // one here.
            if (ScaleDevice.ValidName(scale) && ScaleDevice.GetScaleType(scale) == ScaleDefinition.ScaleType.SUM_CFG)
            {
                lblBilancia1Peso.Text = "(" + scale + ")";
                // Forcing the tag visible shows it even where Init hid it for a single-scale
                // setup.
                lblBilancia1Peso.Visible = true;

                lblBilancia1Tara.Text = "(" + scale + ")";
                // The tare tag follows the tare setting even though the weight tag is forced
                // visible.
                lblBilancia1Tara.Visible = ConfigFunctions.Instance.MemorizzaTara;

                txtPeso1.Text = net.Trim();
                txtTara1.Text = tare.Trim();
            }
            else
            {

                // Scale names other than "A", "S" and "B" that are not SUM_CFG are ignored, leaving
                // the dashes from clear().
                switch (scale)
                {

                    case "A":
                    case "S":
                        // "A" and "S" share slot 1, so in a weighing that carries both, the later
                        // part overwrites the earlier one.
                        txtPeso1.Text = net.Trim();
                        txtTara1.Text = tare.Trim();
                        break;
                    case "B":
                        // Slot 2 is written even if Init hid panel B, so the values appear only
                        // once the panel is visible.
                        txtPeso2.Text = net.Trim();
                        txtTara2.Text = tare.Trim();
                        break;
                }
            }
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            // Scheme changes are ignored unless AutoColors is on.
            if (!pAutoColors)
            {
                return;
            }
            // The colour event may be raised from another thread, so marshal to the UI thread
            // first.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }
            initColors();
        }

        public bool AutoColors
        {
            get
            {
                return pAutoColors;
            }
            set
            {
                pAutoColors = value;
                // Applying at once means turning AutoColors on takes the current scheme without
                // waiting for the next change event.
                initColors();
            }
        }

        /// <summary>
        /// Turning AutoColors off does nothing here, so the last applied scheme colours stay on the
        /// panel.
        /// </summary>
        private void initColors()
        {
            if (pAutoColors)
            {
                this.BackColor = ColorsSet.DataBackColor;
                this.ForeColor = ColorsSet.DataForeColor;
                // Disabled text is always dark grey whatever the current scheme.
                this.DisabledForeColor = Color.DarkGray;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Unhooking keeps the static event from holding this panel alive and calling into it
            // after disposal.
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);


            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }




        /// <summary>
        /// Outer grid: a 50-pixel code row above a stretching row split into two equal columns,
        /// panel A left and panel B right; each panel has 120-pixel caption, 50-pixel tag and
        /// stretching value columns over two equal rows for weight and tare. Texts set here are
        /// overwritten by initResources.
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
            this.uiGridPanelEvdelix = new Resco.UIElements.UIGridPanel();
            this.lblCodiceEvdelix = new AdvUIControls.AdvUILabel();
            this.txtCodiceEvdelix = new AdvUIControls.AdvUILabel();
            this.SuspendLayout();
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiGridRow1, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiGridPanelEvdelix, 0, 0);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 622, 154);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(50F, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            // 
            // uiGridRow1
            // 
            this.uiGridRow1.Children.Add(this.uiGridPanelA, 0, 0);
            this.uiGridRow1.Children.Add(this.uiGridPanelB, 1, 0);
            this.uiGridRow1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridRow1.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridRow1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 622, 104);
            this.uiGridRow1.Name = "uiGridRow1";
            this.uiGridRow1.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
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
            this.uiGridPanelA.Columns.Add(new Resco.UIElements.GridLinePosition(120F, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelA.Columns.Add(new Resco.UIElements.GridLinePosition(50F, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelA.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelA.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 311, 104);
            this.uiGridPanelA.Name = "uiGridPanelA";
            this.uiGridPanelA.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelA.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelA.TabIndex = 1;
            // 
            // lblPeso1
            // 
            this.lblPeso1.AutoColors = true;
            this.lblPeso1.AutoSize = false;
            this.lblPeso1.Font = new Font("Tahoma", 16F, FontStyle.Italic);
            this.lblPeso1.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 120, 52);
            this.lblPeso1.Name = "lblPeso1";
            this.lblPeso1.Padding = new Thickness(5, 0, 0, 0);
            this.lblPeso1.Text = "Weight:";
            this.lblPeso1.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // lblTara1
            // 
            this.lblTara1.AutoColors = true;
            this.lblTara1.AutoSize = false;
            this.lblTara1.Font = new Font("Tahoma", 16F, FontStyle.Italic);
            this.lblTara1.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 120, 52);
            this.lblTara1.Name = "lblTara1";
            this.lblTara1.Padding = new Thickness(5, 0, 0, 0);
            this.lblTara1.TabIndex = 1;
            this.lblTara1.Text = "Tare:";
            this.lblTara1.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // lblBilancia1Peso
            // 
            this.lblBilancia1Peso.AutoColors = true;
            this.lblBilancia1Peso.AutoSize = false;
            this.lblBilancia1Peso.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.lblBilancia1Peso.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 50, 52);
            this.lblBilancia1Peso.Name = "lblBilancia1Peso";
            this.lblBilancia1Peso.Padding = new Thickness(5, 0, 0, 0);
            this.lblBilancia1Peso.TabIndex = 2;
            this.lblBilancia1Peso.Text = "(A)";
            this.lblBilancia1Peso.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // lblBilancia1Tara
            // 
            this.lblBilancia1Tara.AutoColors = true;
            this.lblBilancia1Tara.AutoSize = false;
            this.lblBilancia1Tara.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.lblBilancia1Tara.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 50, 52);
            this.lblBilancia1Tara.Name = "lblBilancia1Tara";
            this.lblBilancia1Tara.Padding = new Thickness(5, 0, 0, 0);
            this.lblBilancia1Tara.TabIndex = 3;
            this.lblBilancia1Tara.Text = "(A)";
            this.lblBilancia1Tara.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // txtPeso1
            // 
            this.txtPeso1.AutoColors = true;
            this.txtPeso1.AutoSize = false;
            this.txtPeso1.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.txtPeso1.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 141, 52);
            this.txtPeso1.Name = "txtPeso1";
            this.txtPeso1.Padding = new Thickness(5, 0, 0, 0);
            this.txtPeso1.TabIndex = 4;
            this.txtPeso1.Text = "--------";
            this.txtPeso1.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // txtTara1
            // 
            this.txtTara1.AutoColors = true;
            this.txtTara1.AutoSize = false;
            this.txtTara1.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.txtTara1.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 141, 52);
            this.txtTara1.Name = "txtTara1";
            this.txtTara1.Padding = new Thickness(5, 0, 0, 0);
            this.txtTara1.TabIndex = 5;
            this.txtTara1.Text = "--------";
            this.txtTara1.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiGridPanelB
            // 
            this.uiGridPanelB.Children.Add(this.lblPeso2, 0, 0);
            this.uiGridPanelB.Children.Add(this.lblTara2, 0, 1);
            this.uiGridPanelB.Children.Add(this.lblBilancia2Peso, 1, 0);
            this.uiGridPanelB.Children.Add(this.lblBilancia2Tara, 1, 1);
            this.uiGridPanelB.Children.Add(this.txtPeso2, 2, 0);
            this.uiGridPanelB.Children.Add(this.txtTara2, 2, 1);
            this.uiGridPanelB.Columns.Add(new Resco.UIElements.GridLinePosition(120F, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelB.Columns.Add(new Resco.UIElements.GridLinePosition(50F, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelB.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelB.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 311, 104);
            this.uiGridPanelB.Name = "uiGridPanelB";
            this.uiGridPanelB.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelB.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelB.TabIndex = 2;
            // 
            // lblPeso2
            // 
            this.lblPeso2.AutoColors = true;
            this.lblPeso2.AutoSize = false;
            this.lblPeso2.Font = new Font("Tahoma", 16F, FontStyle.Italic);
            this.lblPeso2.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 120, 52);
            this.lblPeso2.Name = "lblPeso2";
            this.lblPeso2.Padding = new Thickness(5, 0, 0, 0);
            this.lblPeso2.Text = "Weight:";
            this.lblPeso2.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // lblTara2
            // 
            this.lblTara2.AutoColors = true;
            this.lblTara2.AutoSize = false;
            this.lblTara2.Font = new Font("Tahoma", 16F, FontStyle.Italic);
            this.lblTara2.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 120, 52);
            this.lblTara2.Name = "lblTara2";
            this.lblTara2.Padding = new Thickness(5, 0, 0, 0);
            this.lblTara2.TabIndex = 1;
            this.lblTara2.Text = "Tare:";
            this.lblTara2.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // lblBilancia2Peso
            // 
            this.lblBilancia2Peso.AutoColors = true;
            this.lblBilancia2Peso.AutoSize = false;
            this.lblBilancia2Peso.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.lblBilancia2Peso.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 50, 52);
            this.lblBilancia2Peso.Name = "lblBilancia2Peso";
            this.lblBilancia2Peso.Padding = new Thickness(5, 0, 0, 0);
            this.lblBilancia2Peso.TabIndex = 2;
            this.lblBilancia2Peso.Text = "(B)";
            this.lblBilancia2Peso.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // lblBilancia2Tara
            // 
            this.lblBilancia2Tara.AutoColors = true;
            this.lblBilancia2Tara.AutoSize = false;
            this.lblBilancia2Tara.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.lblBilancia2Tara.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 50, 52);
            this.lblBilancia2Tara.Name = "lblBilancia2Tara";
            this.lblBilancia2Tara.Padding = new Thickness(5, 0, 0, 0);
            this.lblBilancia2Tara.TabIndex = 3;
            this.lblBilancia2Tara.Text = "(B)";
            this.lblBilancia2Tara.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // txtPeso2
            // 
            this.txtPeso2.AutoColors = true;
            this.txtPeso2.AutoSize = false;
            this.txtPeso2.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.txtPeso2.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 141, 52);
            this.txtPeso2.Name = "txtPeso2";
            this.txtPeso2.Padding = new Thickness(5, 0, 0, 0);
            this.txtPeso2.TabIndex = 4;
            this.txtPeso2.Text = "--------";
            this.txtPeso2.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // txtTara2
            // 
            this.txtTara2.AutoColors = true;
            this.txtTara2.AutoSize = false;
            this.txtTara2.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.txtTara2.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 141, 52);
            this.txtTara2.Name = "txtTara2";
            this.txtTara2.Padding = new Thickness(5, 0, 0, 0);
            this.txtTara2.TabIndex = 5;
            this.txtTara2.Text = "--------";
            this.txtTara2.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // uiGridPanelEvdelix
            // 
            this.uiGridPanelEvdelix.Children.Add(this.lblCodiceEvdelix, 0, 0);
            this.uiGridPanelEvdelix.Children.Add(this.txtCodiceEvdelix, 1, 0);
            this.uiGridPanelEvdelix.Columns.Add(new Resco.UIElements.GridLinePosition(170F, Resco.UIElements.GridLineValueType.Pixel, true));
            this.uiGridPanelEvdelix.Columns.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelEvdelix.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Fill, Resco.UIElements.VAlignment.Fill, 0, 0, 0, 0, 622, 50);
            this.uiGridPanelEvdelix.Name = "uiGridPanelEvdelix";
            this.uiGridPanelEvdelix.Rows.Add(new Resco.UIElements.GridLinePosition(100D, Resco.UIElements.GridLineValueType.Stretch, true));
            this.uiGridPanelEvdelix.TabIndex = 4;
            // 
            // lblCodiceEvdelix
            // 
            this.lblCodiceEvdelix.AutoColors = true;
            this.lblCodiceEvdelix.AutoSize = false;
            this.lblCodiceEvdelix.Font = new Font("Tahoma", 16F, FontStyle.Italic);
            this.lblCodiceEvdelix.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 170, 50);
            this.lblCodiceEvdelix.Name = "lblCodiceEvdelix";
            this.lblCodiceEvdelix.Padding = new Thickness(5, 0, 0, 0);
            this.lblCodiceEvdelix.Text = "Evdelix code:";
            this.lblCodiceEvdelix.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // txtCodiceEvdelix
            // 
            this.txtCodiceEvdelix.AutoColors = true;
            this.txtCodiceEvdelix.AutoSize = false;
            this.txtCodiceEvdelix.Font = new Font("Tahoma", 16F, FontStyle.Regular);
            this.txtCodiceEvdelix.Layout = new ElementLayout(HAlignment.Fill, VAlignment.Fill, 0, 0, 0, 0, 452, 50);
            this.txtCodiceEvdelix.Name = "txtCodiceEvdelix";
            this.txtCodiceEvdelix.Padding = new Thickness(5, 0, 0, 0);
            this.txtCodiceEvdelix.TabIndex = 1;
            this.txtCodiceEvdelix.TextAlignment = Resco.Drawing.Alignment.Left;
            // 
            // EvdelixViewer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Children.Add(this.uiGridPanel1);
            this.EnableScroll = false;
            this.Padding = new Thickness(3);
            this.RoundedCornerRadius = 10;
            this.Size = new System.Drawing.Size(628, 160);
            this.ResumeLayout();

        }
    }
}
