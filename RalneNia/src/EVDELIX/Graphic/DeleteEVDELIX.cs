/*
 * Shows a dialog that lists the files returned by EVDELIXInfo.Instance.GetFileList whose date is
 * more than 180 days old, and lets the user call EVDELIXInfo.Instance.DeleteOldRecords after a
 * yes/no confirmation. The constructor sets the localized texts, fills the list through loadList
 * and disables Delete when nothing is listed. The Delete handler shows the wait image and progress
 * bar, runs the delete on the UI thread, then calls loadList again. pFileList is the state shared
 * between these steps, and it is rebuilt on every load. Dispose detaches the button and paint
 * handlers before it disposes the controls.
 */
#region Using directives

using AdvUIControls.Messagebox;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion


namespace EVDELIX.Graphic
{

    /// <summary>
    /// Dialog box to delete old evdelix records.
    /// </summary>
    internal class DeleteEVDELIX : System.Windows.Forms.Form
    {

        /// <summary>
        /// Holds the listed files in row order. It is null until loadList first runs, and only its
        /// Count is read in this class.
        /// </summary>
        List<EVDELIXFileInfo> pFileList;

        #region Constructors
        public DeleteEVDELIX()
        {
            // Must run before the try block, because every statement in the block uses controls
            // that it creates.
            InitializeComponent();
            try
            {
                this.btnDelete.Text = RalneNia.LanguageResources.Resource.msg_EVDELIX_DelEVDELIX;
                this.btnExit.Text = RalneNia.LanguageResources.Resource.msg_EVDELIX_ExitEVDELIX;
                // Templates[0].CellTemplates[0] is pHeader only while RowHeader is the first
                // template added and pHeader its first cell.
                this.pRecordsList.Templates[0].CellTemplates[0].CellSource.ConstantData = RalneNia.LanguageResources.Resource.msg_EVDELIX_HeaderEVDELIX;

                // Fills the list before the constructor returns, so the form opens already
                // populated.
                loadList();

                // pFileList is set by loadList, so this check must come after it. An empty list
                // leaves nothing to delete.
                if (pFileList.Count == 0)
                {
                    this.btnDelete.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the form still opens with whatever
                // state was set before the failure.
                Log.LogFile.ReportError(ex);
            }
        }
        #endregion

        #region Event handling

        /// <summary>
        /// The handlers are detached and each control is disposed on both paths, while components
        /// is disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Handlers are detached before the controls that raise them are disposed.
            this.pMainPanel.Paint -= new System.Windows.Forms.PaintEventHandler(this.pMainPanel_Paint);
            this.btnDelete.Click -= btnDelete_Click;
            this.btnExit.Click -= btnExit_Click;

            // Controls holds only pMainPanel, which InitializeComponent adds. Disposing a panel in
            // WinForms also disposes its child controls.
            foreach (var cmd in Controls)
            {
                ((System.ComponentModel.Component)cmd).Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Execute the delete event
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a Yes answer goes on. Any other result leaves the list and the buttons as they
            // were.
            if (YesNoMessage.ShowDialog(RalneNia.LanguageResources.Resource.msg_EVDELIX_ConfDeleteEVDELIX) == DialogResult.Yes)
            {
                // Repaints the form before the delete call runs on the UI thread and blocks it.
                base.Update();
                this.pWait.Visible = true;
                // Both buttons stay disabled while the delete runs, so Exit cannot close the form
                // mid-run and a second delete cannot start.
                this.btnDelete.Enabled = false;
                this.btnExit.Enabled = false;
                this.progressBar.Visible = true;
                try
                {
                    // The callee receives the progress bar so that it can drive it. If the call
                    // throws, the finally block restores the form, but loadList is skipped and the
                    // exception leaves the handler.
                    EVDELIXInfo.Instance.DeleteOldRecords(progressBar);
                }
                finally
                {
                    // This runs whether the delete succeeds or throws, so the wait image and
                    // progress bar never stay on screen and Exit becomes usable again.
                    this.pWait.Visible = false;
                    this.btnExit.Enabled = true;
                    this.progressBar.Visible = false;
                }
                // Reloads so that the list and pFileList show only the files still left.
                loadList();
                if (pFileList.Count == 0)
                {
                    this.btnDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Execute the exit event
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // This is the only way the user can close the form in this class, because
            // InitializeComponent sets ControlBox to false.
            this.Close();
        }

        /// <summary>
        /// Paint event for rectangle around main panel
        /// </summary>
        private void pMainPanel_Paint(object sender, PaintEventArgs e)
        {
            // Draw rectangle around panel
            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(64, 108, 143)), 0, 0, this.pMainPanel.Width - 1, this.pMainPanel.Height - 1);
        }

        /// <summary>
        /// Load file list and add to record list
        /// </summary>
        private void loadList()
        {
            // Clears the old rows and repaints before the file list is read.
            this.pRecordsList.DataRows.Clear();
            // Repaints the emptied list, so old rows do not stay visible while GetFileList runs.
            this.pRecordsList.Update();
            // The source is read again on every call, so files removed by the delete drop out of
            // the list.
            IEnumerable<EVDELIXFileInfo> files = EVDELIXInfo.Instance.GetFileList();
            // Counts the rows added so far, for example 0, 1 and 2 for three old files, which give
            // templates 1, 2 and 1.
            int i = 0;
            // pFileList is rebuilt on every load and holds the listed files in row order.
            pFileList = new List<EVDELIXFileInfo>();
            foreach (EVDELIXFileInfo file in files)
            {
                // Only files dated more than 180 days before now are listed: one 181 days old is
                // shown, one 179 days old is not.
                if (file.DateTime < DateTime.Now.Subtract(new TimeSpan(180, 0, 0, 0)))
                {
                    // The file and its row are added together, so row n of the list and
                    // pFileList[n] refer to the same file.
                    pFileList.Add(file);
                    // i % 2 + 1 gives 1, 2, 1, ... so rows alternate between RowTemplate and
                    // RowTemplate2, with index 0 kept for the header template. The six strings
                    // must stay in the order of CellSource.ColumnIndex 0 to 5.
                    this.pRecordsList.DataRows.Add(
                        new Resco.Controls.AdvancedList.Row(i % 2 + 1, 0, -1, -1, new string[] {
                                    RalneNia.LanguageResources.Resource.msg_EVDELIX_DateEVDELIX, file.DateTime.ToShortDateString(),
                                    RalneNia.LanguageResources.Resource.msg_EVDELIX_FromEVDELIX, file.From.ToString(),
                                    RalneNia.LanguageResources.Resource.msg_EVDELIX_ToEVDELIX, file.To.ToString() }));
                    // i counts only listed files, so skipped files do not break the alternation.
                    i++;
                }
            }
        }
        #endregion


        /// <summary>
        /// This method is called from the constructor to initialize all of
        /// the form's components.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteEVDELIX));
            this.pMainPanel = new System.Windows.Forms.Panel();
            this.progressBar = new Resco.Controls.ProgressBar.ProgressBar();
            this.btnExit = new Resco.Controls.OutlookControls.ImageButton();
            this.btnDelete = new Resco.Controls.OutlookControls.ImageButton();
            this.pWait = new Resco.Controls.OutlookControls.ImageButton();
            this.pRecordsList = new Resco.Controls.AdvancedList.AdvancedList();
            this.RowHeader = new Resco.Controls.AdvancedList.RowTemplate();
            this.pHeader = new Resco.Controls.AdvancedList.TextCell();
            this.RowTemplate = new Resco.Controls.AdvancedList.RowTemplate();
            this.pDateLabel = new Resco.Controls.AdvancedList.TextCell();
            this.pDate = new Resco.Controls.AdvancedList.TextCell();
            this.pFromLabel = new Resco.Controls.AdvancedList.TextCell();
            this.pFrom = new Resco.Controls.AdvancedList.TextCell();
            this.pToLabel = new Resco.Controls.AdvancedList.TextCell();
            this.pTo = new Resco.Controls.AdvancedList.TextCell();
            this.RowTemplate2 = new Resco.Controls.AdvancedList.RowTemplate();
            this.pDateLabel2 = new Resco.Controls.AdvancedList.TextCell();
            this.pDate2 = new Resco.Controls.AdvancedList.TextCell();
            this.pFromLabel2 = new Resco.Controls.AdvancedList.TextCell();
            this.pFrom2 = new Resco.Controls.AdvancedList.TextCell();
            this.pToLabel2 = new Resco.Controls.AdvancedList.TextCell();
            this.pTo2 = new Resco.Controls.AdvancedList.TextCell();
            this.RowTemplate3 = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell21 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell22 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell23 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell24 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell25 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell26 = new Resco.Controls.AdvancedList.TextCell();
            this.pMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWait)).BeginInit();
            this.SuspendLayout();
            // 
            // pMainPanel
            // 
            this.pMainPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pMainPanel.Controls.Add(this.progressBar);
            this.pMainPanel.Controls.Add(this.btnExit);
            this.pMainPanel.Controls.Add(this.btnDelete);
            this.pMainPanel.Controls.Add(this.pWait);
            this.pMainPanel.Controls.Add(this.pRecordsList);
            this.pMainPanel.Location = new System.Drawing.Point(0, 0);
            this.pMainPanel.Name = "pMainPanel";
            this.pMainPanel.Size = new System.Drawing.Size(350, 450);
            this.pMainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pMainPanel_Paint);
            // 
            // progressBar
            // 
            this.progressBar.BackgroundColor = System.Drawing.Color.LightGray;
            this.progressBar.BarBorderColor = System.Drawing.Color.SlateGray;
            this.progressBar.BarColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.progressBar.ForeColor = System.Drawing.Color.DimGray;
            this.progressBar.Location = new System.Drawing.Point(15, 341);
            this.progressBar.Name = "progressBar";
            this.progressBar.ShowText = true;
            this.progressBar.Size = new System.Drawing.Size(320, 20);
            this.progressBar.TabIndex = 42;
            this.progressBar.Text = "0%";
            this.progressBar.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnExit.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnExit.Location = new System.Drawing.Point(195, 382);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(100, 50);
            this.btnExit.TabIndex = 41;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnDelete.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.btnDelete.Location = new System.Drawing.Point(55, 382);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 50);
            this.btnDelete.TabIndex = 40;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pWait
            // 
            this.pWait.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pWait.BorderStyle = Resco.Controls.RescoBorderStyle.FixedSingle;
            this.pWait.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.ImageOnly;
            this.pWait.Font = new System.Drawing.Font("Tahoma", 9F);
            this.pWait.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pWait.ImageDefault")));
            this.pWait.Location = new System.Drawing.Point(135, 145);
            this.pWait.Name = "pWait";
            this.pWait.Size = new System.Drawing.Size(80, 80);
            this.pWait.TabIndex = 38;
            this.pWait.Visible = false;
            // 
            // pRecordsList
            // 
            this.pRecordsList.AutoSelectRow = false;
            this.pRecordsList.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pRecordsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRecordsList.DataRows.Clear();
            this.pRecordsList.HeaderRow = new Resco.Controls.AdvancedList.HeaderRow(((int)(0)), new string[0]);
            this.pRecordsList.Location = new System.Drawing.Point(15, 15);
            this.pRecordsList.Name = "pRecordsList";
            this.pRecordsList.ScrollbarWidth = 5;
            this.pRecordsList.SelectedTemplateIndex = 2;
            this.pRecordsList.SelectionMode = Resco.Controls.AdvancedList.SelectionMode.MultiExtended;
            this.pRecordsList.ShowHeader = true;
            this.pRecordsList.Size = new System.Drawing.Size(320, 320);
            this.pRecordsList.TabIndex = 0;
            this.pRecordsList.TemplateIndex = 3;
            this.pRecordsList.Templates.Add(this.RowHeader);
            this.pRecordsList.Templates.Add(this.RowTemplate);
            this.pRecordsList.Templates.Add(this.RowTemplate2);
            this.pRecordsList.Templates.Add(this.RowTemplate3);
            this.pRecordsList.TouchScrolling = true;
            // 
            // RowHeader
            // 
            this.RowHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.RowHeader.CellTemplates.Add(this.pHeader);
            this.RowHeader.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.RowHeader.Height = 30;
            this.RowHeader.Name = "RowHeader";
            // 
            // pHeader
            // 
            this.pHeader.Alignment = Resco.Controls.AdvancedList.Alignment.TopLeft;
            this.pHeader.CellSource.ConstantData = "Old EVDELIX";
            this.pHeader.DesignName = "pHeader";
            this.pHeader.Location = new System.Drawing.Point(0, 0);
            this.pHeader.Name = "Header";
            this.pHeader.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pHeader.SelectedForeColor = System.Drawing.Color.Transparent;
            this.pHeader.Size = new System.Drawing.Size(-1, 30);
            this.pHeader.TextFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            // 
            // RowTemplate
            // 
            this.RowTemplate.BackColor = System.Drawing.Color.White;
            this.RowTemplate.CellTemplates.Add(this.pDateLabel);
            this.RowTemplate.CellTemplates.Add(this.pDate);
            this.RowTemplate.CellTemplates.Add(this.pFromLabel);
            this.RowTemplate.CellTemplates.Add(this.pFrom);
            this.RowTemplate.CellTemplates.Add(this.pToLabel);
            this.RowTemplate.CellTemplates.Add(this.pTo);
            this.RowTemplate.ForeColor = System.Drawing.Color.Black;
            this.RowTemplate.Height = 50;
            this.RowTemplate.Name = "RowTemplate";
            // 
            // pDateLabel
            // 
            this.pDateLabel.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pDateLabel.CellSource.ColumnIndex = 0;
            this.pDateLabel.DesignName = "pDateLabel";
            this.pDateLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDateLabel.Location = new System.Drawing.Point(5, 5);
            this.pDateLabel.Name = "DateLabel";
            this.pDateLabel.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pDateLabel.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDateLabel.Size = new System.Drawing.Size(50, 20);
            this.pDateLabel.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // pDate
            // 
            this.pDate.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pDate.CellSource.ColumnIndex = 1;
            this.pDate.DesignName = "pDate";
            this.pDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDate.Location = new System.Drawing.Point(55, 5);
            this.pDate.Name = "Date";
            this.pDate.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pDate.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDate.Size = new System.Drawing.Size(235, 20);
            this.pDate.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // pFromLabel
            // 
            this.pFromLabel.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pFromLabel.CellSource.ColumnIndex = 2;
            this.pFromLabel.DesignName = "pFromLabel";
            this.pFromLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFromLabel.Location = new System.Drawing.Point(5, 25);
            this.pFromLabel.Name = "FromLabel";
            this.pFromLabel.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pFromLabel.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFromLabel.Size = new System.Drawing.Size(50, 20);
            this.pFromLabel.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // pFrom
            // 
            this.pFrom.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pFrom.CellSource.ColumnIndex = 3;
            this.pFrom.DesignName = "pFrom";
            this.pFrom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFrom.Location = new System.Drawing.Point(55, 25);
            this.pFrom.Name = "From";
            this.pFrom.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pFrom.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFrom.Size = new System.Drawing.Size(95, 20);
            this.pFrom.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // pToLabel
            // 
            this.pToLabel.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pToLabel.CellSource.ColumnIndex = 4;
            this.pToLabel.DesignName = "pToLabel";
            this.pToLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pToLabel.Location = new System.Drawing.Point(150, 25);
            this.pToLabel.Name = "ToLabel";
            this.pToLabel.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pToLabel.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pToLabel.Size = new System.Drawing.Size(45, 20);
            this.pToLabel.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // pTo
            // 
            this.pTo.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pTo.CellSource.ColumnIndex = 5;
            this.pTo.DesignName = "pTo";
            this.pTo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pTo.Location = new System.Drawing.Point(195, 25);
            this.pTo.Name = "To";
            this.pTo.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTo.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pTo.Size = new System.Drawing.Size(95, 20);
            this.pTo.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // RowTemplate2
            // 
            this.RowTemplate2.BackColor = System.Drawing.Color.AliceBlue;
            this.RowTemplate2.CellTemplates.Add(this.pDateLabel2);
            this.RowTemplate2.CellTemplates.Add(this.pDate2);
            this.RowTemplate2.CellTemplates.Add(this.pFromLabel2);
            this.RowTemplate2.CellTemplates.Add(this.pFrom2);
            this.RowTemplate2.CellTemplates.Add(this.pToLabel2);
            this.RowTemplate2.CellTemplates.Add(this.pTo2);
            this.RowTemplate2.ForeColor = System.Drawing.Color.Black;
            this.RowTemplate2.Height = 50;
            this.RowTemplate2.Name = "RowTemplate2";
            // 
            // pDateLabel2
            // 
            this.pDateLabel2.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pDateLabel2.CellSource.ColumnIndex = 0;
            this.pDateLabel2.DesignName = "pDateLabel2";
            this.pDateLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDateLabel2.Location = new System.Drawing.Point(5, 5);
            this.pDateLabel2.Name = "DateLabel2";
            this.pDateLabel2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pDateLabel2.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDateLabel2.Size = new System.Drawing.Size(50, 20);
            this.pDateLabel2.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // pDate2
            // 
            this.pDate2.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pDate2.CellSource.ColumnIndex = 1;
            this.pDate2.DesignName = "pDate2";
            this.pDate2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDate2.Location = new System.Drawing.Point(55, 5);
            this.pDate2.Name = "Date2";
            this.pDate2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pDate2.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pDate2.Size = new System.Drawing.Size(235, 20);
            this.pDate2.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // pFromLabel2
            // 
            this.pFromLabel2.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pFromLabel2.CellSource.ColumnIndex = 2;
            this.pFromLabel2.DesignName = "pFromLabel2";
            this.pFromLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFromLabel2.Location = new System.Drawing.Point(5, 25);
            this.pFromLabel2.Name = "FromLabel2";
            this.pFromLabel2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pFromLabel2.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFromLabel2.Size = new System.Drawing.Size(50, 20);
            this.pFromLabel2.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // pFrom2
            // 
            this.pFrom2.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pFrom2.CellSource.ColumnIndex = 3;
            this.pFrom2.DesignName = "pFrom2";
            this.pFrom2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFrom2.Location = new System.Drawing.Point(55, 25);
            this.pFrom2.Name = "From2";
            this.pFrom2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pFrom2.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pFrom2.Size = new System.Drawing.Size(95, 20);
            this.pFrom2.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // pToLabel2
            // 
            this.pToLabel2.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pToLabel2.CellSource.ColumnIndex = 4;
            this.pToLabel2.DesignName = "pToLabel2";
            this.pToLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pToLabel2.Location = new System.Drawing.Point(150, 25);
            this.pToLabel2.Name = "ToLabel2";
            this.pToLabel2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pToLabel2.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pToLabel2.Size = new System.Drawing.Size(45, 20);
            this.pToLabel2.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // pTo2
            // 
            this.pTo2.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.pTo2.CellSource.ColumnIndex = 5;
            this.pTo2.DesignName = "pTo2";
            this.pTo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pTo2.Location = new System.Drawing.Point(195, 25);
            this.pTo2.Name = "To2";
            this.pTo2.SelectedBackColor = System.Drawing.Color.Transparent;
            this.pTo2.SelectedForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(108)))), ((int)(((byte)(143)))));
            this.pTo2.Size = new System.Drawing.Size(95, 20);
            this.pTo2.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // RowTemplate3
            // 
            this.RowTemplate3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.RowTemplate3.CellTemplates.Add(this.textCell21);
            this.RowTemplate3.CellTemplates.Add(this.textCell22);
            this.RowTemplate3.CellTemplates.Add(this.textCell23);
            this.RowTemplate3.CellTemplates.Add(this.textCell24);
            this.RowTemplate3.CellTemplates.Add(this.textCell25);
            this.RowTemplate3.CellTemplates.Add(this.textCell26);
            this.RowTemplate3.ForeColor = System.Drawing.Color.Black;
            this.RowTemplate3.Height = 50;
            this.RowTemplate3.Name = "RowTemplate3";
            // 
            // textCell21
            // 
            this.textCell21.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.textCell21.CellSource.ColumnIndex = 0;
            this.textCell21.DesignName = "textCell21";
            this.textCell21.ForeColor = System.Drawing.Color.Gray;
            this.textCell21.Location = new System.Drawing.Point(5, 5);
            this.textCell21.Name = "DateLabel";
            this.textCell21.SelectedBackColor = System.Drawing.Color.Transparent;
            this.textCell21.SelectedForeColor = System.Drawing.Color.Gray;
            this.textCell21.Size = new System.Drawing.Size(50, 20);
            this.textCell21.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // textCell22
            // 
            this.textCell22.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.textCell22.CellSource.ColumnIndex = 1;
            this.textCell22.DesignName = "textCell22";
            this.textCell22.ForeColor = System.Drawing.Color.Gray;
            this.textCell22.Location = new System.Drawing.Point(55, 5);
            this.textCell22.Name = "Date";
            this.textCell22.SelectedBackColor = System.Drawing.Color.Transparent;
            this.textCell22.SelectedForeColor = System.Drawing.Color.Gray;
            this.textCell22.Size = new System.Drawing.Size(235, 20);
            this.textCell22.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // textCell23
            // 
            this.textCell23.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.textCell23.CellSource.ColumnIndex = 2;
            this.textCell23.DesignName = "textCell23";
            this.textCell23.ForeColor = System.Drawing.Color.Gray;
            this.textCell23.Location = new System.Drawing.Point(5, 25);
            this.textCell23.Name = "FromLabel";
            this.textCell23.SelectedBackColor = System.Drawing.Color.Transparent;
            this.textCell23.SelectedForeColor = System.Drawing.Color.Gray;
            this.textCell23.Size = new System.Drawing.Size(50, 20);
            this.textCell23.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // textCell24
            // 
            this.textCell24.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.textCell24.CellSource.ColumnIndex = 3;
            this.textCell24.DesignName = "textCell24";
            this.textCell24.ForeColor = System.Drawing.Color.Gray;
            this.textCell24.Location = new System.Drawing.Point(55, 25);
            this.textCell24.Name = "From";
            this.textCell24.SelectedBackColor = System.Drawing.Color.Transparent;
            this.textCell24.SelectedForeColor = System.Drawing.Color.Gray;
            this.textCell24.Size = new System.Drawing.Size(95, 20);
            this.textCell24.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // textCell25
            // 
            this.textCell25.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.textCell25.CellSource.ColumnIndex = 4;
            this.textCell25.DesignName = "textCell25";
            this.textCell25.ForeColor = System.Drawing.Color.Gray;
            this.textCell25.Location = new System.Drawing.Point(150, 25);
            this.textCell25.Name = "ToLabel";
            this.textCell25.SelectedBackColor = System.Drawing.Color.Transparent;
            this.textCell25.SelectedForeColor = System.Drawing.Color.Gray;
            this.textCell25.Size = new System.Drawing.Size(45, 20);
            this.textCell25.TextFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // textCell26
            // 
            this.textCell26.Alignment = Resco.Controls.AdvancedList.Alignment.TopCenter;
            this.textCell26.CellSource.ColumnIndex = 5;
            this.textCell26.DesignName = "textCell26";
            this.textCell26.ForeColor = System.Drawing.Color.Gray;
            this.textCell26.Location = new System.Drawing.Point(195, 25);
            this.textCell26.Name = "To";
            this.textCell26.SelectedBackColor = System.Drawing.Color.Transparent;
            this.textCell26.SelectedForeColor = System.Drawing.Color.Gray;
            this.textCell26.Size = new System.Drawing.Size(95, 20);
            this.textCell26.TextFont = new System.Drawing.Font("Tahoma", 9.75F);
            // 
            // DeleteEVDELIX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(350, 450);
            this.ControlBox = false;
            this.Controls.Add(this.pMainPanel);
            this.Name = "DeleteEVDELIX";
            this.pMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pWait)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Dispose calls this only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pMainPanel;

        /// <summary>
        /// An image-only button used as a busy indicator. It is hidden except while
        /// DeleteOldRecords runs.
        /// </summary>
        private Resco.Controls.OutlookControls.ImageButton pWait;
        /// <summary>
        /// Its Templates are, in order: the header, two alternating data templates, and
        /// RowTemplate3. InitializeComponent sets TemplateIndex to 3 and SelectedTemplateIndex to
        /// 2.
        /// </summary>
        private Resco.Controls.AdvancedList.AdvancedList pRecordsList;
        private Resco.Controls.OutlookControls.ImageButton btnExit;
        private Resco.Controls.OutlookControls.ImageButton btnDelete;

        private Resco.Controls.AdvancedList.RowTemplate RowHeader;
        private Resco.Controls.AdvancedList.TextCell pHeader;

        /// <summary>
        /// RowTemplate and RowTemplate2 share the same six cells, positions and ColumnIndex values.
        /// Only their BackColor differs, White and AliceBlue, which gives the striped rows.
        /// </summary>
        private Resco.Controls.AdvancedList.RowTemplate RowTemplate;
        private Resco.Controls.AdvancedList.TextCell pDateLabel;
        private Resco.Controls.AdvancedList.TextCell pDate;
        private Resco.Controls.AdvancedList.TextCell pFromLabel;
        private Resco.Controls.AdvancedList.TextCell pFrom;
        private Resco.Controls.AdvancedList.TextCell pToLabel;
        private Resco.Controls.AdvancedList.TextCell pTo;
        private Resco.Controls.AdvancedList.RowTemplate RowTemplate2;
        private Resco.Controls.AdvancedList.TextCell pDateLabel2;
        private Resco.Controls.AdvancedList.TextCell pDate2;
        private Resco.Controls.AdvancedList.TextCell pFromLabel2;
        private Resco.Controls.AdvancedList.TextCell pFrom2;
        private Resco.Controls.AdvancedList.TextCell pToLabel2;
        private Resco.Controls.AdvancedList.TextCell pTo2;
        /// <summary>
        /// Has the same cell layout as the data templates, but gray text on WhiteSmoke. loadList
        /// never picks index 3 for a row.
        /// </summary>
        private Resco.Controls.AdvancedList.RowTemplate RowTemplate3;
        private Resco.Controls.AdvancedList.TextCell textCell21;
        private Resco.Controls.AdvancedList.TextCell textCell22;
        private Resco.Controls.AdvancedList.TextCell textCell23;
        private Resco.Controls.AdvancedList.TextCell textCell24;
        private Resco.Controls.AdvancedList.TextCell textCell25;
        private Resco.Controls.AdvancedList.TextCell textCell26;
        /// <summary>
        /// Starts hidden with the text "0%" and is shown only for the duration of the delete call.
        /// </summary>
        private Resco.Controls.ProgressBar.ProgressBar progressBar;
    }
}
