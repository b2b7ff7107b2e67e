/*
 * Copies files from the file list in checkFilesPanel into the folder selected in memoryDevices:
 * either the checked files or every listed file. The Copy and Copy all buttons are enabled or
 * disabled again after each checkbox change, each device change and each finished batch. Files are
 * copied one at a time, and the progress bar counts the files that have been handled.
 */
using System;
using Path;
using System.IO;
using System.Collections.Generic;
using Resco.Controls.MessageBox;

namespace SyneRia
{
	internal partial class CopyPDFForm : System.Windows.Forms.Form
	{
		public CopyPDFForm()
		{
			InitializeComponent();
            initResources();
            checkFilesPanel.Load();
            memoryDevices.Init(false);
		}

        private void initResources()
        {
            uiButtonClose.Text = Resource.Resource.pBtnCancel;
            uiButtonCopy.Text = Resource.Resource.uiButtonCopy;
            uiButtonCopyAll.Text = Resource.Resource.uiButtonCopyAll;
            uiCaption.Text = Resource.Resource.uiCaptionCopyPdf;
        }

        private void uiButtonClose_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            Close();
        }

        private void uiButtonCopy_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            copy(checkFilesPanel.SelectedItems);
        }

        private void uiButtonCopyAll_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            copy(checkFilesPanel.Items);
        }

        private void copy(List<string> items)
        {
            // show progress bar
            uiProgressBar.Value = 0;
            // The bar advances by one per file, so four items show 25%, 50%, 75% and 100% through
            // the "{0:P0}" format. With an empty list the loop is skipped.
            uiProgressBar.Maximum = items.Count;
            uiProgressBar.Visible = true;
            // main loop
            foreach (string item in items)
            {
                // The destination is read again for each item. The result is ignored, so skipped
                // or failed files still advance the bar.
                copy(item, memoryDevices.SelectedPath);

                // progress bar
                uiProgressBar.Value ++;
                // Update is called so the bar redraws while this loop keeps the UI thread busy.
                uiProgressBar.Update();
            }

            // finish
            uiProgressBar.Visible = false;
            checkButtonCopy();
            checkButtonCopyAll();
        }

        private bool copy(string source, string dest)
        {
            // A missing source is skipped without asking the user.
            if (!File.Exists(source)) return false;

            FileInfo fi = new FileInfo(source);
            // The folder and file name are joined with a backslash, e.g. "E:\out" and
            // "C:\in\x.pdf" give "E:\out\x.pdf".
            string path = dest + @"\" + fi.Name;

            if (File.Exists(path))
            {
                string[] lst = { Resource.Resource.txt_Yes, Resource.Resource.txt_No };
                MessageBoxEx.Settings = new MessageBoxSettings()
                {
                    TextFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular),
                    TitleFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold),
                };

                // Index 1 is "No", which keeps the existing file. "Yes" (0) or a null result from
                // a dismissed box falls through and overwrites.
                int? idx = MessageBoxEx.ShowList(Resource.Resource.txt_FileAlreadyExistsOverwrite, null, lst);
                if (idx == 1) return true;
            }

            try
            {
                File.Copy(source, path, true);
            }
            catch (Exception ex)
            {
                // Copy failures are logged and reported as false instead of being thrown.
                Log.LogFile.StoreError(ex);
                return false;
            }

            return true;
        }

        private void checkFilesPanel_ItemCheckedChanged(object sender, EventArgs e)
        {
            checkButtonCopy();
            checkButtonCopyAll();
        }

        private void memoryDevices_Clicked(MemoryDevices.MemoryDevicesPanel.Buttons buttonClick)
        {
            checkButtonCopy();
            checkButtonCopyAll();   
        }


        private void checkButtonCopyAll()
        {
            // Copy all needs only a selected device, not a checked file.
            if (memoryDevices.SelectedItem != MemoryDevices.MemoryDevicesPanel.Buttons.NONE)
            {
                uiButtonCopyAll.Enabled = true;
            }
            else
            {
                uiButtonCopyAll.Enabled = false;
            }
        }

        private void checkButtonCopy()
        {
            if (memoryDevices.SelectedItem != MemoryDevices.MemoryDevicesPanel.Buttons.NONE && checkFilesPanel.ItemChecked)
            {
                uiButtonCopy.Enabled = true;
            }
            else
            {
                uiButtonCopy.Enabled = false;
            }
        }

	}
}
