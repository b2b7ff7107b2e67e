/*
 * Shows a configuration log as a header list and a detail grid, and lets the user filter and print
 * it. The constructor binds the list cells and grid columns to ConfigurationLogger column names,
 * loads both tables once, sorts the headers newest first and numbers them. Selecting a header
 * filters the detail view to that header's rows, and the check box limits the header view to rows
 * tagged TagMetro. PrintConfigLog asks which rows to print and passes the tables to
 * ConfigurationLogger.PrintLog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Resco.Controls.AdvancedList;
using Resco.Controls.MessageBox;
using Resco.Controls.SmartGrid;
namespace RalneNia.Graphic
{
	partial class ConfigLogPanel : UserControl
	{
		DataTable pHeaderTable;
		DataTable pDetailTable;

		/// <summary>
		/// Print choices, whose order gives the indices PrintConfigLog checks: 0 only metro, 1 all,
		/// 2 abort.
		/// </summary>
		string[] pPrintOptions;

		public ConfigLogPanel()
		{
			InitializeComponent();

			pCellNr.CellSource.ColumnName			= MetroLog.ConfigurationLogger.ColNameRowNr;
			pCellComponent.CellSource.ColumnName	= "Component";
			pCellDateTime.CellSource.ColumnName		= MetroLog.ConfigurationLogger.ColNameDateTime;
			pCellInstnce.CellSource.ColumnName		= "Instance";
			pCellOperation.CellSource.ColumnName	= MetroLog.ConfigurationLogger.ColNameOperation;
			pCellUser.CellSource.ColumnName			= MetroLog.ConfigurationLogger.ColNameUser;
			pCellMetro.CellSource.ColumnName		= MetroLog.ConfigurationLogger.ColNameMetro;

			pCellSelComponent.CellSource.ColumnName = "Component";
			pCellSelDateTime.CellSource.ColumnName	= MetroLog.ConfigurationLogger.ColNameDateTime;
			pCellSelInstnce.CellSource.ColumnName	= "Instance";
			pCellSelOperation.CellSource.ColumnName = MetroLog.ConfigurationLogger.ColNameOperation;
			pCellSelUser.CellSource.ColumnName		= MetroLog.ConfigurationLogger.ColNameUser;
			pCellSelNr.CellSource.ColumnName		= MetroLog.ConfigurationLogger.ColNameRowNr;
			pCellSelMetro.CellSource.ColumnName		= MetroLog.ConfigurationLogger.ColNameMetro;

			pColCurrent.DataMember					= MetroLog.ConfigurationLogger.ColNameCurrent;
			pColMetro.DataMember					= MetroLog.ConfigurationLogger.ColNameMetro;
			pColOriginal.DataMember					= MetroLog.ConfigurationLogger.ColNameOriginal;
			pColParameter.DataMember				= MetroLog.ConfigurationLogger.ColNameParameter;

			pPrintOptions							= new string[] { 
														LanguageResources.Resource.st_PrintOnlyMetro,
														LanguageResources.Resource.st_PrintAll,
														LanguageResources.Resource.st_Abort
													};

			MetroLog.ConfigurationLogger.PopulateLogDataset(out pHeaderTable, out pDetailTable);

			int lCurIdx=1;
			// ToTable copies the sorted view into a new table, so the row-number loop numbers rows
			// in display order, giving the newest entry 1. From here pHeaderTable refers to that
			// copy.
			pHeaderTable.DefaultView.Sort = MetroLog.ConfigurationLogger.ColNameDateTime + " DESC";
			pHeaderTable = pHeaderTable.DefaultView.ToTable();
			foreach(DataRow lRow in pHeaderTable.Rows)
			{
				lRow[MetroLog.ConfigurationLogger.ColNameRowNr] = lCurIdx;
				lCurIdx++;
			}

			pListHeader.DataSource = pHeaderTable;
			pGrdDetail.DataSource = pDetailTable;

			// Set filter for detail table to hide all details at start up
			pDetailTable.DefaultView.RowFilter = MetroLog.ConfigurationLogger.ColNameDetailHeaderId + " = 0";
		}

		private void pListHeader_ActiveRowChanged(object sender, EventArgs e)
		{
			// No selected row, or a null header id, leaves the current detail filter in place.
			if (pListHeader.SelectedRow != null && pListHeader.SelectedRow[MetroLog.ConfigurationLogger.ColNameHeaderId] != null)
			{
				pGrdDetail.ActivateCell(0, 0);
				// The filter is built from the header id's text, so a header id of 7 shows only
				// detail rows whose detail header id equals 7.
				pDetailTable.DefaultView.RowFilter = MetroLog.ConfigurationLogger.ColNameDetailHeaderId + " = " + pListHeader.SelectedRow[MetroLog.ConfigurationLogger.ColNameHeaderId].ToString();
			}
		}

		private void pCheckMetro_CheckedChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (pLblCheckMetro.Checked)
			{
				pHeaderTable.DefaultView.RowFilter	= MetroLog.ConfigurationLogger.ColNameMetro + " = " + MetroLog.ConfigurationLogger.TagMetro;
			}
			else
			{
				// An empty filter shows every header row again.
				pHeaderTable.DefaultView.RowFilter	= "";
			}
			pListHeader.ActiveRowIndex				= pListHeader.TopRowIndex;

			Cursor.Current = Cursors.Default;
		}

		internal void PrintConfigLog()
		{
			try
			{
				// The returned index points into pPrintOptions; null returns without printing.
				int? lSel	= MessageBoxEx.ShowList(LanguageResources.Resource.msg_SelectPrintType, "", pPrintOptions);

				if (lSel == null)
					return;
				else if (lSel == 2) // Abort
					return;
				else if (lSel == 0) // Only Metro
				{
					// Clone copies only the schema. The loop reads pHeaderTable.Rows directly, so
					// the check box filter does not affect what is printed.
					DataTable lTableHeader = pHeaderTable.Clone();
					foreach (DataRow lRow in pHeaderTable.Rows)
					{
						if (lRow[MetroLog.ConfigurationLogger.ColNameMetro].ToString() == MetroLog.ConfigurationLogger.TagMetro)
						{
							lTableHeader.ImportRow(lRow);
						}
					}

					MetroLog.ConfigurationLogger.PrintLog(lTableHeader, pDetailTable);
				}
				else if (lSel == 1)	// Print all
					MetroLog.ConfigurationLogger.PrintLog(pHeaderTable, pDetailTable);
			}
			catch (Exception lEx)
			{
				// Errors are logged and not rethrown, so a failed print leaves the panel open and
				// usable.
				Log.LogFile.ReportError(lEx);
			}
		}
	}
}
