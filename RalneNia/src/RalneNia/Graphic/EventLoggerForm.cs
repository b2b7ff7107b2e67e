/*
 * Full-screen form that hosts the configuration log panel, with buttons that close the form or
 * call the panel's PrintConfigLog.
 */
using System;
using System.Windows.Forms;
namespace RalneNia.Graphic
{
	partial class EventLoggerForm:Form
	{
		public EventLoggerForm()
		{
			InitializeComponent();
		}

		private void pBtnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnPrint_Click(object sender, EventArgs e)
		{
			configLogPanel1.PrintConfigLog();
		}
	}
}
