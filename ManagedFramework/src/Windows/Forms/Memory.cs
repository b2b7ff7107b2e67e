/*
 * Dialog that shows system memory use as a pie chart of free versus used percentage plus two text
 * lines with byte counts. The constructor fills these once from TaskManager figures, and the OK
 * button closes the form.
 */
using System.Drawing;
using System.Runtime;
using System.ComponentModel;
using System.Windows.Forms;
using TaskManager;
using Resco.Controls.CompactChart;
using Resco.Controls.DetailView;

namespace ManagedFramework.Windows.Forms
{
    class Memory : AdvForm
    {
        private System.ComponentModel.IContainer components;
        private Resco.Controls.CompactChart.CompactChart compactChart1;
        private AdvButton pBtnEsc;
        private Resco.Controls.DetailView.DetailView detailView1;
        private Resco.Controls.DetailView.ItemTextBox itemFree;
        private Resco.Controls.DetailView.ItemTextBox itemUsed;
        private Resco.Controls.DetailView.Item item1;
        
        public Memory()
        {
            InitializeComponent();

            int memoryLoad = System.Convert.ToInt32(TaskManager.TaskManager.MemoryLoad);
            // Percentages come from the memory load figure and byte counts from total and
            // available physical memory, e.g. a load of 37 gives 63 percent free and 37 used.
            int freeMem = 100 - memoryLoad;
            uint totalPhys = System.Convert.ToUInt32(TaskManager.TaskManager.TotalPhys);
            uint availPhys = System.Convert.ToUInt32(TaskManager.TaskManager.AvailPhys);
            uint usedPhys = totalPhys - availPhys;
            
            ((SeriesByData)this.compactChart1.Series["Free"]).Values = new double[] { freeMem };
            ((SeriesByData)this.compactChart1.Series["Used"]).Values = new double[] { memoryLoad };
            
            // The text lines pair byte counts with the percentages. The chart series are fetched
            // by the names Free and Used set in InitializeComponent and receive only the
            // percentages.
            this.itemFree.Text = Utility.Instance.GetLocalizableText("ManagedFramework.msg_FreeMemory") + " " + availPhys.ToString() + " byte " + freeMem.ToString() + "%";
            this.itemUsed.Text = Utility.Instance.GetLocalizableText("ManagedFramework.msg_UsedMemory") + " " + usedPhys.ToString() + " byte " + memoryLoad.ToString() + "%";
        }

        private void pBtnEsc_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Teardown of the button, chart and detail view runs whether or not disposing is true.
            // The click handler is detached, and chart series and detail items are cleared before
            // each control is disposed.
            pBtnEsc.Click -= new System.EventHandler(this.pBtnEsc_Click);
            pBtnEsc.Dispose();
            this.compactChart1.Series.Clear();
            this.compactChart1.Dispose();

            detailView1.Items.Clear();
            detailView1.Dispose();

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Resco.Controls.CompactChart.SeriesByData seriesByData1 = new Resco.Controls.CompactChart.SeriesByData();
            Resco.Controls.CompactChart.SeriesByData seriesByData2 = new Resco.Controls.CompactChart.SeriesByData();
            this.compactChart1 = new Resco.Controls.CompactChart.CompactChart();
            this.pBtnEsc = new AdvButton();
            ((System.ComponentModel.ISupportInitialize)(this.pBtnEsc)).BeginInit();
            this.detailView1 = new Resco.Controls.DetailView.DetailView();
            this.itemFree = new Resco.Controls.DetailView.ItemTextBox();
            this.item1 = new Resco.Controls.DetailView.Item();
            this.itemUsed = new Resco.Controls.DetailView.ItemTextBox();
            this.SuspendLayout();
            // 
            // compactChart1
            // 
            this.compactChart1.BackColor = System.Drawing.SystemColors.Desktop;
            this.compactChart1.BarChart.MainAxis.CrossingValue = 0.5;
            this.compactChart1.CandleStickChart.MainAxis.CrossingValue = 0.5;
            this.compactChart1.ChartType = Resco.Controls.CompactChart.ChartType.PieChart;
            this.compactChart1.Location = new System.Drawing.Point(64, 101);
            this.compactChart1.Name = "compactChart1";
            this.compactChart1.PieChart.XSeriesName = "Free";
            seriesByData1.Capacity = 1;
            seriesByData1.Color = System.Drawing.Color.Fuchsia;
            seriesByData1.Name = "Free";
            seriesByData1.Values = new double[] {
                        50D};
            seriesByData2.Capacity = 1;
            seriesByData2.Color = System.Drawing.Color.Blue;
            seriesByData2.Name = "Used";
            seriesByData2.Values = new double[] {
                        50D};
            this.compactChart1.Series.Add(seriesByData1);
            this.compactChart1.Series.Add(seriesByData2);
            this.compactChart1.Size = new System.Drawing.Size(276, 231);
            this.compactChart1.TabIndex = 0;
            // 
            // pBtnEsc
            // 
            this.pBtnEsc.AccessLevel = ManagedFramework.ConfigurationSystem.AccessLevelEnum.BASE;
            this.pBtnEsc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pBtnEsc.BackColor = System.Drawing.SystemColors.Control;
            this.pBtnEsc.BorderColor = System.Drawing.SystemColors.InactiveBorder;
            this.pBtnEsc.ClickTime = 0;
            this.pBtnEsc.FocusedBackColor = System.Drawing.SystemColors.Control;
            this.pBtnEsc.FocusedBorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pBtnEsc.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.pBtnEsc.LocalizableImageDefault = "ManagedFramework.Ok";
            this.pBtnEsc.LocalizableImageDisabled = null;
            this.pBtnEsc.LocalizableImagePressed = null;
            this.pBtnEsc.LocalizableText = null;
            this.pBtnEsc.Location = new System.Drawing.Point(352, 342);
            this.pBtnEsc.Name = "pBtnEsc";
            this.pBtnEsc.PressedBackColor = System.Drawing.SystemColors.Highlight;
            this.pBtnEsc.PressedBorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pBtnEsc.PressedForeColor = System.Drawing.SystemColors.HighlightText;
            this.pBtnEsc.Size = new System.Drawing.Size(50, 50);
            this.pBtnEsc.TabIndex = 6;
            this.pBtnEsc.VistaButtonInflate = new System.Drawing.Size(-1, -1);
            this.pBtnEsc.Click += new System.EventHandler(this.pBtnEsc_Click);
            // 
            // detailView1
            // 
            this.detailView1.BackColor = System.Drawing.SystemColors.Desktop;
            this.detailView1.Enabled = false;
            this.detailView1.Items.Add(this.itemFree);
            this.detailView1.Items.Add(this.item1);
            this.detailView1.Items.Add(this.itemUsed);
            this.detailView1.Location = new System.Drawing.Point(3, 9);
            this.detailView1.Name = "detailView1";
            this.detailView1.Size = new System.Drawing.Size(399, 90);
            this.detailView1.TabIndex = 7;
            // 
            // itemFree
            // 
            this.itemFree.Height = 40;
            this.itemFree.ItemBorder = Resco.Controls.DetailView.ItemBorder.Box;
            this.itemFree.LabelBackColor = System.Drawing.Color.Magenta;
            this.itemFree.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
            this.itemFree.Name = "itemFree";
            this.itemFree.TextBackColor = System.Drawing.Color.Magenta;
            this.itemFree.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            // 
            // item1
            // 
            this.item1.Enabled = false;
            this.item1.Height = 5;
            this.item1.ItemBorder = Resco.Controls.DetailView.ItemBorder.Box;
            this.item1.Name = "item1";
            // 
            // itemUsed
            // 
            this.itemUsed.Height = 40;
            this.itemUsed.ItemBorder = Resco.Controls.DetailView.ItemBorder.Box;
            this.itemUsed.LabelBackColor = System.Drawing.Color.Blue;
            this.itemUsed.LineAlign = Resco.Controls.DetailView.VerticalAlignment.Middle;
            this.itemUsed.Name = "itemUsed";
            this.itemUsed.TextBackColor = System.Drawing.Color.Blue;
            this.itemUsed.TextFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            // 
            // Memory
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.Centered = true;
            this.ClientSize = new System.Drawing.Size(405, 395);
            this.ControlBox = false;
            this.Controls.Add(this.detailView1);
            this.Controls.Add(this.pBtnEsc);
            this.Controls.Add(this.compactChart1);
            this.LocalizableText = "ManagedFramework.msg_MemorySystem";
            this.Name = "Memory";
            this.Text = "Memory";
            ((System.ComponentModel.ISupportInitialize)(this.pBtnEsc)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
