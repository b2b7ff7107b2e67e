/*
 * Shows diagnostics for a scale with up to twelve cells. Init stores the scale and its cell count,
 * turns off the buttons and count rows past that count, and then runs the cell 1 handler. Each
 * cell button points the detail grid's bindings at that cell's diagnostics object and highlights
 * itself through setSelectedCell. A 500 ms timer, started and stopped through
 * PointsRefreshEnabled, reads the scale's status and count lists and writes one text row per
 * configured cell. pScale and pCellsNum are set by Init and read by both the click handlers and
 * the tick.
 */
namespace CbScaleConfiguration.Panel.InternalScale
{
    using TelriVan;
    using Resco.UIElements;
    using ScaleDefinition;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The left column holds the twelve count rows. The right column stacks the cell buttons above
    /// the detail grid. Both are nested in one root grid filling 640 by 480.
    /// </summary>
    internal class CellDiagnosticPanel : UIUserPanel
    {
        private IContainer components = null;
        /// <summary>
        /// The root grid splits its width into two star columns in the ratio 65 to 100. The count
        /// rows go in the first column and the button and detail stack in the second.
        /// </summary>
        private UIGridPanel uiGridPanel1;
        /// <summary>
        /// Uses one column and twelve rows. Code finds each row by the name "pLblCell" plus the
        /// cell number, so renaming a row breaks Init and the tick handler.
        /// </summary>
        private UIUniformGrid pGridPoints;
        private CellPointsItem pLblCell1;
        private CellPointsItem pLblCell10;
        private CellPointsItem pLblCell11;
        private CellPointsItem pLblCell12;
        private CellPointsItem pLblCell2;
        private CellPointsItem pLblCell3;
        private CellPointsItem pLblCell4;
        private CellPointsItem pLblCell5;
        private CellPointsItem pLblCell6;
        private CellPointsItem pLblCell7;
        private CellPointsItem pLblCell8;
        private CellPointsItem pLblCell9;
        private UILabel pLblCornerCard;
        private UILabel pLblCornerCardValue;
        private UILabel pLblCornerCell;
        private UILabel pLblCornerCellValue;
        private UILabel pLblInternalV;
        private UILabel pLblInternalVoltageValue;
        private UILabel pLblProgram;
        private UILabel pLblProgramValue;
        private UILabel pLblSerialCard;
        private UILabel pLblSerialCardValue;
        private UILabel pLblSerialCell;
        private UILabel pLblSerialCellValue;
        private UILabel pLblT;
        private UILabel pLblTValue;
        private UILabel pLblV;
        private UILabel pLblVValue;
        /// <summary>
        /// Has no data source of its own. The cell handlers set its DataContext, and the nine value
        /// labels resolve their bindings against it.
        /// </summary>
        private UIGridPanel pPnlCellData;
        /// <summary>
        /// Starts disabled, because a Windows Forms timer is off until Enabled is set.
        /// InitializeComponent only sets its interval and Tick handler.
        /// </summary>
        private Timer pTimerPoints;
        private UILabel pLblAddress;
        private UILabel pLblAddressValue;
        /// <summary>
        /// Copied from CellsNo once per Init and not read from the scale again. If the scale's cell
        /// count changes, the panel keeps the old count until Init runs again.
        /// </summary>
        private int pCellsNum;
        private Scale pScale;
        private UIGridPanel uiGridPanel2;
        private UIButton uiLabelCell1;
        private UIButton uiLabelCell10;
        private UIButton uiLabelCell11;
        private UIButton uiLabelCell12;
        private UIButton uiLabelCell2;
        private UIButton uiLabelCell3;
        private UIButton uiLabelCell4;
        private UIButton uiLabelCell5;
        private UIButton uiLabelCell6;
        private UIButton uiLabelCell7;
        private UIButton uiLabelCell8;
        private UIButton uiLabelCell9;
        /// <summary>
        /// The buttons are found by the name "uiLabelCell" plus the cell number. The even-numbered
        /// buttons are added to Children before the odd ones, and that order sets their places in
        /// the six-column grid.
        /// </summary>
        private UIUniformGrid uiGridPanelCells;

        #region Constructor

        public CellDiagnosticPanel()
        {
            // Builds the controls and wires the twelve Click handlers and the timer Tick. It sets
            // no scale, so the panel shows nothing until Init runs.
            this.InitializeComponent();

        #endregion Constructor
        }

        /// <summary>
        /// Starting or stopping the timer is the only control over polling. The owner should turn
        /// it off when the panel is hidden so the scale isn't read in the background.
        /// </summary>
        public bool PointsRefreshEnabled
        {
            get { return this.pTimerPoints.Enabled; }
            set { this.pTimerPoints.Enabled = value; }
        }

        /// <summary>
        /// Must be called before the timer is enabled, because the tick handler reads pScale and
        /// pCellsNum. It always selects cell 1, even when CellsNo is zero.
        /// </summary>
        public void Init(Scale scale)
        {
            this.pScale = scale;

            // The loop below and every later tick use this count. For example, a value of 4 means
            // rows 1 to 4 are polled.
            this.pCellsNum = this.pScale.CellsNo;

            // Cells past the configured count get an "X", are disabled and have their count row
            // hidden. With CellsNo = 4, cells 5 to 12 are turned off. A CellsNo of 12 or more
            // skips the loop, and nothing here resets cells that an earlier call turned off.
            for (int i = this.pCellsNum + 1; i <= 12; i++)
            {
                ((UIButton)((UIPanel)this.uiGridPanelCells).ElementByName("uiLabelCell" + i)).Text = "X";
                ((UIButton)((UIPanel)this.uiGridPanelCells).ElementByName("uiLabelCell" + i)).Enabled = false;
                ((CellPointsItem)((UIPanel)this.pGridPoints).ElementByName("pLblCell" + i)).Visible = false;
            }

            // Repaints the button grid after the text and Enabled changes made in the loop.
            this.uiGridPanelCells.Refresh();

            //invoke click on cell 1
            this.uiLabelCell1_Click(null, null);
        }

        #region Cell Selection Handlers

        /// <summary>
        /// Each cell handler swaps the DataContext of the detail grid. Its labels bind by property
        /// name, such as Serial or Temperature, to the chosen cell's diagnostics object.
        /// </summary>
        private void uiLabelCell1_Click(object sender, UIMouseEventArgs e)
        {
            // Replacing DataContext makes every bound label in the detail grid take its value from
            // this object. Nothing else has to change when a different cell is chosen.
            this.pPnlCellData.DataContext = this.pScale.Cell1Diagnostics;
            // The highlight is set after the binding changes, so the turquoise button always
            // matches the data shown.
            this.setSelectedCell(1);
        }

        private void uiLabelCell10_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell10Diagnostics;
            this.setSelectedCell(10);
        }

        private void uiLabelCell11_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell11Diagnostics;
            this.setSelectedCell(11);
        }

        private void uiLabelCell12_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell12Diagnostics;
            this.setSelectedCell(12);
        }

        private void uiLabelCell2_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell2Diagnostics;
            this.setSelectedCell(2);
        }

        private void uiLabelCell3_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell3Diagnostics;
            this.setSelectedCell(3);
        }

        private void uiLabelCell4_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell4Diagnostics;
            this.setSelectedCell(4);
        }

        private void uiLabelCell5_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell5Diagnostics;
            this.setSelectedCell(5);
        }

        private void uiLabelCell6_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell6Diagnostics;
            this.setSelectedCell(6);
        }

        private void uiLabelCell7_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell7Diagnostics;
            this.setSelectedCell(7);
        }

        private void uiLabelCell8_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell8Diagnostics;
            this.setSelectedCell(8);
        }

        private void uiLabelCell9_Click(object sender, UIMouseEventArgs e)
        {
            this.pPnlCellData.DataContext = this.pScale.Cell9Diagnostics;
            this.setSelectedCell(9);
        }

        #endregion Cell Selection Handlers

        /// <summary>
        /// Runs every 500 ms while PointsRefreshEnabled is true. It only walks the first pCellsNum
        /// cells, so hidden rows beyond the configured count are never written.
        /// </summary>
        private void pCellPontTimer_Tick(object sender, EventArgs e)
        {
            // Both lists are read once per tick and indexed by cell position, where index 0 is
            // cell 1.
            List<CellStatusWord8> statusList = this.pScale.CellStatus;
            // The count is shown as the string exactly as the list holds it. No formatting is
            // applied here.
            List<string> pointsList = this.pScale.CellsInternalCount;

            // With pCellsNum set to 3, i runs 0, 1 and 2 and writes rows pLblCell1 to pLblCell3.
            // With a value of 0, the loop body never runs.
            for (int i = 0; i < this.pCellsNum; i++)
            {
                // Any failure for one cell, such as a status list or count list shorter than the
                // cell count, a null entry or an unparsable status word, shows dashes for that
                // cell only and lets the rest of the loop keep updating.
                try
                {
                    // A cell that is not linked, or whose status word is not valid, shows dashes
                    // instead of a stale or bad reading.
                    if (!statusList[i].ValidValue || statusList[i][CellStatusFields.CELL_NOT_LINKED])
                    {
                        ((CellPointsItem)((UIPanel)this.pGridPoints).ElementByName("pLblCell" + (i + 1))).SetText("---");
                    }
                    else
                    {
                        ((CellPointsItem)((UIPanel)this.pGridPoints).ElementByName("pLblCell" + (i + 1))).SetText(pointsList[i]);
                    }
                }
                catch
                {
                    ((CellPointsItem)((UIPanel)this.pGridPoints).ElementByName("pLblCell" + (i + 1))).SetText("---");
                }
            }
        }

        #region Helper Methods

        /// <summary>
        /// Resets all twelve buttons, including disabled ones, to the normal colour before
        /// highlighting the chosen one, so exactly one button is highlighted. The index must be
        /// between 1 and 12, or the lookup finds no element.
        /// </summary>
        private void setSelectedCell(int index)
        {
            // Every button is reset, not only the previously selected one, so no record of the
            // last selection is needed.
            for (int i = 1; i <= 12; i++)
            {
                ((UIButton)((UIPanel)this.uiGridPanelCells).ElementByName("uiLabelCell" + i)).BackgroundGradient.StartColor = Color.WhiteSmoke;
            }

            ((UIButton)((UIPanel)this.uiGridPanelCells).ElementByName("uiLabelCell" + index)).BackgroundGradient.StartColor = Color.Turquoise;
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and the container is
        /// not null. base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Helper Methods

        #region Component Designer generated code

        /// <summary>
        /// Layout is suspended on the panel and on each count row while the tree is built, and
        /// resumed at the end, so layout is computed once. ApplyResources loads each label's and
        /// button's resource values from the class's resources. Each value label binds its Text to
        /// a diagnostics property with OnPropertyChanged, so it refreshes when that property raises
        /// a change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CellDiagnosticPanel));
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.pGridPoints = new Resco.UIElements.UIUniformGrid();
            this.pLblCell1 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell2 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell3 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell4 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell5 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell6 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell7 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell8 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell9 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell10 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell11 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.pLblCell12 = new CbScaleConfiguration.Panel.InternalScale.CellPointsItem();
            this.uiGridPanel2 = new Resco.UIElements.UIGridPanel();
            this.pPnlCellData = new Resco.UIElements.UIGridPanel();
            this.pLblSerialCard = new Resco.UIElements.UILabel();
            this.pLblSerialCardValue = new Resco.UIElements.UILabel();
            this.pLblSerialCell = new Resco.UIElements.UILabel();
            this.pLblSerialCellValue = new Resco.UIElements.UILabel();
            this.pLblAddress = new Resco.UIElements.UILabel();
            this.pLblAddressValue = new Resco.UIElements.UILabel();
            this.pLblProgram = new Resco.UIElements.UILabel();
            this.pLblProgramValue = new Resco.UIElements.UILabel();
            this.pLblCornerCard = new Resco.UIElements.UILabel();
            this.pLblCornerCardValue = new Resco.UIElements.UILabel();
            this.pLblCornerCell = new Resco.UIElements.UILabel();
            this.pLblCornerCellValue = new Resco.UIElements.UILabel();
            this.pLblT = new Resco.UIElements.UILabel();
            this.pLblTValue = new Resco.UIElements.UILabel();
            this.pLblV = new Resco.UIElements.UILabel();
            this.pLblVValue = new Resco.UIElements.UILabel();
            this.pLblInternalV = new Resco.UIElements.UILabel();
            this.pLblInternalVoltageValue = new Resco.UIElements.UILabel();
            this.uiGridPanelCells = new Resco.UIElements.UIUniformGrid();
            this.uiLabelCell2 = new Resco.UIElements.UIButton();
            this.uiLabelCell4 = new Resco.UIElements.UIButton();
            this.uiLabelCell6 = new Resco.UIElements.UIButton();
            this.uiLabelCell8 = new Resco.UIElements.UIButton();
            this.uiLabelCell10 = new Resco.UIElements.UIButton();
            this.uiLabelCell12 = new Resco.UIElements.UIButton();
            this.uiLabelCell1 = new Resco.UIElements.UIButton();
            this.uiLabelCell3 = new Resco.UIElements.UIButton();
            this.uiLabelCell5 = new Resco.UIElements.UIButton();
            this.uiLabelCell7 = new Resco.UIElements.UIButton();
            this.uiLabelCell9 = new Resco.UIElements.UIButton();
            this.uiLabelCell11 = new Resco.UIElements.UIButton();
            this.pTimerPoints = new System.Windows.Forms.Timer();
            this.pLblCell1.SuspendLayout();
            this.pLblCell2.SuspendLayout();
            this.pLblCell3.SuspendLayout();
            this.pLblCell4.SuspendLayout();
            this.pLblCell5.SuspendLayout();
            this.pLblCell6.SuspendLayout();
            this.pLblCell7.SuspendLayout();
            this.pLblCell8.SuspendLayout();
            this.pLblCell9.SuspendLayout();
            this.pLblCell10.SuspendLayout();
            this.pLblCell11.SuspendLayout();
            this.pLblCell12.SuspendLayout();
            this.SuspendLayout();

            // uiGridPanel1
            this.uiGridPanel1.Children.Add(this.pGridPoints, 0, 0);
            this.uiGridPanel1.Children.Add(this.uiGridPanel2, 1, 0);
            this.uiGridPanel1.Columns.Add(new GridLinePosition(65, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Columns.Add(new GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel1.Font = null;
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));


            // pGridPoints
            this.pGridPoints.BorderColor = Color.Black;
            this.pGridPoints.BorderThickness = 1;
            this.pGridPoints.Children.Add(this.pLblCell1);
            this.pGridPoints.Children.Add(this.pLblCell2);
            this.pGridPoints.Children.Add(this.pLblCell3);
            this.pGridPoints.Children.Add(this.pLblCell4);
            this.pGridPoints.Children.Add(this.pLblCell5);
            this.pGridPoints.Children.Add(this.pLblCell6);
            this.pGridPoints.Children.Add(this.pLblCell7);
            this.pGridPoints.Children.Add(this.pLblCell8);
            this.pGridPoints.Children.Add(this.pLblCell9);
            this.pGridPoints.Children.Add(this.pLblCell10);
            this.pGridPoints.Children.Add(this.pLblCell11);
            this.pGridPoints.Children.Add(this.pLblCell12);
            this.pGridPoints.Columns = 1;
            this.pGridPoints.EnableScroll = false;
            this.pGridPoints.Font = null;
            this.pGridPoints.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 242, 470);
            this.pGridPoints.Name = "pGridPoints";
            this.pGridPoints.Padding = new Resco.UIElements.Thickness(3);
            this.pGridPoints.RoundedCornerRadius = 10;
            this.pGridPoints.Rows = 12;
            this.pGridPoints.TabIndex = 26;

            // pLblCell1
            this.pLblCell1.EnableScroll = false;
            this.pLblCell1.Font = null;
            this.pLblCell1.LabelText = "1";
            this.pLblCell1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell1.Name = "pLblCell1";
            this.pLblCell1.TabIndex = 12;

            // pLblCell2
            this.pLblCell2.Font = null;
            this.pLblCell2.LabelText = "2";
            this.pLblCell2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell2.Name = "pLblCell2";
            this.pLblCell2.TabIndex = 1;

            // pLblCell3
            this.pLblCell3.Font = null;
            this.pLblCell3.LabelText = "3";
            this.pLblCell3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell3.Name = "pLblCell3";
            this.pLblCell3.TabIndex = 2;

            // pLblCell4
            this.pLblCell4.Font = null;
            this.pLblCell4.LabelText = "4";
            this.pLblCell4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell4.Name = "pLblCell4";
            this.pLblCell4.TabIndex = 3;

            // pLblCell5
            this.pLblCell5.Font = null;
            this.pLblCell5.LabelText = "5";
            this.pLblCell5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell5.Name = "pLblCell5";
            this.pLblCell5.TabIndex = 4;

            // pLblCell6
            this.pLblCell6.Font = null;
            this.pLblCell6.LabelText = "6";
            this.pLblCell6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell6.Name = "pLblCell6";
            this.pLblCell6.TabIndex = 5;

            // pLblCell7
            this.pLblCell7.Font = null;
            this.pLblCell7.LabelText = "7";
            this.pLblCell7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell7.Name = "pLblCell7";
            this.pLblCell7.TabIndex = 6;

            // pLblCell8
            this.pLblCell8.Font = null;
            this.pLblCell8.LabelText = "8";
            this.pLblCell8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell8.Name = "pLblCell8";
            this.pLblCell8.TabIndex = 7;

            // pLblCell9
            this.pLblCell9.Font = null;
            this.pLblCell9.LabelText = "9";
            this.pLblCell9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell9.Name = "pLblCell9";
            this.pLblCell9.TabIndex = 8;

            // pLblCell10
            this.pLblCell10.Font = null;
            this.pLblCell10.LabelText = "10";
            this.pLblCell10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell10.Name = "pLblCell10";
            this.pLblCell10.TabIndex = 9;

            // pLblCell11
            this.pLblCell11.Font = null;
            this.pLblCell11.LabelText = "11";
            this.pLblCell11.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 232, 36);
            this.pLblCell11.Name = "pLblCell11";
            this.pLblCell11.TabIndex = 10;

            // pLblCell12
            this.pLblCell12.Font = null;
            this.pLblCell12.LabelText = "12";
            this.pLblCell12.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 0, 232, 37);
            this.pLblCell12.Name = "pLblCell12";
            this.pLblCell12.TabIndex = 11;

            // uiGridPanel2
            this.uiGridPanel2.BorderColor = Color.Black;
            this.uiGridPanel2.BorderThickness = 1;
            this.uiGridPanel2.Children.Add(this.pPnlCellData, 0, 1);
            this.uiGridPanel2.Children.Add(this.uiGridPanelCells, 0, 0);
            this.uiGridPanel2.Columns.Add(new GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Font = null;
            this.uiGridPanel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 377, 470);
            this.uiGridPanel2.Name = "uiGridPanel2";
            this.uiGridPanel2.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanel2.RoundedCornerRadius = 10;
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.uiGridPanel2.TabIndex = 27;


            // pPnlCellData
            this.pPnlCellData.BorderColor = Color.Black;
            this.pPnlCellData.Children.Add(this.pLblSerialCard, 0, 0);
            this.pPnlCellData.Children.Add(this.pLblSerialCardValue, 1, 0);
            this.pPnlCellData.Children.Add(this.pLblSerialCell, 0, 1);
            this.pPnlCellData.Children.Add(this.pLblSerialCellValue, 1, 1);
            this.pPnlCellData.Children.Add(this.pLblAddress, 0, 2);
            this.pPnlCellData.Children.Add(this.pLblAddressValue, 1, 2);
            this.pPnlCellData.Children.Add(this.pLblProgram, 0, 3);
            this.pPnlCellData.Children.Add(this.pLblProgramValue, 1, 3);
            this.pPnlCellData.Children.Add(this.pLblCornerCard, 0, 4);
            this.pPnlCellData.Children.Add(this.pLblCornerCardValue, 1, 4);
            this.pPnlCellData.Children.Add(this.pLblCornerCell, 0, 5);
            this.pPnlCellData.Children.Add(this.pLblCornerCellValue, 1, 5);
            this.pPnlCellData.Children.Add(this.pLblT, 0, 6);
            this.pPnlCellData.Children.Add(this.pLblTValue, 1, 6);
            this.pPnlCellData.Children.Add(this.pLblV, 0, 7);
            this.pPnlCellData.Children.Add(this.pLblVValue, 1, 7);
            this.pPnlCellData.Children.Add(this.pLblInternalV, 0, 8);
            this.pPnlCellData.Children.Add(this.pLblInternalVoltageValue, 1, 8);
            this.pPnlCellData.Columns.Add(new GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Columns.Add(new GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Font = null;
            this.pPnlCellData.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 3, 3, 3, 3, 363, 324);
            this.pPnlCellData.Name = "pPnlCellData";
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Star, true));
            this.pPnlCellData.TabIndex = 1;

            // pLblSerialCard
            this.pLblSerialCard.AutoSize = false;
            resources.ApplyResources(this.pLblSerialCard, "pLblSerialCard");
            this.pLblSerialCard.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblSerialCard.Name = "pLblSerialCard";
            this.pLblSerialCard.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSerialCard.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblSerialCardValue
            this.pLblSerialCardValue.AutoSize = false;
            this.pLblSerialCardValue.BorderColor = Color.Black;
            this.pLblSerialCardValue.BorderThickness = 1;
            this.pLblSerialCardValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "SerialOnCard", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblSerialCardValue, "pLblSerialCardValue");
            this.pLblSerialCardValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblSerialCardValue.Name = "pLblSerialCardValue";
            this.pLblSerialCardValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSerialCardValue.RoundedCornerRadius = 10;
            this.pLblSerialCardValue.TabIndex = 1;
            this.pLblSerialCardValue.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.pLblSerialCardValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);

            // pLblSerialCell
            this.pLblSerialCell.AutoSize = false;
            resources.ApplyResources(this.pLblSerialCell, "pLblSerialCell");
            this.pLblSerialCell.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblSerialCell.Name = "pLblSerialCell";
            this.pLblSerialCell.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSerialCell.TabIndex = 2;
            this.pLblSerialCell.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblSerialCellValue
            this.pLblSerialCellValue.AutoSize = false;
            this.pLblSerialCellValue.BorderColor = Color.Black;
            this.pLblSerialCellValue.BorderThickness = 1;
            this.pLblSerialCellValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Serial", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblSerialCellValue, "pLblSerialCellValue");
            this.pLblSerialCellValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblSerialCellValue.Name = "pLblSerialCellValue";
            this.pLblSerialCellValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblSerialCellValue.RoundedCornerRadius = 10;
            this.pLblSerialCellValue.TabIndex = 3;
            this.pLblSerialCellValue.TextAlignment = Resco.Drawing.Alignment.TopRight;
            this.pLblSerialCellValue.TextPadding = new Resco.UIElements.Thickness(5, 0, 0, 0);

            // pLblAddress
            this.pLblAddress.AutoSize = false;
            resources.ApplyResources(this.pLblAddress, "pLblAddress");
            this.pLblAddress.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblAddress.Name = "pLblAddress";
            this.pLblAddress.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblAddress.TabIndex = 4;
            this.pLblAddress.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblAddressValue
            this.pLblAddressValue.AutoSize = false;
            this.pLblAddressValue.BorderColor = Color.Black;
            this.pLblAddressValue.BorderThickness = 1;
            this.pLblAddressValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Address", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblAddressValue, "pLblAddressValue");
            this.pLblAddressValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblAddressValue.Name = "pLblAddressValue";
            this.pLblAddressValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblAddressValue.RoundedCornerRadius = 10;
            this.pLblAddressValue.TabIndex = 5;
            this.pLblAddressValue.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblProgram
            this.pLblProgram.AutoSize = false;
            resources.ApplyResources(this.pLblProgram, "pLblProgram");
            this.pLblProgram.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblProgram.Name = "pLblProgram";
            this.pLblProgram.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblProgram.TabIndex = 6;
            this.pLblProgram.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblProgramValue
            this.pLblProgramValue.AutoSize = false;
            this.pLblProgramValue.BorderColor = Color.Black;
            this.pLblProgramValue.BorderThickness = 1;
            this.pLblProgramValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Firmware", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblProgramValue, "pLblProgramValue");
            this.pLblProgramValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblProgramValue.Name = "pLblProgramValue";
            this.pLblProgramValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblProgramValue.RoundedCornerRadius = 10;
            this.pLblProgramValue.TabIndex = 7;
            this.pLblProgramValue.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblCornerCard
            this.pLblCornerCard.AutoSize = false;
            resources.ApplyResources(this.pLblCornerCard, "pLblCornerCard");
            this.pLblCornerCard.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblCornerCard.Name = "pLblCornerCard";
            this.pLblCornerCard.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCornerCard.TabIndex = 8;
            this.pLblCornerCard.TextAlignment = Resco.Drawing.Alignment.TopRight;

            this.pLblCornerCardValue.AutoSize = false;
            this.pLblCornerCardValue.BorderColor = Color.Black;
            this.pLblCornerCardValue.BorderThickness = 1;
            this.pLblCornerCardValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "CornerAdjOnCard", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblCornerCardValue, "pLblCornerCardValue");
            this.pLblCornerCardValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblCornerCardValue.Name = "pLblCornerCardValue";
            this.pLblCornerCardValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCornerCardValue.RoundedCornerRadius = 10;
            this.pLblCornerCardValue.TabIndex = 9;
            this.pLblCornerCardValue.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblCornerCell
            this.pLblCornerCell.AutoSize = false;
            resources.ApplyResources(this.pLblCornerCell, "pLblCornerCell");
            this.pLblCornerCell.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblCornerCell.Name = "pLblCornerCell";
            this.pLblCornerCell.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCornerCell.TabIndex = 10;
            this.pLblCornerCell.TextAlignment = Resco.Drawing.Alignment.TopRight;
            // pLblCornerCellValue
            this.pLblCornerCellValue.AutoSize = false;
            this.pLblCornerCellValue.BorderColor = Color.Black;
            this.pLblCornerCellValue.BorderThickness = 1;
            this.pLblCornerCellValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "CornerAdjustment", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblCornerCellValue, "pLblCornerCellValue");
            this.pLblCornerCellValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblCornerCellValue.Name = "pLblCornerCellValue";
            this.pLblCornerCellValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblCornerCellValue.RoundedCornerRadius = 10;
            this.pLblCornerCellValue.TabIndex = 11;
            this.pLblCornerCellValue.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblT
            this.pLblT.AutoSize = false;
            resources.ApplyResources(this.pLblT, "pLblT");
            this.pLblT.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblT.Name = "pLblT";
            this.pLblT.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblT.TabIndex = 12;
            this.pLblT.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblTValue
            this.pLblTValue.AutoSize = false;
            this.pLblTValue.BorderColor = Color.Black;
            this.pLblTValue.BorderThickness = 1;
            this.pLblTValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "Temperature", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblTValue, "pLblTValue");
            this.pLblTValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblTValue.Name = "pLblTValue";
            this.pLblTValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblTValue.RoundedCornerRadius = 10;
            this.pLblTValue.TabIndex = 13;
            this.pLblTValue.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblV
            this.pLblV.AutoSize = false;
            resources.ApplyResources(this.pLblV, "pLblV");
            this.pLblV.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblV.Name = "pLblV";
            this.pLblV.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblV.TabIndex = 14;
            this.pLblV.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblVValue
            this.pLblVValue.AutoSize = false;
            this.pLblVValue.BorderColor = Color.Black;
            this.pLblVValue.BorderThickness = 1;
            this.pLblVValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "PowerSupply", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblVValue, "pLblVValue");
            this.pLblVValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblVValue.Name = "pLblVValue";
            this.pLblVValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblVValue.RoundedCornerRadius = 10;
            this.pLblVValue.TabIndex = 15;
            this.pLblVValue.TextAlignment = Resco.Drawing.Alignment.TopRight;

            // pLblInternalV 
            this.pLblInternalV.AutoSize = false;
            resources.ApplyResources(this.pLblInternalV, "pLblInternalV");
            this.pLblInternalV.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 181, 36);
            this.pLblInternalV.Name = "pLblInternalV";
            this.pLblInternalV.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblInternalV.TabIndex = 14;
            this.pLblInternalV.TextAlignment = Resco.Drawing.Alignment.TopRight;


            // pLblInternalVoltageValue
            this.pLblInternalVoltageValue.AutoSize = false;
            this.pLblInternalVoltageValue.BorderColor = Color.Black;
            this.pLblInternalVoltageValue.BorderThickness = 1;
            this.pLblInternalVoltageValue.DataBindings.Add(new Resco.UIElements.ElementBinding("Text", "InternalVoltage", System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, false));
            resources.ApplyResources(this.pLblInternalVoltageValue, "pLblInternalVoltageValue");
            this.pLblInternalVoltageValue.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 177, 32);
            this.pLblInternalVoltageValue.Name = "pLblInternalVoltageValue";
            this.pLblInternalVoltageValue.Padding = new Resco.UIElements.Thickness(0, 0, 10, 0);
            this.pLblInternalVoltageValue.RoundedCornerRadius = 10;
            this.pLblInternalVoltageValue.TabIndex = 15;
            this.pLblInternalVoltageValue.TextAlignment = Resco.Drawing.Alignment.TopRight;


            // uiGridPanelCells
            this.uiGridPanelCells.BorderColor = Color.Black;
            this.uiGridPanelCells.BorderThickness = 1;
            this.uiGridPanelCells.Children.Add(this.uiLabelCell2);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell4);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell6);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell8);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell10);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell12);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell1);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell3);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell5);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell7);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell9);
            this.uiGridPanelCells.Children.Add(this.uiLabelCell11);
            this.uiGridPanelCells.Columns = 6;
            resources.ApplyResources(this.uiGridPanelCells, "uiGridPanelCells");
            this.uiGridPanelCells.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 369, 132);
            this.uiGridPanelCells.Name = "uiGridPanelCells";
            this.uiGridPanelCells.Padding = new Resco.UIElements.Thickness(3);
            this.uiGridPanelCells.RoundedCornerRadius = 10;
            this.uiGridPanelCells.TabIndex = 1;


            // uiLabelCell2
            this.uiLabelCell2.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell2.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell2, "uiLabelCell2");
            this.uiLabelCell2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell2.Name = "uiLabelCell2";
            this.uiLabelCell2.RoundedCornerRadius = 10;
            this.uiLabelCell2.TabIndex = 11;
            this.uiLabelCell2.Click += new UIMouseEventHandler(this.uiLabelCell2_Click);
            // 
            // uiLabelCell4
            // 
            this.uiLabelCell4.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell4.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell4, "uiLabelCell4");
            this.uiLabelCell4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell4.Name = "uiLabelCell4";
            this.uiLabelCell4.RoundedCornerRadius = 10;
            this.uiLabelCell4.TabIndex = 13;
            this.uiLabelCell4.Click += new UIMouseEventHandler(this.uiLabelCell4_Click);
            // 
            // uiLabelCell6
            // 
            this.uiLabelCell6.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell6.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell6, "uiLabelCell6");
            this.uiLabelCell6.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell6.Name = "uiLabelCell6";
            this.uiLabelCell6.RoundedCornerRadius = 10;
            this.uiLabelCell6.TabIndex = 15;
            this.uiLabelCell6.Click += new UIMouseEventHandler(this.uiLabelCell6_Click);
            // 
            // uiLabelCell8
            // 
            this.uiLabelCell8.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell8.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell8, "uiLabelCell8");
            this.uiLabelCell8.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell8.Name = "uiLabelCell8";
            this.uiLabelCell8.RoundedCornerRadius = 10;
            this.uiLabelCell8.TabIndex = 17;
            this.uiLabelCell8.Click += new UIMouseEventHandler(this.uiLabelCell8_Click);
            // 
            // uiLabelCell10
            // 
            this.uiLabelCell10.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell10.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell10, "uiLabelCell10");
            this.uiLabelCell10.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell10.Name = "uiLabelCell10";
            this.uiLabelCell10.RoundedCornerRadius = 10;
            this.uiLabelCell10.TabIndex = 19;
            this.uiLabelCell10.Click += new UIMouseEventHandler(this.uiLabelCell10_Click);

            this.uiLabelCell12.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell12.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell12, "uiLabelCell12");
            this.uiLabelCell12.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell12.Name = "uiLabelCell12";
            this.uiLabelCell12.RoundedCornerRadius = 10;
            this.uiLabelCell12.TabIndex = 21;
            this.uiLabelCell12.Click += new UIMouseEventHandler(this.uiLabelCell12_Click);
            // 
            // uiLabelCell1
            // 
            this.uiLabelCell1.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell1.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell1, "uiLabelCell1");
            this.uiLabelCell1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell1.Name = "uiLabelCell1";
            this.uiLabelCell1.RoundedCornerRadius = 10;
            this.uiLabelCell1.TabIndex = 10;
            this.uiLabelCell1.Click += new UIMouseEventHandler(this.uiLabelCell1_Click);
            // 
            // uiLabelCell3
            // 
            this.uiLabelCell3.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell3.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell3, "uiLabelCell3");
            this.uiLabelCell3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell3.Name = "uiLabelCell3";
            this.uiLabelCell3.RoundedCornerRadius = 10;
            this.uiLabelCell3.TabIndex = 12;
            this.uiLabelCell3.Click += new UIMouseEventHandler(this.uiLabelCell3_Click);
            // 
            // uiLabelCell5
            // 
            this.uiLabelCell5.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell5.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell5, "uiLabelCell5");
            this.uiLabelCell5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell5.Name = "uiLabelCell5";
            this.uiLabelCell5.RoundedCornerRadius = 10;
            this.uiLabelCell5.TabIndex = 14;
            this.uiLabelCell5.Click += new UIMouseEventHandler(this.uiLabelCell5_Click);
            // 
            // uiLabelCell7
            // 
            this.uiLabelCell7.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell7.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell7, "uiLabelCell7");
            this.uiLabelCell7.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell7.Name = "uiLabelCell7";
            this.uiLabelCell7.RoundedCornerRadius = 10;
            this.uiLabelCell7.TabIndex = 16;
            this.uiLabelCell7.Click += new UIMouseEventHandler(this.uiLabelCell7_Click);
            // 
            // uiLabelCell9
            // 
            this.uiLabelCell9.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell9.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell9, "uiLabelCell9");
            this.uiLabelCell9.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell9.Name = "uiLabelCell9";
            this.uiLabelCell9.RoundedCornerRadius = 10;
            this.uiLabelCell9.TabIndex = 18;
            this.uiLabelCell9.Click += new UIMouseEventHandler(this.uiLabelCell9_Click);
            // 
            // uiLabelCell11
            // 
            this.uiLabelCell11.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Transparent, Color.Transparent, Color.Snow, 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiLabelCell11.BorderColor = Color.Black;
            resources.ApplyResources(this.uiLabelCell11, "uiLabelCell11");
            this.uiLabelCell11.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 1, 1, 1, 1, 58, 60);
            this.uiLabelCell11.Name = "uiLabelCell11";
            this.uiLabelCell11.RoundedCornerRadius = 10;
            this.uiLabelCell11.TabIndex = 20;
            this.uiLabelCell11.Click += new UIMouseEventHandler(this.uiLabelCell11_Click);

            // pTimerPoints
            this.pTimerPoints.Interval = 500;
            this.pTimerPoints.Tick += new System.EventHandler(this.pCellPontTimer_Tick);

            // CellDiagnosticPanel
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Children.Add(this.uiGridPanel1);
            this.Font = null;

            this.Size = new System.Drawing.Size(640, 480);
            this.pLblCell1.ResumeLayout();
            this.pLblCell2.ResumeLayout();
            this.pLblCell3.ResumeLayout();
            this.pLblCell4.ResumeLayout();
            this.pLblCell5.ResumeLayout();
            this.pLblCell6.ResumeLayout();
            this.pLblCell7.ResumeLayout();
            this.pLblCell8.ResumeLayout();
            this.pLblCell9.ResumeLayout();
            this.pLblCell10.ResumeLayout();
            this.pLblCell11.ResumeLayout();
            this.pLblCell12.ResumeLayout();
            this.ResumeLayout();
        }

        #endregion Component Designer generated code
    }
}
