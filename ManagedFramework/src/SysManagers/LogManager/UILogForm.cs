/*
 * A full-screen form that shows two log files, one per tab. It lets the user reload the log on the
 * selected tab, delete it, or copy it to the folder chosen in the folder list. Every action
 * branches on the tab panel's selected index: 0 is the LogFilePath log and 1 the
 * NativeFrameworkLOGPath log.
 */
using System;
using System.Windows.Forms; 
using Resco.UIElements; 
using AccessLvl;
using AdvUIControls;
using Path;
using ManagedFramework.Logger;
using ManagedFramework.Localization.Resources;
using Resource = ManagedFramework.Localization.Resources.Resource;

namespace ManagedFramework.SysManagers.LogManager
{
	internal partial class UILogForm : System.Windows.Forms.Form
	{
		#region Costruttore

		public UILogForm()
		{
			InitializeComponent();
			initResources();
			// Only the first tab is filled here; the second tab's box stays empty until the tab is
			// selected or refreshed.
			uiTextBoxMF.Text = LogMng.ReadLog(Path.EnvironmentInfo.Instance.LogFilePath);
		}

		private void initResources()
		{
			// Localized texts replace the designer texts, so the back button shows the cancel
			// caption.
			this.uiButtonBack.Text = Resource.pBtnCancel;
			this.uiButtonExportLog.Text = Resource.uiButtonExportLog;
			this.uiButtonRefreshLog.Text = Resource.uiButtonRefreshLog;
			this.uiButtonResetLog.Text = Resource.uiButtonResetLog;
			this.uiTabPageMF.Text = Resource.uiTabPageMF;
			this.uiTabPageNF.Text = Resource.uiTabPageNF;
		}
		#endregion

		private void uiButtonBack_Click(object sender, UIMouseEventArgs e)
		{
			this.Close();
		}

		private void uiTabPanel_SelectedIndexChanged(object sender, EventArgs e)
		{
			updateLogTXT();
		}

		private void updateLogTXT()
		{
			// Any index other than 0 or 1 leaves both boxes unchanged.
			switch (this.uiTabPanel.SelectedIndex)
			{
				case 0:
					uiTextBoxMF.Text = LogMng.ReadLog(Path.EnvironmentInfo.Instance.LogFilePath);
					break;

				case 1:
					// Bare "\n" breaks are turned into "\r\n" pairs before display.
					uiTextBoxNF.Text = LogMng.ReadLog(Path.EnvironmentInfo.Instance.NativeFrameworkLOGPath).Replace("\n","\r\n");
					break;
			}
		}

		private void uiButtonRefreshLog_Click(object sender, UIMouseEventArgs e)
		{
			updateLogTXT();
		}

		private void uiButtonResetLog_Click(object sender, UIMouseEventArgs e)
		{
			// The tab index goes straight to DeleteLog, so it must use the same 0/1 numbering; the
			// view reloads only when it reports success.
			if (LogMng.DeleteLog(this.uiTabPanel.SelectedIndex))
				updateLogTXT();
		}

		private void uiButtonExportLog_Click(object sender, UIMouseEventArgs e)
		{
			switch (this.uiTabPanel.SelectedIndex)
			{
				case 0:
					LogMng.ExportFile(Path.EnvironmentInfo.Instance.LogFilePath, uiFolderList.CurrentRoot);
					break;

				case 1:
					LogMng.ExportFile(Path.EnvironmentInfo.Instance.NativeFrameworkLOGPath, uiFolderList.CurrentRoot);
					break;
			}
		}
	}
}
