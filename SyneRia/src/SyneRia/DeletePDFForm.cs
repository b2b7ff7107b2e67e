/*
 * Lists files in a CheckFilesPanel and lets the user delete either the checked ones or all listed
 * ones after a Yes/No confirmation. Both buttons go through delete(List), which shows a progress
 * bar, removes each path with delete(string), then reloads the panel and resets the buttons. When
 * Load returns false, both delete buttons are disabled. Otherwise "Delete sel" follows
 * ItemChecked, which is reported through ItemCheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.UIElements.Controls;
using Log;
using Resco.Controls.MessageBox;
using Resco.Core;


namespace SyneRia
{
    class DeletePDFForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private AdvUIControls.AdvUIElementPanelControl uiElementPanelControl;
        private Resco.UIElements.UIGridPanel uiGridPanel1;
        private AdvUIControls.AdvUICaption uiCaption;
        private CheckFilesPanel checkFilesPanel;
        private Resco.UIElements.UIProgressBar uiProgressBar;
        private Resco.UIElements.UIUniformGrid uiUniformGridCmd;
        private AccessLvl.AdvUIButton uiButtonClose;
        private AccessLvl.AdvUIButton uiButtonDelete;
        private AccessLvl.AdvUIButton uiButtonDeleteAll;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeletePDFForm));
            this.uiElementPanelControl = new AdvUIControls.AdvUIElementPanelControl();
            this.uiGridPanel1 = new Resco.UIElements.UIGridPanel();
            this.uiCaption = new AdvUIControls.AdvUICaption();
            this.checkFilesPanel = new SyneRia.CheckFilesPanel();
            this.uiProgressBar = new Resco.UIElements.UIProgressBar();
            this.uiUniformGridCmd = new Resco.UIElements.UIUniformGrid();
            this.uiButtonClose = new AccessLvl.AdvUIButton();
            this.uiButtonDelete = new AccessLvl.AdvUIButton();
            this.uiButtonDeleteAll = new AccessLvl.AdvUIButton();
            this.uiElementPanelControl.SuspendElementLayout();
            this.checkFilesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl
            // 
            this.uiElementPanelControl.AutoColors = true;
            this.uiElementPanelControl.BackgroundImageLayout = Resco.UIElements.ImageLayout.TopLeft;
            this.uiElementPanelControl.Children.Add(this.uiGridPanel1);
            this.uiElementPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl.Name = "uiElementPanelControl";
            this.uiElementPanelControl.Size = new System.Drawing.Size(640, 480);
            // 
            // uiGridPanel1
            // 
            this.uiGridPanel1.Children.Add(this.uiCaption, 0, 0);
            this.uiGridPanel1.Children.Add(this.checkFilesPanel, 0, 1);
            this.uiGridPanel1.Children.Add(this.uiProgressBar, 0, 2);
            this.uiGridPanel1.Children.Add(this.uiUniformGridCmd, 0, 3);
            this.uiGridPanel1.Columns.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 480);
            this.uiGridPanel1.Name = "uiGridPanel1";
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(40, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(100, Resco.UIElements.GridLineValueType.Percent, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(35, Resco.UIElements.GridLineValueType.Absolute, true));
            this.uiGridPanel1.Rows.Add(new Resco.UIElements.GridLinePosition(60, Resco.UIElements.GridLineValueType.Absolute, true));
            // 
            // uiCaption
            // 
            this.uiCaption.AutoColors = true;
            this.uiCaption.AutoSize = false;
            this.uiCaption.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.uiCaption.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 5, 5, 5, 5, 630, 30);
            this.uiCaption.Name = "uiCaption";
            this.uiCaption.Padding = new Resco.UIElements.Thickness(3);
            this.uiCaption.RoundedCornerRadius = 10;
            this.uiCaption.TabIndex = 8;
            this.uiCaption.Text = "Delete PDF";
            this.uiCaption.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // checkFilesPanel
            // 
            this.checkFilesPanel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 345);
            this.checkFilesPanel.Name = "checkFilesPanel";
            this.checkFilesPanel.TabIndex = 10;
            this.checkFilesPanel.ItemCheckedChanged += new System.EventHandler(this.checkFilesPanel_ItemCheckedChanged);
            // 
            // uiProgressBar
            // 
            this.uiProgressBar.BackColor = System.Drawing.Color.White;
            this.uiProgressBar.BorderThickness = 0;
            this.uiProgressBar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.uiProgressBar.ForeColor = System.Drawing.Color.Black;
            this.uiProgressBar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 2, 2, 2, 2, 636, 31);
            this.uiProgressBar.Name = "uiProgressBar";
            this.uiProgressBar.RoundedCornerRadius = 10;
            this.uiProgressBar.TabIndex = 11;
            this.uiProgressBar.TextFormat = "{0:P0}";
            this.uiProgressBar.Visible = false;
            // 
            // uiUniformGridCmd
            // 
            this.uiUniformGridCmd.Children.Add(this.uiButtonClose);
            this.uiUniformGridCmd.Children.Add(this.uiButtonDelete);
            this.uiUniformGridCmd.Children.Add(this.uiButtonDeleteAll);
            this.uiUniformGridCmd.Columns = 3;
            this.uiUniformGridCmd.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 640, 60);
            this.uiUniformGridCmd.Name = "uiUniformGridCmd";
            this.uiUniformGridCmd.Rows = 1;
            this.uiUniformGridCmd.TabIndex = 9;
            // 
            // uiButtonClose
            // 
            this.uiButtonClose.AutoColors = true;
            this.uiButtonClose.BorderThickness = 0;
            this.uiButtonClose.DisabledBackground.BorderThickness = 0;
            this.uiButtonClose.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonClose.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonClose.Image")));
            this.uiButtonClose.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.uiButtonClose.IsFocusable = false;
            this.uiButtonClose.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 213, 60);
            this.uiButtonClose.Name = "uiButtonClose";
            this.uiButtonClose.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonClose.RoundedCornerRadius = 10;
            this.uiButtonClose.TabIndex = 4;
            this.uiButtonClose.Text = "Close";
            this.uiButtonClose.TextImageSpacing = 5;
            this.uiButtonClose.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonClose_Click);
            // 
            // uiButtonDelete
            // 
            this.uiButtonDelete.AutoColors = true;
            this.uiButtonDelete.BorderThickness = 0;
            this.uiButtonDelete.DisabledBackground.BorderThickness = 0;
            this.uiButtonDelete.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDelete.DisabledImage.Image")));
            this.uiButtonDelete.Enabled = false;
            this.uiButtonDelete.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonDelete.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDelete.Image")));
            this.uiButtonDelete.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonDelete.IsFocusable = false;
            this.uiButtonDelete.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 213, 60);
            this.uiButtonDelete.Name = "uiButtonDelete";
            this.uiButtonDelete.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonDelete.RoundedCornerRadius = 10;
            this.uiButtonDelete.TabIndex = 4;
            this.uiButtonDelete.Text = "Delete sel";
            this.uiButtonDelete.TextImageSpacing = 5;
            this.uiButtonDelete.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDelete_Click);
            // 
            // uiButtonDeleteAll
            // 
            this.uiButtonDeleteAll.AutoColors = true;
            this.uiButtonDeleteAll.BorderThickness = 0;
            this.uiButtonDeleteAll.DisabledBackground.BorderThickness = 0;
            this.uiButtonDeleteAll.DisabledImage.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDeleteAll.DisabledImage.Image")));
            this.uiButtonDeleteAll.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
            this.uiButtonDeleteAll.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.uiButtonDeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("uiButtonDeleteAll.Image")));
            this.uiButtonDeleteAll.ImageTransparentColor = System.Drawing.Color.White;
            this.uiButtonDeleteAll.IsFocusable = false;
            this.uiButtonDeleteAll.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 213, 60);
            this.uiButtonDeleteAll.Name = "uiButtonDeleteAll";
            this.uiButtonDeleteAll.Padding = new Resco.UIElements.Thickness(3);
            this.uiButtonDeleteAll.RoundedCornerRadius = 10;
            this.uiButtonDeleteAll.TabIndex = 4;
            this.uiButtonDeleteAll.Text = "Delete all";
            this.uiButtonDeleteAll.TextImageSpacing = 5;
            this.uiButtonDeleteAll.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButtonDeleteAll_Click);
            // 
            // DeletePDFForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeletePDFForm";
            this.Text = "Delete PDF";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl.ResumeElementLayout(false);
            this.checkFilesPanel.ResumeLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DeletePDFForm()
        {
            InitializeComponent();
            initResources();
            // When Load returns false, neither delete button is usable. "Delete sel" also starts
            // disabled from the designer.
            if (!checkFilesPanel.Load())
            {
                uiButtonDeleteAll.Enabled = false;
                uiButtonDelete.Enabled = false;
            }
        }

        private void initResources()
        {
            this.uiButtonClose.Text = Resource.Resource.pBtnCancel;
            this.uiButtonDelete.Text = Resource.Resource.uiButtonDelete; ;
            this.uiButtonDeleteAll.Text = Resource.Resource.uiButtonDeleteAll;
            this.uiCaption.Text = Resource.Resource.uiCaptionDeletePDF;
        }

        private void uiButtonClose_Click(object sender, UIMouseEventArgs e)
        {
            this.Close();
        }

        private void uiButtonDelete_Click(object sender, UIMouseEventArgs e)
        {
            delete(checkFilesPanel.SelectedItems);
        }

        private void uiButtonDeleteAll_Click(object sender, UIMouseEventArgs e)
        {
            delete(checkFilesPanel.Items);
        }


        private void delete(List<string> items)
        {
            // Returns before any prompt, so a null list deletes nothing.
            if (items == null)
            {
                return;
            }

            // Captions for the two confirmation buttons.
            string[] oBtnMask = new string[] { Resource.Resource.txt_Yes, Resource.Resource.txt_No };
            MessageBoxEx.Settings = new MessageBoxSettings
            {
                TextFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Regular),
                TitleFont = new System.Drawing.Font("Tahoma", 18, System.Drawing.FontStyle.Bold)
            };

            // Anything other than confirmation aborts before any file is touched.
            if (MessageBoxEx.ShowYesCancel(Resource.Resource.txt_Delete, oBtnMask) == false)
            {
                return;
            }

            uiProgressBar.Value = 0;
            // One step per path. With 4 items, Value runs from 0 to 4.
            uiProgressBar.Maximum = items.Count;
            uiProgressBar.Visible = true;
            foreach (string x in items)
            {
                // The boolean result is ignored. Missing or undeletable files are skipped, but the
                // progress still advances.
                delete(x);
                uiProgressBar.Value += 1;
                // Forces a repaint inside the loop, since the deletions run synchronously on the
                // UI thread.
                uiProgressBar.Update();
            }
            uiProgressBar.Visible = false;
            // Reloads so the list matches the disk. "Delete sel" is disabled in both branches, so
            // the user must check items again.
            if (!checkFilesPanel.Load())
            {
                uiButtonDeleteAll.Enabled = false;
                uiButtonDelete.Enabled = false;
            }
            else
            {
                uiButtonDelete.Enabled = false;
            }

        }


        private void checkFilesPanel_ItemCheckedChanged(object sender, EventArgs e)
        {
            uiButtonDelete.Enabled = checkFilesPanel.ItemChecked;
        }



        /// <summary>
        /// Returns false when the path does not exist, or when File.Delete throws (the error is
        /// logged). Returns true only after a successful delete.
        /// </summary>
        private bool delete(string Path)
        {
            if (File.Exists(Path) == false)
            {
                return false;
            }
            try
            {
                File.Delete(Path);
            }
            catch (Exception e)
            {
                LogFile.StoreError(e);
                return false;
            }

            return true;
        }







    }


}
