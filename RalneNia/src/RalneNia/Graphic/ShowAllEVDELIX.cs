/*
 * A form that lists the IDs of EVDELIX weight records for a date picked by the user and shows one
 * record's details in an overlaid ShowEVDELIX panel. Pressing the select button loads a dictionary
 * of records for that date into tmpList and fills the grid with its keys. Clicking a row looks up
 * that key in tmpList and hands the record to the panel. The constructor taking an id opens
 * straight on that record's panel instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.SmartGrid;
using System.Collections.Generic;
using Resco.Controls.OutlookControls;

namespace RalneNia.Graphic
{
    /// <summary>
    /// Okienko wyswietlania szczegolow
    /// </summary>
    internal class ShowAllEVDELIX : Form
    {
        /// <summary>
        /// Detail panel laid over pPanel; the parameterless constructor hides it until a row is
        /// clicked.
        /// </summary>
        private ShowEVDELIX pShow;
        /// <summary>
        /// Records from the last load keyed by ID; null before any load or when GetList returns
        /// null, and replaced on every load, so clicks always refer to the latest date.
        /// </summary>
        private Dictionary<int, EVDELIX.EVDELIXWeight> tmpList;
        #region Windows Form Designer generated code
        public ShowAllEVDELIX()
        {
            InitializeComponent();
            pShow = new ShowEVDELIX();
            pShow.Hide();
            this.Controls.Add(pShow);
        }

        /// <param name="id"></param>
        public ShowAllEVDELIX(int id)
        {
            InitializeComponent();

            pShow = new ShowEVDELIX(id);
            this.Controls.Add(pShow);

            // Brought in front of pPanel, which fills the form, or it would be drawn underneath.
            pShow.BringToFront();

            Screen primaryScreen = Screen.PrimaryScreen;
            // Centres on the primary screen by pPanel's size with integer division, e.g. a
            // 1024x768 screen and the 638x455 panel give (193, 156).
            this.Location = new Point((primaryScreen.Bounds.Width - pPanel.Width) / 2, (primaryScreen.Bounds.Height - pPanel.Height) / 2);
        }

        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            pEVDELIXGrid.CellClick -= new CellClickHandler(pEVDELIXGrid_CellClick);
            pSelect.Click -= new EventHandler(pSelect_Click);
            pClose.Click -= new EventHandler(pClose_Click);
            // Children are disposed before components and the base form.
            foreach (Control ctrl in base.Controls) ctrl.Dispose();
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
        #region  Click
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pSelect_Click(object sender, EventArgs e)
        {
            pEVDELIXGrid.Rows.Clear();
            pEVDELIXGrid.Enabled = false;
            pWait.Visible = true;
            // Repaints the cleared, disabled grid and the wait image now, since the load below
            // blocks the UI thread until it returns.
            this.Refresh();
            EVDELIXWeightManager tmpMan = new EVDELIXWeightManager();
            tmpList = tmpMan.GetList(pDateSelector.Value);
            // A null result leaves the grid empty.
            if (tmpList != null)
            {
                Row row;
                foreach (KeyValuePair<int, EVDELIX.EVDELIXWeight> key in tmpList)
                {
                    row = new Row(1);
                    row.Height = 35;
                    // The single cell holds the int key that CellClick casts back and looks up.
                    row[0] = key.Key;
                    pEVDELIXGrid.Rows.Add(row);
                }
            }
            pWait.Visible = false;
            pEVDELIXGrid.Enabled = true;
        }

        private void pEVDELIXGrid_CellClick(object sender, CellEventArgs e)
        {
            // The key check skips clicks on cells whose value is not in the current list.
            if (tmpList != null && tmpList.ContainsKey(((int)e.Cell.Data)))
            {
                this.Refresh();
                pShow.Info = tmpList[((int)e.Cell.Data)];
                pShow.BringToFront();
                pShow.Show();
            }
        }
        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowAllEVDELIX));
            pDateSelector = new Resco.Controls.OutlookControls.TouchDateTimePicker();
            pEVDELIXGrid = new Resco.Controls.SmartGrid.SmartGrid();
            ID = new Resco.Controls.SmartGrid.Column();
            pSelect = new Resco.Controls.OutlookControls.ImageButton();
            pClose = new Resco.Controls.OutlookControls.ImageButton();
            pWait = new Resco.Controls.OutlookControls.ImageButton();
            pPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)pSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pWait).BeginInit();
            pPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pDateSelector
            // 
            this.pDateSelector.ActualItemForeColor = System.Drawing.Color.LightBlue;
            this.pDateSelector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pDateSelector.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pDateSelector.BackColorOfCalendar = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pDateSelector.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pDateSelector.CalendarColorWindowFrame = System.Drawing.Color.FromArgb(31, 37, 44);
            this.pDateSelector.DatePickerSize = new System.Drawing.Size(14, 179);
            this.pDateSelector.DefaultTextColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pDateSelector.DropDownAlign = Resco.Controls.OutlookControls.LeftRightAligment.Center;
            this.pDateSelector.DropDownButtonWidth = 40;
            this.pDateSelector.DropDownColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pDateSelector.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.pDateSelector.ForeColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pDateSelector.Format = Resco.Controls.OutlookControls.DateTimePickerFormat.Date;
            this.pDateSelector.InvertedTextColor = System.Drawing.Color.WhiteSmoke;
            this.pDateSelector.Location = new System.Drawing.Point(3, 4);
            this.pDateSelector.Name = "pDateSelector";
            this.pDateSelector.ShowFocus = false;
            this.pDateSelector.ShowNone = false;
            this.pDateSelector.Size = new System.Drawing.Size(578, 48);
            this.pDateSelector.TabIndex = 32;
            this.pDateSelector.TimePickerSize = new System.Drawing.Size(14, 120);
            // 
            // pEVDELIXGrid
            // 
            this.pEVDELIXGrid.AllowResize = false;
            this.pEVDELIXGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pEVDELIXGrid.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.Fill;
            this.pEVDELIXGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pEVDELIXGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.pEVDELIXGrid.ColumnHeaderHeight = 35;
            this.pEVDELIXGrid.Columns.Add(ID);
            this.pEVDELIXGrid.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pEVDELIXGrid.ForeColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pEVDELIXGrid.FullRowSelect = true;
            this.pEVDELIXGrid.GridLineColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pEVDELIXGrid.HeaderBackColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pEVDELIXGrid.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.pEVDELIXGrid.HeaderForeColor = System.Drawing.Color.WhiteSmoke;
            this.pEVDELIXGrid.Location = new System.Drawing.Point(3, 58);
            this.pEVDELIXGrid.Name = "pEVDELIXGrid";
            this.pEVDELIXGrid.RowHeaderWidth = 35;
            this.pEVDELIXGrid.RowHeight = 35;
            this.pEVDELIXGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.pEVDELIXGrid.ScrollHeight = 30;
            this.pEVDELIXGrid.ScrollWidth = 30;
            this.pEVDELIXGrid.SelectionBackColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pEVDELIXGrid.SelectionForeColor = System.Drawing.Color.WhiteSmoke;
            this.pEVDELIXGrid.Size = new System.Drawing.Size(632, 334);
            this.pEVDELIXGrid.TabIndex = 35;
            this.pEVDELIXGrid.CellClick += new Resco.Controls.SmartGrid.CellClickHandler(this.pEVDELIXGrid_CellClick);
            // 
            // ID
            // 
            this.ID.Alignment = Resco.Controls.SmartGrid.Alignment.TopLeft;
            this.ID.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.Fill;
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Width = 630;
            // 
            // pSelect
            // 
            this.pSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pSelect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pSelect.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pSelect.FocusedBackColor = System.Drawing.SystemColors.Control;
            this.pSelect.FocusedBorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pSelect.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.pSelect.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pSelect.ImageDefault")));
            this.pSelect.Location = new System.Drawing.Point(587, 4);
            this.pSelect.Name = "pSelect";
            this.pSelect.PressedBackColor = System.Drawing.SystemColors.Menu;
            this.pSelect.PressedBorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pSelect.PressedForeColor = System.Drawing.SystemColors.MenuText;
            this.pSelect.Size = new System.Drawing.Size(48, 48);
            this.pSelect.TabIndex = 34;
            this.pSelect.VistaButtonInflate = new System.Drawing.Size(0, 0);
            this.pSelect.Click += new System.EventHandler(this.pSelect_Click);
            // 
            // pClose
            // 
            this.pClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pClose.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pClose.FocusedBackColor = System.Drawing.SystemColors.Control;
            this.pClose.FocusedBorderColor = System.Drawing.Color.WhiteSmoke;
            this.pClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.pClose.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pClose.ImageDefault")));
            this.pClose.Location = new System.Drawing.Point(587, 404);
            this.pClose.Name = "pClose";
            this.pClose.PressedBackColor = System.Drawing.SystemColors.Menu;
            this.pClose.PressedBorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pClose.PressedForeColor = System.Drawing.SystemColors.MenuText;
            this.pClose.Size = new System.Drawing.Size(48, 48);
            this.pClose.TabIndex = 29;
            this.pClose.VistaButtonInflate = new System.Drawing.Size(0, 0);
            this.pClose.Click += new System.EventHandler(this.pClose_Click);
            // 
            // pWait
            // 
            this.pWait.BorderColor = System.Drawing.Color.FromArgb(64, 108, 143);
            this.pWait.BorderStyle = Resco.Controls.RescoBorderStyle.FixedSingle;
            this.pWait.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.DropDown;
            this.pWait.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.pWait.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pWait.ImageDefault")));
            this.pWait.Location = new System.Drawing.Point(285, 181);
            this.pWait.Name = "pWait";
            this.pWait.Size = new System.Drawing.Size(80, 80);
            this.pWait.TabIndex = 36;
            this.pWait.Visible = false;
            // 
            // pPanel
            // 
            this.pPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pPanel.Controls.Add(this.pWait);
            this.pPanel.Controls.Add(this.pSelect);
            this.pPanel.Controls.Add(this.pDateSelector);
            this.pPanel.Controls.Add(this.pEVDELIXGrid);
            this.pPanel.Controls.Add(this.pClose);
            this.pPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel.Location = new System.Drawing.Point(0, 0);
            this.pPanel.Name = "pPanel";
            this.pPanel.Size = new System.Drawing.Size(638, 455);
            // 
            // ShowAllEVDELIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(638, 455);
            this.ControlBox = false;
            this.Controls.Add(this.pPanel);
            this.Name = "ShowAllEVDELIX";
            ((System.ComponentModel.ISupportInitialize)pSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize)pClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)pWait).EndInit();
            pPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #region Controls

        private System.ComponentModel.IContainer components;
        private Resco.Controls.OutlookControls.ImageButton pClose;
        private Resco.Controls.OutlookControls.TouchDateTimePicker pDateSelector;
        private Resco.Controls.OutlookControls.ImageButton pSelect;
        private Resco.Controls.SmartGrid.SmartGrid pEVDELIXGrid;
        private Resco.Controls.SmartGrid.Column ID;
        private Resco.Controls.OutlookControls.ImageButton pWait;
        private System.Windows.Forms.Panel pPanel;

        #endregion
    }
}
