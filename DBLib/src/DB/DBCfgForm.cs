/*
 * Edits the database connection settings held in DBCfgDbManager.DBCfgDbMgr.Configuration through a
 * four-page touch form. Once the form is placed in a parent, Init loads that configuration object
 * and makes it the page panel's data context, so the bound controls read and write it directly.
 * Init also fills the storage path list. Choosing a connection type on page 0 stores its index and
 * moves to that type's page, and the side arrows return to page 0. Save writes the object back
 * through Update, while Close first asks the user when the object reports changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Messagebox;
using DBLib.Localization;
using DesignPatterns;
using Path;
using Resco.UIElements;
using Resco.UIElements.Controls;
namespace DBLib.DB
{
	internal class DBCfgForm : Form
	{
		private IContainer components;

		private AdvUIElementPanelControl uiElementPanelControl;

		private UIGridPanel uiGridPanel7;

		private AdvUILabel uiLabelCaption;

		private UIUniformGrid uiUniformGridCmd;

		private AdvUIButton uiButtonExit;

		private AdvUIButton uiButtonSave;

		private UIPagePanel uiPagePanel;

		private UIGridPanel uiGridPanel1;

		private UIGridPanel uiGridPanelParameters1;

		private AdvUILabel uiLabelConnection;

		private AdvUIComboBox uiComboBoxDBType;

		private AdvUIButton uiButtonNextPage;

		private UIGridPanel uiGridPanel2;

		private UIGridPanel uiGridPanel3;

		private AdvUILabel uiLabelPath;

		private AdvUIComboBox uiComboPath;

		private AdvUIButton uiButtonDBMaintenance;

		private AdvUIButton advUIButton1;

		private UIGridPanel uiGridPanel4;

		private AdvUIButton uiButtonPreviousPage;

		private UIGridPanel uiGridPanelParameters2;

		private AdvUITextBox uiTextBoxPassword;

		private UITextBoxButton uiTextBoxButton3;

		private AdvUILabel uiLabelDataSource;

		private AdvUILabel uiLabelPassword;

		private AdvUITextBox uiTextBoxUserId;

		private UITextBoxButton uiTextBoxButton4;

		private AdvUITextBox uiTextBoxDataSource;

		private UITextBoxButton uiTextBoxButton2;

		private AdvUILabel uiLabelInitialCatalog;

		private AdvUITextBox uiTextBoxInitialCatalog;

		private UITextBoxButton uiTextBoxButton1;

		private AdvUILabel uiLabelUserId;

		private AdvUIButton btnTest;

		private UIGridPanel uiGridPanel5;

		private AdvUIButton advUIButton2;

		private UIGridPanel uiGridPanel6;

		private AdvUILabel uiLabelRemoteDS;

		/// <summary>
		/// Bound to param_DataSource like uiTextBoxDataSource, so the PC and Remote pages edit one
		/// shared value.
		/// </summary>
		private AdvUITextBox uiTextBoxRemoteGarbefenDataSource;

		private UITextBoxButton uiTextBoxButton6;

		/// <summary>
		/// Caption text captured in Init before the page counter is appended, so later updates
		/// rebuild from the bare caption instead of stacking counters.
		/// </summary>
		private string pCaption;

		/// <summary>
		/// Configuration object being edited; it is null until Init runs, and the element bindings
		/// write into it as the user types or selects.
		/// </summary>
		private DBCfg pItem;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The page panel's children, in order, become pages 0 to 3. Page 0 holds the connection
		/// type and a next arrow, page 1 the DB path combo and maintenance button, page 2 the SQL
		/// Server fields and Test button, and page 3 the remote data source. Pages 1 to 3 each have
		/// an arrow wired to uiButtonPreviousPage_Click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DBCfgForm));
			uiElementPanelControl = new AdvUIElementPanelControl();
			uiGridPanel7 = new UIGridPanel();
			uiLabelCaption = new AdvUILabel();
			uiUniformGridCmd = new UIUniformGrid();
			uiButtonExit = new AdvUIButton();
			uiButtonSave = new AdvUIButton();
			uiPagePanel = new UIPagePanel();
			uiGridPanel1 = new UIGridPanel();
			uiGridPanelParameters1 = new UIGridPanel();
			uiLabelConnection = new AdvUILabel();
			uiComboBoxDBType = new AdvUIComboBox();
			uiButtonNextPage = new AdvUIButton();
			uiGridPanel2 = new UIGridPanel();
			uiGridPanel3 = new UIGridPanel();
			uiLabelPath = new AdvUILabel();
			uiComboPath = new AdvUIComboBox();
			uiButtonDBMaintenance = new AdvUIButton();
			advUIButton1 = new AdvUIButton();
			uiGridPanel4 = new UIGridPanel();
			uiButtonPreviousPage = new AdvUIButton();
			uiGridPanelParameters2 = new UIGridPanel();
			uiTextBoxPassword = new AdvUITextBox();
			uiTextBoxButton3 = new UITextBoxButton();
			uiLabelDataSource = new AdvUILabel();
			uiLabelPassword = new AdvUILabel();
			uiTextBoxUserId = new AdvUITextBox();
			uiTextBoxButton4 = new UITextBoxButton();
			uiTextBoxDataSource = new AdvUITextBox();
			uiTextBoxButton2 = new UITextBoxButton();
			uiLabelInitialCatalog = new AdvUILabel();
			uiTextBoxInitialCatalog = new AdvUITextBox();
			uiTextBoxButton1 = new UITextBoxButton();
			uiLabelUserId = new AdvUILabel();
			btnTest = new AdvUIButton();
			uiGridPanel5 = new UIGridPanel();
			advUIButton2 = new AdvUIButton();
			uiGridPanel6 = new UIGridPanel();
			uiLabelRemoteDS = new AdvUILabel();
			uiTextBoxRemoteGarbefenDataSource = new AdvUITextBox();
			uiTextBoxButton6 = new UITextBoxButton();
			((UIElementControl)(object)uiElementPanelControl).SuspendElementLayout();
			((Control)this).SuspendLayout();
			uiElementPanelControl.AutoColors = true;
			((UIElementControl)(object)uiElementPanelControl).BackgroundImageLayout = (Resco.UIElements.ImageLayout)2;
			((UIElementPanelControl)(object)uiElementPanelControl).Children.Add((UIElement)(object)uiGridPanel7);
			((Control)(object)uiElementPanelControl).Dock = DockStyle.Fill;
			((Control)(object)uiElementPanelControl).Name = "uiElementPanelControl";
			((Control)(object)uiElementPanelControl).Size = new Size(640, 480);
			uiGridPanel7.Children.Add((UIElement)(object)uiLabelCaption, 0, 0);
			uiGridPanel7.Children.Add((UIElement)(object)uiUniformGridCmd, 0, 2);
			uiGridPanel7.Children.Add((UIElement)(object)uiPagePanel, 0, 1);
			uiGridPanel7.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel7).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 480);
			((UIElement)(object)uiGridPanel7).Name = "uiGridPanel7";
			uiGridPanel7.Rows.Add(new GridLinePosition(50.0, (GridLineValueType)1, true));
			uiGridPanel7.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel7.Rows.Add(new GridLinePosition(60.0, (GridLineValueType)1, true));
			uiLabelCaption.AutoColors = true;
			((UIElement)(object)uiLabelCaption).AutoSize = false;
			((UIControl)(object)uiLabelCaption).Font = new Font("Tahoma", 16f, FontStyle.Bold);
			((UIElement)(object)uiLabelCaption).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 50);
			((UIElement)(object)uiLabelCaption).Name = "uiLabelCaption";
			((UIControl)(object)uiLabelCaption).Text = "Database";
			((UIControl)(object)uiLabelCaption).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelCaption).TextPadding = new Thickness(10, 0, 0, 0);
			((UIPanel)(object)uiUniformGridCmd).Children.Add((UIElement)(object)uiButtonExit);
			((UIPanel)(object)uiUniformGridCmd).Children.Add((UIElement)(object)uiButtonSave);
			((UIElement)(object)uiUniformGridCmd).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 60);
			((UIElement)(object)uiUniformGridCmd).Name = "uiUniformGridCmd";
			uiUniformGridCmd.Rows = 1;
			((UIElement)(object)uiUniformGridCmd).TabIndex = 1;
			uiButtonExit.AutoColors = true;
			((UIElement)(object)uiButtonExit).BorderThickness = 0;
			((UIElement)(object)uiButtonExit).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)uiButtonExit).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiButtonExit).ForeColor = Color.FromArgb(0, 0, 0);
			((UILabel)(object)uiButtonExit).Image = (Image)componentResourceManager.GetObject("uiButtonExit.Image");
			((UILabel)(object)uiButtonExit).ImageTransparentColor = Color.Fuchsia;
			((UIElement)(object)uiButtonExit).IsFocusable = false;
			((UIElement)(object)uiButtonExit).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 320, 60);
			((UIElement)(object)uiButtonExit).Name = "uiButtonExit";
			((UIElement)(object)uiButtonExit).RoundedCornerRadius = 10;
			((UIControl)(object)uiButtonExit).Text = "Close";
			((UILabel)(object)uiButtonExit).TextImageSpacing = 5;
			((UIElement)(object)uiButtonExit).Click += uiButtonExit_Click;
			uiButtonSave.AutoColors = true;
			((UIElement)(object)uiButtonSave).BorderThickness = 0;
			((UIElement)(object)uiButtonSave).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)uiButtonSave).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiButtonSave).ForeColor = Color.FromArgb(0, 0, 0);
			((UILabel)(object)uiButtonSave).Image = (Image)componentResourceManager.GetObject("uiButtonSave.Image");
			((UILabel)(object)uiButtonSave).ImageTransparentColor = Color.Fuchsia;
			((UIElement)(object)uiButtonSave).IsFocusable = false;
			((UIElement)(object)uiButtonSave).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 320, 60);
			((UIElement)(object)uiButtonSave).Name = "uiButtonSave";
			((UIElement)(object)uiButtonSave).RoundedCornerRadius = 10;
			((UIElement)(object)uiButtonSave).TabIndex = 1;
			((UIControl)(object)uiButtonSave).Text = "Save and exit";
			((UILabel)(object)uiButtonSave).TextImageSpacing = 5;
			((UIElement)(object)uiButtonSave).Click += uiButtonSave_Click;
			((UIPanel)(object)uiPagePanel).Children.Add((UIElement)(object)uiGridPanel1);
			((UIPanel)(object)uiPagePanel).Children.Add((UIElement)(object)uiGridPanel2);
			((UIPanel)(object)uiPagePanel).Children.Add((UIElement)(object)uiGridPanel4);
			((UIPanel)(object)uiPagePanel).Children.Add((UIElement)(object)uiGridPanel5);
			((UIScrollView)(object)uiPagePanel).EnableScroll = false;
			((UIControl)(object)uiPagePanel).Font = new Font("Tahoma", 14f, FontStyle.Bold);
			((UIElement)(object)uiPagePanel).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 5, 0, 5, 640, 360);
			((UIElement)(object)uiPagePanel).Name = "uiPagePanel";
			((UIElement)(object)uiPagePanel).Padding = new Thickness(0);
			((UIScrollView)(object)uiPagePanel).ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
			((UIElement)(object)uiPagePanel).TabIndex = 1;
			uiGridPanel1.Children.Add((UIElement)(object)uiGridPanelParameters1, 0, 0);
			uiGridPanel1.Children.Add((UIElement)(object)uiButtonNextPage, 1, 0);
			uiGridPanel1.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel1.Columns.Add(new GridLinePosition(60.0, (GridLineValueType)1, true));
			((UIElement)(object)uiGridPanel1).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 360);
			((UIElement)(object)uiGridPanel1).Name = "uiGridPanel1";
			uiGridPanel1.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel1).TabIndex = 3;
			uiGridPanelParameters1.CellPadding = new Thickness(2);
			uiGridPanelParameters1.Children.Add((UIElement)(object)uiLabelConnection, 0, 0);
			uiGridPanelParameters1.Children.Add((UIElement)(object)uiComboBoxDBType, 1, 0);
			uiGridPanelParameters1.Columns.Add(new GridLinePosition(70.0, (GridLineValueType)0, true));
			uiGridPanelParameters1.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanelParameters1).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 580, 360);
			((UIElement)(object)uiGridPanelParameters1).Name = "uiGridPanelParameters1";
			uiGridPanelParameters1.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters1.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters1.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters1.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanelParameters1).TabIndex = 2;
			uiLabelConnection.AutoColors = true;
			((UIElement)(object)uiLabelConnection).AutoSize = false;
			((UIControl)(object)uiLabelConnection).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelConnection).IsHitTestVisible = true;
			((UIElement)(object)uiLabelConnection).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 234, 86);
			((UIElement)(object)uiLabelConnection).Name = "uiLabelConnection";
			((UIElement)(object)uiLabelConnection).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelConnection).TabIndex = 11;
			((UIControl)(object)uiLabelConnection).Text = "Connection";
			((UIControl)(object)uiLabelConnection).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelConnection).TextPadding = new Thickness(5);
			((UIElement)(object)((UIBaseComboBox)uiComboBoxDBType).ArrowElement).BorderColor = Color.Black;
			((UIBaseComboBox)uiComboBoxDBType).ArrowElement.TriangleColor = Color.Black;
			uiComboBoxDBType.AutoColors = true;
			((UIElement)(object)uiComboBoxDBType).BorderColor = Color.Black;
			((UIElement)(object)uiComboBoxDBType).BorderThickness = 0;
			((UIControl)(object)uiComboBoxDBType).DataBindings.Add(new ElementBinding("SelectedIndex", (object)"param_Remote", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiComboBoxDBType).ForeColor = Color.FromArgb(0, 0, 0);
			((UIElement)(object)uiComboBoxDBType).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 337, 86);
			((UIElement)(object)uiComboBoxDBType).Name = "uiComboBoxDBType";
			((UIElement)(object)uiComboBoxDBType).Padding = new Thickness(10, 0, 0, 0);
			((UIElement)(object)uiComboBoxDBType).RoundedCornerRadius = 3;
			((UIComboBox)(object)uiComboBoxDBType).StringData = new string[3] { "Local", "Remote", "PC" };
			((UIElement)(object)uiComboBoxDBType).TabIndex = 15;
			((UIControl)(object)uiComboBoxDBType).Text = "Local";
			uiButtonNextPage.AutoColors = true;
			((UIElement)(object)uiButtonNextPage).BorderThickness = 0;
			((UIElement)(object)uiButtonNextPage).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)uiButtonNextPage).ForeColor = Color.FromArgb(0, 0, 0);
			((UILabel)(object)uiButtonNextPage).Image = (Image)componentResourceManager.GetObject("uiButtonNextPage.Image");
			((UILabel)(object)uiButtonNextPage).ImageTransparentColor = Color.Fuchsia;
			((UIElement)(object)uiButtonNextPage).IsFocusable = false;
			((UIElement)(object)uiButtonNextPage).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 1, 1, 1, 1, 58, 358);
			((UIElement)(object)uiButtonNextPage).Name = "uiButtonNextPage";
			((UIElement)(object)uiButtonNextPage).RoundedCornerRadius = 10;
			((UIElement)(object)uiButtonNextPage).TabIndex = 1;
			((UILabel)(object)uiButtonNextPage).TextImageRelation = (Resco.UIElements.TextImageRelation)3;
			((UIElement)(object)uiButtonNextPage).Click += uiButtonNextPage_Click;
			uiGridPanel2.Children.Add((UIElement)(object)uiGridPanel3, 1, 0);
			uiGridPanel2.Children.Add((UIElement)(object)advUIButton1, 0, 0);
			uiGridPanel2.Columns.Add(new GridLinePosition(60.0, (GridLineValueType)1, true));
			uiGridPanel2.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel2).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 360);
			((UIElement)(object)uiGridPanel2).Name = "uiGridPanel2";
			uiGridPanel2.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel2).TabIndex = 3;
			uiGridPanel3.CellPadding = new Thickness(2);
			uiGridPanel3.Children.Add((UIElement)(object)uiLabelPath, 0, 0);
			uiGridPanel3.Children.Add((UIElement)(object)uiComboPath, 1, 0);
			uiGridPanel3.Children.Add((UIElement)(object)uiButtonDBMaintenance, 1, 1);
			uiGridPanel3.Columns.Add(new GridLinePosition(70.0, (GridLineValueType)0, true));
			uiGridPanel3.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel3).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 580, 360);
			((UIElement)(object)uiGridPanel3).Name = "uiGridPanel3";
			uiGridPanel3.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel3.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel3.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel3.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel3).TabIndex = 2;
			uiLabelPath.AutoColors = true;
			((UIElement)(object)uiLabelPath).AutoSize = false;
			((UIControl)(object)uiLabelPath).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelPath).IsHitTestVisible = true;
			((UIElement)(object)uiLabelPath).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 234, 86);
			((UIElement)(object)uiLabelPath).Name = "uiLabelPath";
			((UIElement)(object)uiLabelPath).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelPath).TabIndex = 11;
			((UIControl)(object)uiLabelPath).Text = "DB path";
			((UIControl)(object)uiLabelPath).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelPath).TextPadding = new Thickness(10, 0, 0, 0);
			((UIElement)(object)((UIBaseComboBox)uiComboPath).ArrowElement).BorderColor = Color.Black;
			((UIBaseComboBox)uiComboPath).ArrowElement.TriangleColor = Color.Black;
			uiComboPath.AutoColors = true;
			((UIElement)(object)uiComboPath).BorderColor = Color.Black;
			((UIElement)(object)uiComboPath).BorderThickness = 0;
			((UIControl)(object)uiComboPath).DataBindings.Add(new ElementBinding("SelectedItem", (object)"Path", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiComboPath).ForeColor = Color.FromArgb(0, 0, 0);
			((UIElement)(object)uiComboPath).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 337, 86);
			((UIElement)(object)uiComboPath).Name = "uiComboPath";
			((UIElement)(object)uiComboPath).Padding = new Thickness(10, 0, 0, 0);
			((UIElement)(object)uiComboPath).RoundedCornerRadius = 3;
			((UIComboBox)(object)uiComboPath).StringData = new string[3] { "Local", "Remote", "PC" };
			((UIElement)(object)uiComboPath).TabIndex = 15;
			((UIControl)(object)uiComboPath).Text = "Local";
			((UIElement)(object)uiButtonDBMaintenance).BackColor = Color.Gray;
			((UIElement)(object)uiButtonDBMaintenance).BorderColor = Color.DimGray;
			((UIElement)(object)uiButtonDBMaintenance).BorderThickness = 2;
			((UIElement)(object)uiButtonDBMaintenance).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)uiButtonDBMaintenance).Font = new Font("Tahoma", 16f, FontStyle.Bold);
			((UIControl)(object)uiButtonDBMaintenance).ForeColor = Color.Orange;
			((UIElement)(object)uiButtonDBMaintenance).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 3, 3, 3, 3, 331, 80);
			((UIElement)(object)uiButtonDBMaintenance).Name = "uiButtonDBMaintenance";
			((UIElement)(object)uiButtonDBMaintenance).RoundedCornerRadius = 3;
			((UIElement)(object)uiButtonDBMaintenance).TabIndex = 16;
			((UIControl)(object)uiButtonDBMaintenance).Text = "Database Maintenance";
			((UIElement)(object)uiButtonDBMaintenance).Click += uiButtonDBMaintenance_Click;
			advUIButton1.AutoColors = true;
			((UIElement)(object)advUIButton1).BorderThickness = 0;
			((UIElement)(object)advUIButton1).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)advUIButton1).ForeColor = Color.FromArgb(0, 0, 0);
			((UILabel)(object)advUIButton1).Image = (Image)componentResourceManager.GetObject("advUIButton1.Image");
			((UILabel)(object)advUIButton1).ImageTransparentColor = Color.Fuchsia;
			((UIElement)(object)advUIButton1).IsFocusable = false;
			((UIElement)(object)advUIButton1).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 1, 1, 1, 1, 58, 358);
			((UIElement)(object)advUIButton1).Name = "advUIButton1";
			((UIElement)(object)advUIButton1).RoundedCornerRadius = 10;
			((UIElement)(object)advUIButton1).TabIndex = 2;
			((UILabel)(object)advUIButton1).TextImageRelation = (Resco.UIElements.TextImageRelation)3;
			((UIElement)(object)advUIButton1).Click += uiButtonPreviousPage_Click;
			uiGridPanel4.Children.Add((UIElement)(object)uiButtonPreviousPage, 0, 0);
			uiGridPanel4.Children.Add((UIElement)(object)uiGridPanelParameters2, 1, 0);
			uiGridPanel4.Columns.Add(new GridLinePosition(60.0, (GridLineValueType)1, true));
			uiGridPanel4.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel4).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 360);
			((UIElement)(object)uiGridPanel4).Name = "uiGridPanel4";
			uiGridPanel4.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel4).TabIndex = 4;
			uiButtonPreviousPage.AutoColors = true;
			((UIElement)(object)uiButtonPreviousPage).BorderThickness = 0;
			((UIElement)(object)uiButtonPreviousPage).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)uiButtonPreviousPage).ForeColor = Color.FromArgb(0, 0, 0);
			((UILabel)(object)uiButtonPreviousPage).Image = (Image)componentResourceManager.GetObject("uiButtonPreviousPage.Image");
			((UILabel)(object)uiButtonPreviousPage).ImageTransparentColor = Color.Fuchsia;
			((UIElement)(object)uiButtonPreviousPage).IsFocusable = false;
			((UIElement)(object)uiButtonPreviousPage).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 1, 1, 1, 1, 58, 358);
			((UIElement)(object)uiButtonPreviousPage).Name = "uiButtonPreviousPage";
			((UIElement)(object)uiButtonPreviousPage).RoundedCornerRadius = 10;
			((UIElement)(object)uiButtonPreviousPage).TabIndex = 2;
			((UILabel)(object)uiButtonPreviousPage).TextImageRelation = (Resco.UIElements.TextImageRelation)3;
			((UIElement)(object)uiButtonPreviousPage).Click += uiButtonPreviousPage_Click;
			uiGridPanelParameters2.CellPadding = new Thickness(2);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiTextBoxPassword, 1, 3);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiLabelDataSource, 0, 0);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiLabelPassword, 0, 3);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiTextBoxUserId, 1, 2);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiTextBoxDataSource, 1, 0);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiLabelInitialCatalog, 0, 1);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiTextBoxInitialCatalog, 1, 1);
			uiGridPanelParameters2.Children.Add((UIElement)(object)uiLabelUserId, 0, 2);
			uiGridPanelParameters2.Children.Add((UIElement)(object)btnTest, 1, 4);
			uiGridPanelParameters2.Columns.Add(new GridLinePosition(80.0, (GridLineValueType)0, true));
			uiGridPanelParameters2.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanelParameters2).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 580, 360);
			((UIElement)(object)uiGridPanelParameters2).Name = "uiGridPanelParameters2";
			uiGridPanelParameters2.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters2.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters2.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters2.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanelParameters2.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanelParameters2).TabIndex = 2;
			uiTextBoxPassword.AutoColors = true;
			((UIElement)(object)uiTextBoxPassword).BorderThickness = 0;
			((UITextBox)(object)uiTextBoxPassword).Buttons.Add(uiTextBoxButton3);
			((UIControl)(object)uiTextBoxPassword).DataBindings.Add(new ElementBinding("Text", (object)"param_Password", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiTextBoxPassword).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiTextBoxPassword).ForeColor = Color.FromArgb(0, 0, 0);
			uiTextBoxPassword.KeyboardPosition = (AdvUITextBox.KeyboardPositionEnum)0;
			((UIElement)(object)uiTextBoxPassword).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 318, 68);
			((UITextBox)(object)uiTextBoxPassword).MaxLength = 30;
			((UIElement)(object)uiTextBoxPassword).Name = "uiTextBoxPassword";
			((UIElement)(object)uiTextBoxPassword).Padding = new Thickness(5, 3, 5, 3);
			((UITextBox)(object)uiTextBoxPassword).PasswordChar = '*';
			((UIElement)(object)uiTextBoxPassword).RoundedCornerRadius = 3;
			((UIElement)(object)uiTextBoxPassword).TabIndex = 14;
			uiTextBoxButton3.Action = (TextBoxAction)1;
			((UIElement)(object)uiTextBoxButton3).BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton3).BorderThickness = 0;
			((UIElement)(object)uiTextBoxButton3).HorizontalAlignment = (HAlignment)2;
			((UIElement)(object)uiTextBoxButton3).Name = "uiTextBoxButton3";
			((UIButton)(object)uiTextBoxButton3).PressedBackground.BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton3).Size = new Size(50, 50);
			((UILabel)(object)uiTextBoxButton3).StateIcon = (StateIcon)2;
			uiTextBoxButton3.VisibleMode = (UITextBoxButtonVisibleMode)1;
			uiLabelDataSource.AutoColors = true;
			((UIElement)(object)uiLabelDataSource).AutoSize = false;
			((UIControl)(object)uiLabelDataSource).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelDataSource).IsHitTestVisible = true;
			((UIElement)(object)uiLabelDataSource).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 253, 68);
			((UIElement)(object)uiLabelDataSource).Name = "uiLabelDataSource";
			((UIElement)(object)uiLabelDataSource).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelDataSource).TabIndex = 13;
			((UIControl)(object)uiLabelDataSource).Text = "Data source";
			((UIControl)(object)uiLabelDataSource).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelDataSource).TextPadding = new Thickness(5);
			uiLabelPassword.AutoColors = true;
			((UIElement)(object)uiLabelPassword).AutoSize = false;
			((UIControl)(object)uiLabelPassword).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelPassword).IsHitTestVisible = true;
			((UIElement)(object)uiLabelPassword).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 253, 68);
			((UIElement)(object)uiLabelPassword).Name = "uiLabelPassword";
			((UIElement)(object)uiLabelPassword).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelPassword).TabIndex = 15;
			((UIControl)(object)uiLabelPassword).Text = "Password";
			((UIControl)(object)uiLabelPassword).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelPassword).TextPadding = new Thickness(5);
			uiTextBoxUserId.AutoColors = true;
			((UIElement)(object)uiTextBoxUserId).BorderThickness = 0;
			((UITextBox)(object)uiTextBoxUserId).Buttons.Add(uiTextBoxButton4);
			((UIControl)(object)uiTextBoxUserId).DataBindings.Add(new ElementBinding("Text", (object)"param_UserId", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiTextBoxUserId).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiTextBoxUserId).ForeColor = Color.FromArgb(0, 0, 0);
			((UIElement)(object)uiTextBoxUserId).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 318, 68);
			((UITextBox)(object)uiTextBoxUserId).MaxLength = 30;
			((UIElement)(object)uiTextBoxUserId).Name = "uiTextBoxUserId";
			((UIElement)(object)uiTextBoxUserId).Padding = new Thickness(5, 3, 5, 3);
			((UIElement)(object)uiTextBoxUserId).RoundedCornerRadius = 3;
			((UIElement)(object)uiTextBoxUserId).TabIndex = 14;
			uiTextBoxButton4.Action = (TextBoxAction)1;
			((UIElement)(object)uiTextBoxButton4).BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton4).BorderThickness = 0;
			((UIElement)(object)uiTextBoxButton4).HorizontalAlignment = (HAlignment)2;
			((UIElement)(object)uiTextBoxButton4).Name = "uiTextBoxButton4";
			((UIButton)(object)uiTextBoxButton4).PressedBackground.BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton4).Size = new Size(50, 50);
			((UILabel)(object)uiTextBoxButton4).StateIcon = (StateIcon)2;
			uiTextBoxButton4.VisibleMode = (UITextBoxButtonVisibleMode)1;
			uiTextBoxDataSource.AutoColors = true;
			((UIElement)(object)uiTextBoxDataSource).BorderThickness = 0;
			((UITextBox)(object)uiTextBoxDataSource).Buttons.Add(uiTextBoxButton2);
			((UIControl)(object)uiTextBoxDataSource).DataBindings.Add(new ElementBinding("Text", (object)"param_DataSource", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiTextBoxDataSource).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiTextBoxDataSource).ForeColor = Color.FromArgb(0, 0, 0);
			((UIElement)(object)uiTextBoxDataSource).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 318, 68);
			((UITextBox)(object)uiTextBoxDataSource).MaxLength = 30;
			((UIElement)(object)uiTextBoxDataSource).Name = "uiTextBoxDataSource";
			((UIElement)(object)uiTextBoxDataSource).Padding = new Thickness(5, 3, 5, 3);
			((UIElement)(object)uiTextBoxDataSource).RoundedCornerRadius = 3;
			((UIElement)(object)uiTextBoxDataSource).TabIndex = 14;
			uiTextBoxButton2.Action = (TextBoxAction)1;
			((UIElement)(object)uiTextBoxButton2).BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton2).BorderThickness = 0;
			((UIElement)(object)uiTextBoxButton2).HorizontalAlignment = (HAlignment)2;
			((UIElement)(object)uiTextBoxButton2).Name = "uiTextBoxButton2";
			((UIButton)(object)uiTextBoxButton2).PressedBackground.BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton2).Size = new Size(50, 50);
			((UILabel)(object)uiTextBoxButton2).StateIcon = (StateIcon)2;
			uiTextBoxButton2.VisibleMode = (UITextBoxButtonVisibleMode)1;
			uiLabelInitialCatalog.AutoColors = true;
			((UIElement)(object)uiLabelInitialCatalog).AutoSize = false;
			((UIControl)(object)uiLabelInitialCatalog).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelInitialCatalog).IsHitTestVisible = true;
			((UIElement)(object)uiLabelInitialCatalog).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 253, 68);
			((UIElement)(object)uiLabelInitialCatalog).Name = "uiLabelInitialCatalog";
			((UIElement)(object)uiLabelInitialCatalog).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelInitialCatalog).TabIndex = 11;
			((UIControl)(object)uiLabelInitialCatalog).Text = "Initial catalog";
			((UIControl)(object)uiLabelInitialCatalog).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelInitialCatalog).TextPadding = new Thickness(5);
			uiTextBoxInitialCatalog.AutoColors = true;
			((UIElement)(object)uiTextBoxInitialCatalog).BorderThickness = 0;
			((UITextBox)(object)uiTextBoxInitialCatalog).Buttons.Add(uiTextBoxButton1);
			((UIControl)(object)uiTextBoxInitialCatalog).DataBindings.Add(new ElementBinding("Text", (object)"param_InitCatalog", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiTextBoxInitialCatalog).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiTextBoxInitialCatalog).ForeColor = Color.FromArgb(0, 0, 0);
			((UIElement)(object)uiTextBoxInitialCatalog).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 318, 68);
			((UITextBox)(object)uiTextBoxInitialCatalog).MaxLength = 30;
			((UIElement)(object)uiTextBoxInitialCatalog).Name = "uiTextBoxInitialCatalog";
			((UIElement)(object)uiTextBoxInitialCatalog).Padding = new Thickness(5, 3, 5, 3);
			((UIElement)(object)uiTextBoxInitialCatalog).RoundedCornerRadius = 3;
			((UIElement)(object)uiTextBoxInitialCatalog).TabIndex = 14;
			uiTextBoxButton1.Action = (TextBoxAction)1;
			((UIElement)(object)uiTextBoxButton1).BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton1).BorderThickness = 0;
			((UIElement)(object)uiTextBoxButton1).HorizontalAlignment = (HAlignment)2;
			((UIElement)(object)uiTextBoxButton1).Name = "uiTextBoxButton1";
			((UIButton)(object)uiTextBoxButton1).PressedBackground.BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton1).Size = new Size(50, 50);
			((UILabel)(object)uiTextBoxButton1).StateIcon = (StateIcon)2;
			uiTextBoxButton1.VisibleMode = (UITextBoxButtonVisibleMode)1;
			uiLabelUserId.AutoColors = true;
			((UIElement)(object)uiLabelUserId).AutoSize = false;
			((UIControl)(object)uiLabelUserId).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelUserId).IsHitTestVisible = true;
			((UIElement)(object)uiLabelUserId).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 253, 68);
			((UIElement)(object)uiLabelUserId).Name = "uiLabelUserId";
			((UIElement)(object)uiLabelUserId).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelUserId).TabIndex = 14;
			((UIControl)(object)uiLabelUserId).Text = "User ID";
			((UIControl)(object)uiLabelUserId).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelUserId).TextPadding = new Thickness(5);
			((UIElement)(object)btnTest).BackColor = Color.Gray;
			((UIElement)(object)btnTest).BorderColor = Color.DimGray;
			((UIElement)(object)btnTest).BorderThickness = 2;
			((UIElement)(object)btnTest).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)btnTest).Font = new Font("Tahoma", 16f, FontStyle.Bold);
			((UIControl)(object)btnTest).ForeColor = Color.MediumTurquoise;
			((UIElement)(object)btnTest).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 3, 3, 3, 3, 312, 62);
			((UIElement)(object)btnTest).Name = "btnTest";
			((UIElement)(object)btnTest).RoundedCornerRadius = 3;
			((UIElement)(object)btnTest).TabIndex = 16;
			((UIControl)(object)btnTest).Text = "Test";
			((UIElement)(object)btnTest).Click += btnTest_Click;
			uiGridPanel5.Children.Add((UIElement)(object)advUIButton2, 0, 0);
			uiGridPanel5.Children.Add((UIElement)(object)uiGridPanel6, 1, 0);
			uiGridPanel5.Columns.Add(new GridLinePosition(60.0, (GridLineValueType)1, true));
			uiGridPanel5.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel5).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 640, 360);
			((UIElement)(object)uiGridPanel5).Name = "uiGridPanel5";
			uiGridPanel5.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel5).TabIndex = 5;
			advUIButton2.AutoColors = true;
			((UIElement)(object)advUIButton2).BorderThickness = 0;
			((UIElement)(object)advUIButton2).DisabledBackground.BorderThickness = 0;
			((UIControl)(object)advUIButton2).ForeColor = Color.FromArgb(0, 0, 0);
			((UILabel)(object)advUIButton2).Image = (Image)componentResourceManager.GetObject("advUIButton2.Image");
			((UILabel)(object)advUIButton2).ImageTransparentColor = Color.Fuchsia;
			((UIElement)(object)advUIButton2).IsFocusable = false;
			((UIElement)(object)advUIButton2).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 1, 1, 1, 1, 58, 358);
			((UIElement)(object)advUIButton2).Name = "advUIButton2";
			((UIElement)(object)advUIButton2).RoundedCornerRadius = 10;
			((UIElement)(object)advUIButton2).TabIndex = 2;
			((UILabel)(object)advUIButton2).TextImageRelation = (Resco.UIElements.TextImageRelation)3;
			((UIElement)(object)advUIButton2).Click += uiButtonPreviousPage_Click;
			uiGridPanel6.CellPadding = new Thickness(2);
			uiGridPanel6.Children.Add((UIElement)(object)uiLabelRemoteDS, 0, 0);
			uiGridPanel6.Children.Add((UIElement)(object)uiTextBoxRemoteGarbefenDataSource, 1, 0);
			uiGridPanel6.Columns.Add(new GridLinePosition(80.0, (GridLineValueType)0, true));
			uiGridPanel6.Columns.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel6).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 580, 360);
			((UIElement)(object)uiGridPanel6).Name = "uiGridPanel6";
			uiGridPanel6.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel6.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel6.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			uiGridPanel6.Rows.Add(new GridLinePosition(100.0, (GridLineValueType)0, true));
			((UIElement)(object)uiGridPanel6).TabIndex = 2;
			uiLabelRemoteDS.AutoColors = true;
			((UIElement)(object)uiLabelRemoteDS).AutoSize = false;
			((UIControl)(object)uiLabelRemoteDS).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIElement)(object)uiLabelRemoteDS).IsHitTestVisible = true;
			((UIElement)(object)uiLabelRemoteDS).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 253, 86);
			((UIElement)(object)uiLabelRemoteDS).Name = "uiLabelRemoteDS";
			((UIElement)(object)uiLabelRemoteDS).RoundedCornerRadius = 3;
			((UIElement)(object)uiLabelRemoteDS).TabIndex = 13;
			((UIControl)(object)uiLabelRemoteDS).Text = "Data source";
			((UIControl)(object)uiLabelRemoteDS).TextAlignment = (Resco.Drawing.Alignment)2;
			((UILabel)(object)uiLabelRemoteDS).TextPadding = new Thickness(5);
			uiTextBoxRemoteGarbefenDataSource.AutoColors = true;
			((UIElement)(object)uiTextBoxRemoteGarbefenDataSource).BorderThickness = 0;
			((UITextBox)(object)uiTextBoxRemoteGarbefenDataSource).Buttons.Add(uiTextBoxButton6);
			((UIControl)(object)uiTextBoxRemoteGarbefenDataSource).DataBindings.Add(new ElementBinding("Text", (object)"param_DataSource", DataSourceUpdateMode.OnPropertyChanged, false));
			((UIControl)(object)uiTextBoxRemoteGarbefenDataSource).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)uiTextBoxRemoteGarbefenDataSource).ForeColor = Color.FromArgb(0, 0, 0);
			((UIElement)(object)uiTextBoxRemoteGarbefenDataSource).Layout = new ElementLayout((HAlignment)3, (VAlignment)3, 0, 0, 0, 0, 318, 86);
			((UITextBox)(object)uiTextBoxRemoteGarbefenDataSource).MaxLength = 30;
			((UIElement)(object)uiTextBoxRemoteGarbefenDataSource).Name = "uiTextBoxRemoteGarbefenDataSource";
			((UIElement)(object)uiTextBoxRemoteGarbefenDataSource).Padding = new Thickness(5, 3, 5, 3);
			((UIElement)(object)uiTextBoxRemoteGarbefenDataSource).RoundedCornerRadius = 3;
			((UIElement)(object)uiTextBoxRemoteGarbefenDataSource).TabIndex = 14;
			uiTextBoxButton6.Action = (TextBoxAction)1;
			((UIElement)(object)uiTextBoxButton6).BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton6).BorderThickness = 0;
			((UIElement)(object)uiTextBoxButton6).HorizontalAlignment = (HAlignment)2;
			((UIElement)(object)uiTextBoxButton6).Name = "uiTextBoxButton6";
			((UIButton)(object)uiTextBoxButton6).PressedBackground.BackColor = Color.Transparent;
			((UIElement)(object)uiTextBoxButton6).Size = new Size(50, 50);
			((UILabel)(object)uiTextBoxButton6).StateIcon = (StateIcon)2;
			uiTextBoxButton6.VisibleMode = (UITextBoxButtonVisibleMode)1;
			base.AutoScaleMode = AutoScaleMode.None;
			((ScrollableControl)this).AutoScroll = true;
			((Form)this).ClientSize = new Size(640, 480);
			((Form)this).ControlBox = false;
			((Control)this).Controls.Add((Control)(object)uiElementPanelControl);
			((Form)this).FormBorderStyle = FormBorderStyle.None;
			((Control)this).Name = "DBCfgForm";
			Text = "Database connection";
			((Form)this).WindowState = FormWindowState.Maximized;
			((Control)this).ParentChanged += DBCfgForm_ParentChanged;
			((UIElementControl)(object)uiElementPanelControl).ResumeElementLayout(false);
			((Control)this).ResumeLayout(false);
		}

		/// <summary>
		/// initResources must follow InitializeComponent, because it overwrites the design-time
		/// English texts with the localized ones.
		/// </summary>
		public DBCfgForm()
		{
			InitializeComponent();
			initResources();
			((UIControl)(object)((UIComboBox)uiComboBoxDBType).ListView).Font = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIComboBox)uiComboBoxDBType).ListView.SelectedFont = new Font("Tahoma", 16f, FontStyle.Regular);
			((UIControl)(object)((UIComboBox)uiComboPath).ListView).Font = new Font("Tahoma", 11f, FontStyle.Bold);
			((UIComboBox)uiComboPath).ListView.SelectedFont = new Font("Tahoma", 11f, FontStyle.Bold);
		}

		private void initResources()
		{
			((UIControl)(object)uiLabelCaption).Text = Localization.Resource.uiLabelCaption;
			((UIControl)(object)uiLabelConnection).Text = Localization.Resource.uiLabelConnection;
			((UIControl)(object)uiButtonExit).Text = Localization.Resource.uiButtonExit;
			((UIControl)(object)uiButtonSave).Text = Localization.Resource.uiButtonSave;
			((UIControl)(object)uiLabelPath).Text = Localization.Resource.uiLabelPath;
			((UIControl)(object)uiLabelDataSource).Text = Localization.Resource.uiLabelDataSource;
			((UIControl)(object)uiLabelInitialCatalog).Text = Localization.Resource.uiLabelInitialCatalog;
			((UIControl)(object)uiLabelUserId).Text = Localization.Resource.uiLabelUserId;
			((UIControl)(object)uiLabelPassword).Text = Localization.Resource.uiLabelPassword;
			((UIControl)(object)btnTest).Text = Localization.Resource.btnTest;
			((UIControl)(object)uiLabelRemoteDS).Text = Localization.Resource.uiLabelRemoteDS;
			((UIControl)(object)uiButtonDBMaintenance).Text = Localization.Resource.manut_ButtonText;
		}

		internal void Init()
		{
			// The list starts with DBStoreDir, then adds each storage root whose check passes.
			// With only a storage card present it becomes DBStoreDir and "\Storage Card",
			// replacing the design-time Local/Remote/PC entries.
			List<string> list = new List<string>();
			list.Add(EnvironmentInfo.Instance.DBStoreDir);
			if (StorageDevice.EnableStorageCard())
			{
				list.Add("\\Storage Card");
			}
			if (StorageDevice.EnableHardDisk())
			{
				list.Add("\\Hard Disk");
			}
			if (StorageDevice.EnableHardDisk2())
			{
				list.Add("\\Hard Disk2");
			}
			if (StorageDevice.EnableHardDisk3())
			{
				list.Add("\\Hard Disk3");
			}
			if (StorageDevice.EnableHardDisk4())
			{
				list.Add("\\Hard Disk4");
			}
			((UIComboBox)uiComboPath).StringData = list.ToArray();
			pItem = DBCfgDbManager.DBCfgDbMgr.Configuration;
			// Read after initResources, so pCaption holds the localized text; with page index 0
			// and four pages the caption becomes "<caption> [1/4]".
			pCaption = ((UIControl)(object)uiLabelCaption).Text;
			((UIControl)(object)uiLabelCaption).Text = $"{pCaption} [{uiPagePanel.SelectedPageIndex + 1}/{uiPagePanel.PageCount}]";
			((UIControl)(object)uiPagePanel).DataContext = pItem;
			// Handlers are attached only after pItem is set, because uiComboBoxDBType_TextChanged
			// writes into it.
			uiPagePanel.SelectedPageIndexChanged += uiPagePanel_SelectedPageIndexChanged;
			((UIControl)(object)uiComboBoxDBType).TextChanged += uiComboBoxDBType_TextChanged;
			initKeyboard();
		}

		/// <summary>
		/// One keyboard instance, owned by this form, is shared by all five text boxes.
		/// </summary>
		private void initKeyboard()
		{
			AdvKeyboard virtualKeyboard = new AdvKeyboard(this);
			uiTextBoxDataSource.SetVirtualKeyboard(virtualKeyboard);
			uiTextBoxPassword.SetVirtualKeyboard(virtualKeyboard);
			uiTextBoxInitialCatalog.SetVirtualKeyboard(virtualKeyboard);
			uiTextBoxUserId.SetVirtualKeyboard(virtualKeyboard);
			uiTextBoxRemoteGarbefenDataSource.SetVirtualKeyboard(virtualKeyboard);
		}

		private void uiButtonSave_Click(object sender, UIMouseEventArgs e)
		{
			DBCfgDbManager.DBCfgDbMgr.Update(pItem);
			Close();
		}

		/// <summary>
		/// Maps the type text to a page: "Local" to page 1, "PC" to page 2, "Remote" to page 3, so
		/// page order differs from combo order (Remote is index 1 but page 3). With no selection
		/// the text stays empty and no page changes.
		/// </summary>
		private void uiButtonNextPage_Click(object sender, UIMouseEventArgs e)
		{
			string text = string.Empty;
			if (((UIComboBox)uiComboBoxDBType).SelectedItem != null)
			{
				text = ((UIComboBox)uiComboBoxDBType).SelectedItem.ToString();
			}
			switch (text)
			{
			case "Local":
				uiPagePanel.ShowPage(1, 50);
				break;
			case "PC":
				uiPagePanel.ShowPage(2, 50);
				break;
			case "Remote":
				uiPagePanel.ShowPage(3, 50);
				break;
			}
		}

		/// <summary>
		/// Shared by all three back arrows; always returns to the type page.
		/// </summary>
		private void uiButtonPreviousPage_Click(object sender, UIMouseEventArgs e)
		{
			uiPagePanel.ShowPage(0);
		}

		/// <summary>
		/// The user is asked only when pItem reports IsChanged: Cancel leaves the form open and Yes
		/// saves through uiButtonSave_Click. With no changes, or no configuration loaded, the form
		/// simply closes.
		/// </summary>
		private void uiButtonExit_Click(object sender, UIMouseEventArgs e)
		{
			if (pItem != null && ((NotifyPropertyChanged)pItem).IsChanged)
			{
				switch (YesNoCancelMessage.ShowDialog(Localization.Resource.txt_ParamChanged))
				{
				case DialogResult.Cancel:
					return;
				case DialogResult.Yes:
					uiButtonSave_Click(sender, e);
					break;
				case DialogResult.No:
					Close();
					break;
				}
			}
			Close();
		}

		private void uiPagePanel_SelectedPageIndexChanged(object sender, SelectedIndexChangedEventArgs e)
		{
			((UIControl)(object)uiLabelCaption).Text = $"{pCaption} {uiPagePanel.SelectedPageIndex + 1}/{uiPagePanel.PageCount}";
		}

		/// <summary>
		/// Stores the combo's index (0 Local, 1 Remote, 2 PC) in param_Remote and jumps to the
		/// matching page. Null event args are passed because uiButtonNextPage_Click does not read
		/// them.
		/// </summary>
		private void uiComboBoxDBType_TextChanged(object sender, EventArgs e)
		{
			pItem.param_Remote = ((UIComboBox)uiComboBoxDBType).SelectedIndex;
			uiButtonNextPage_Click(sender, null);
		}

		/// <summary>
		/// Init runs each time the form gains a non-null parent outside the designer, so loading
		/// waits until the form is hosted rather than happening in the constructor.
		/// </summary>
		private void DBCfgForm_ParentChanged(object sender, EventArgs e)
		{
			if (base.Parent != null && (base.Site == null || (base.Site != null && !base.Site.DesignMode)))
			{
				Init();
			}
		}

		/// <summary>
		/// Tests the values currently typed on page 2, not the saved configuration; a null text
		/// becomes an empty string. Success shows a confirmation, a SqlException lists each error's
		/// message, line number, source and procedure, and any other failure shows its message.
		/// </summary>
		private void btnTest_Click(object sender, UIMouseEventArgs e)
		{
			SqlConnection sqlConnection = null;
			StringBuilder stringBuilder = new StringBuilder();
			try
			{
				SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder();
				connectionStringBuilder.DataSource = ((UIControl)(object)uiTextBoxDataSource).Text ?? string.Empty;
				connectionStringBuilder.InitialCatalog = ((UIControl)(object)uiTextBoxInitialCatalog).Text ?? string.Empty;
				connectionStringBuilder.UserID = ((UIControl)(object)uiTextBoxUserId).Text ?? string.Empty;
				connectionStringBuilder.Password = ((UIControl)(object)uiTextBoxPassword).Text ?? string.Empty;
				string connectionString = connectionStringBuilder.ConnectionString;
				sqlConnection = new SqlConnection(connectionString);
				if (sqlConnection.State == ConnectionState.Closed)
				{
					sqlConnection.Open();
				}
				OkMessage.ShowDialog(Localization.Resource.msg_ConnectionSuccessful);
			}
			catch (SqlException ex)
			{
				for (int i = 0; i < ex.Errors.Count; i++)
				{
					stringBuilder.Append("Index #" + i + "\nMessage: " + ex.Errors[i].Message + "\nLineNumber: " + ex.Errors[i].LineNumber + "\nSource: " + ex.Errors[i].Source + "\nProcedure: " + ex.Errors[i].Procedure + "\n");
				}
				OkMessage.ShowDialog(stringBuilder.ToString());
			}
			catch (Exception ex2)
			{
				OkMessage.ShowDialog(ex2.Message);
			}
			finally
			{
				// Close and Dispose run here only when the connection reached the Open state.
				if (sqlConnection != null)
				{
					if (sqlConnection.State == ConnectionState.Open)
					{
						sqlConnection.Close();
						sqlConnection.Dispose();
					}
					sqlConnection = null;
				}
			}
		}

		private void uiButtonDBMaintenance_Click(object sender, UIMouseEventArgs e)
		{
		}
	}
}
