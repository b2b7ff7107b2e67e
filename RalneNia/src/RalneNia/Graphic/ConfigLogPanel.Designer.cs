using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RalneNia.Graphic
{
	partial class ConfigLogPanel
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private Resco.Controls.SmartGrid.SmartGrid pGrdDetail;
		private Resco.Controls.SmartGrid.Column pColMetro;
		private Resco.Controls.SmartGrid.Column pColParameter;
		private Resco.Controls.SmartGrid.Column pColOriginal;
		private Resco.Controls.SmartGrid.Column pColCurrent;
		private Label pLblDetail;
		private Resco.Controls.AdvancedList.AdvancedList pListHeader;
		private Resco.Controls.CommonControls.TouchCheckBox pLblCheckMetro;

		private Resco.Controls.CommonControls.TransparentLabel transparentLabel1;

		#region Component Designer generated code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigLogPanel));
			this.pGrdDetail = new Resco.Controls.SmartGrid.SmartGrid();
			this.pColMetro = new Resco.Controls.SmartGrid.Column();
			this.pColParameter = new Resco.Controls.SmartGrid.Column();
			this.pColOriginal = new Resco.Controls.SmartGrid.Column();
			this.pColCurrent = new Resco.Controls.SmartGrid.Column();
			this.pLblDetail = new System.Windows.Forms.Label();
			this.pListHeader = new Resco.Controls.AdvancedList.AdvancedList();
			this.pTmpl = new Resco.Controls.AdvancedList.RowTemplate();
			this.pCellNr = new Resco.Controls.AdvancedList.TextCell();
			this.pCellDateTime = new Resco.Controls.AdvancedList.TextCell();
			this.pCellComponent = new Resco.Controls.AdvancedList.TextCell();
			this.pCellInstnce = new Resco.Controls.AdvancedList.TextCell();
			this.pCellOperation = new Resco.Controls.AdvancedList.TextCell();
			this.pCellUser = new Resco.Controls.AdvancedList.TextCell();
			this.pCellMetro = new Resco.Controls.AdvancedList.TextCell();
			this.pTmplSel = new Resco.Controls.AdvancedList.RowTemplate();
			this.pCellSelNr = new Resco.Controls.AdvancedList.TextCell();
			this.pCellSelDateTime = new Resco.Controls.AdvancedList.TextCell();
			this.pCellSelComponent = new Resco.Controls.AdvancedList.TextCell();
			this.pCellSelInstnce = new Resco.Controls.AdvancedList.TextCell();
			this.pCellSelOperation = new Resco.Controls.AdvancedList.TextCell();
			this.pCellSelUser = new Resco.Controls.AdvancedList.TextCell();
			this.pCellSelMetro = new Resco.Controls.AdvancedList.TextCell();
			this.pLblCheckMetro = new Resco.Controls.CommonControls.TouchCheckBox();
			this.transparentLabel1 = new Resco.Controls.CommonControls.TransparentLabel();
			((System.ComponentModel.ISupportInitialize)(this.transparentLabel1)).BeginInit();
			this.SuspendLayout();
			// 
			// pGrdDetail
			// 
			this.pGrdDetail.AllowResize = false;
			this.pGrdDetail.AlternatingBackColor = System.Drawing.Color.White;
			this.pGrdDetail.AlternatingForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pGrdDetail, "pGrdDetail");
			this.pGrdDetail.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.DisplayedHeaders;
			this.pGrdDetail.BackColor = System.Drawing.Color.White;
			this.pGrdDetail.BackgroundColor = System.Drawing.Color.White;
			this.pGrdDetail.Columns.Add(this.pColMetro);
			this.pGrdDetail.Columns.Add(this.pColParameter);
			this.pGrdDetail.Columns.Add(this.pColOriginal);
			this.pGrdDetail.Columns.Add(this.pColCurrent);
			this.pGrdDetail.ForeColor = System.Drawing.Color.Black;
			this.pGrdDetail.FullRowSelect = true;
			this.pGrdDetail.GridLineColor = System.Drawing.Color.LightGray;
			this.pGrdDetail.HeaderBackColor = System.Drawing.Color.LightGray;
			this.pGrdDetail.HeaderFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.pGrdDetail.HeaderForeColor = System.Drawing.Color.Black;
			this.pGrdDetail.Name = "pGrdDetail";
			this.pGrdDetail.RowHeight = 20;
			this.pGrdDetail.ScrollHeight = 38;
			this.pGrdDetail.ScrollWidth = 30;
			this.pGrdDetail.SelectionBackColor = System.Drawing.Color.White;
			this.pGrdDetail.SelectionForeColor = System.Drawing.Color.Black;
			// 
			// pColMetro
			// 
			resources.ApplyResources(this.pColMetro, "pColMetro");
			this.pColMetro.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.DisplayedHeader;
			this.pColMetro.MinimumWidth = 40;
			this.pColMetro.Name = "pColMetro";
			this.pColMetro.Width = 60;
			// 
			// pColParameter
			// 
			resources.ApplyResources(this.pColParameter, "pColParameter");
			this.pColParameter.MinimumWidth = 40;
			this.pColParameter.Name = "pColParameter";
			this.pColParameter.Width = 189;
			// 
			// pColOriginal
			// 
			resources.ApplyResources(this.pColOriginal, "pColOriginal");
			this.pColOriginal.MinimumWidth = 40;
			this.pColOriginal.Name = "pColOriginal";
			this.pColOriginal.Width = 189;
			// 
			// pColCurrent
			// 
			resources.ApplyResources(this.pColCurrent, "pColCurrent");
			this.pColCurrent.MinimumWidth = 50;
			this.pColCurrent.Name = "pColCurrent";
			this.pColCurrent.Width = 190;
			// 
			// pLblDetail
			// 
			resources.ApplyResources(this.pLblDetail, "pLblDetail");
			this.pLblDetail.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pLblDetail.ForeColor = System.Drawing.Color.Black;
			this.pLblDetail.Name = "pLblDetail";
			// 
			// pListHeader
			// 
			this.pListHeader.ActiveTemplateIndex = 1;
			resources.ApplyResources(this.pListHeader, "pListHeader");
			this.pListHeader.AutoSelectRow = false;
			this.pListHeader.BackColor = System.Drawing.Color.White;
			this.pListHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pListHeader.DataRows.Clear();
			this.pListHeader.DelayLoad = true;
			this.pListHeader.Name = "pListHeader";
			this.pListHeader.ScrollbarWidth = 30;
			this.pListHeader.Templates.Add(this.pTmpl);
			this.pListHeader.Templates.Add(this.pTmplSel);
			this.pListHeader.ActiveRowChanged += new System.EventHandler(this.pListHeader_ActiveRowChanged);
			// 
			// pTmpl
			// 
			this.pTmpl.BackColor = System.Drawing.Color.Transparent;
			this.pTmpl.CellTemplates.Add(this.pCellNr);
			this.pTmpl.CellTemplates.Add(this.pCellDateTime);
			this.pTmpl.CellTemplates.Add(this.pCellComponent);
			this.pTmpl.CellTemplates.Add(this.pCellInstnce);
			this.pTmpl.CellTemplates.Add(this.pCellOperation);
			this.pTmpl.CellTemplates.Add(this.pCellUser);
			this.pTmpl.CellTemplates.Add(this.pCellMetro);
			this.pTmpl.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pTmpl, "pTmpl");
			this.pTmpl.Name = "pTmpl";
			// 
			// pCellNr
			// 
			resources.ApplyResources(this.pCellNr, "pCellNr");
			this.pCellNr.Border = Resco.Controls.AdvancedList.BorderType.LeftRightTop;
			this.pCellNr.DesignName = "pCellNr";
			this.pCellNr.ForeColor = System.Drawing.Color.Black;
			this.pCellNr.Name = "pCellNr";
			this.pCellNr.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellNr.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellDateTime
			// 
			resources.ApplyResources(this.pCellDateTime, "pCellDateTime");
			this.pCellDateTime.DesignName = "pCellDateTime";
			this.pCellDateTime.ForeColor = System.Drawing.Color.Black;
			this.pCellDateTime.Name = "pCellDateTime";
			this.pCellDateTime.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellDateTime.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellComponent
			// 
			resources.ApplyResources(this.pCellComponent, "pCellComponent");
			this.pCellComponent.DesignName = "pCellComponent";
			this.pCellComponent.ForeColor = System.Drawing.Color.Black;
			this.pCellComponent.Name = "pCellComponent";
			this.pCellComponent.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellComponent.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellInstnce
			// 
			resources.ApplyResources(this.pCellInstnce, "pCellInstnce");
			this.pCellInstnce.DesignName = "pCellInstnce";
			this.pCellInstnce.ForeColor = System.Drawing.Color.Black;
			this.pCellInstnce.Name = "pCellInstance";
			this.pCellInstnce.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellInstnce.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellOperation
			// 
			resources.ApplyResources(this.pCellOperation, "pCellOperation");
			this.pCellOperation.DesignName = "pCellOperation";
			this.pCellOperation.ForeColor = System.Drawing.Color.Black;
			this.pCellOperation.Name = "pCellOperation";
			this.pCellOperation.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellOperation.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellUser
			// 
			resources.ApplyResources(this.pCellUser, "pCellUser");
			this.pCellUser.DesignName = "pCellUser";
			this.pCellUser.ForeColor = System.Drawing.Color.Black;
			this.pCellUser.Name = "pCellUser";
			this.pCellUser.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellUser.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellMetro
			// 
			resources.ApplyResources(this.pCellMetro, "pCellMetro");
			this.pCellMetro.DesignName = "pCellMetro";
			this.pCellMetro.ForeColor = System.Drawing.Color.Black;
			this.pCellMetro.Name = "pCellMetro";
			this.pCellMetro.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellMetro.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pTmplSel
			// 
			this.pTmplSel.BackColor = System.Drawing.Color.Yellow;
			this.pTmplSel.CellTemplates.Add(this.pCellSelNr);
			this.pTmplSel.CellTemplates.Add(this.pCellSelDateTime);
			this.pTmplSel.CellTemplates.Add(this.pCellSelComponent);
			this.pTmplSel.CellTemplates.Add(this.pCellSelInstnce);
			this.pTmplSel.CellTemplates.Add(this.pCellSelOperation);
			this.pTmplSel.CellTemplates.Add(this.pCellSelUser);
			this.pTmplSel.CellTemplates.Add(this.pCellSelMetro);
			this.pTmplSel.ForeColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pTmplSel, "pTmplSel");
			this.pTmplSel.Name = "pTmplSel";
			// 
			// pCellSelNr
			// 
			resources.ApplyResources(this.pCellSelNr, "pCellSelNr");
			this.pCellSelNr.Border = Resco.Controls.AdvancedList.BorderType.LeftRightTop;
			this.pCellSelNr.DesignName = "pCellSelNr";
			this.pCellSelNr.ForeColor = System.Drawing.Color.Black;
			this.pCellSelNr.Name = "pCellSelNr";
			this.pCellSelNr.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelNr.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellSelDateTime
			// 
			resources.ApplyResources(this.pCellSelDateTime, "pCellSelDateTime");
			this.pCellSelDateTime.DesignName = "pCellSelDateTime";
			this.pCellSelDateTime.ForeColor = System.Drawing.Color.Black;
			this.pCellSelDateTime.Name = "pCellSelDateTime";
			this.pCellSelDateTime.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelDateTime.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellSelComponent
			// 
			resources.ApplyResources(this.pCellSelComponent, "pCellSelComponent");
			this.pCellSelComponent.DesignName = "pCellSelComponent";
			this.pCellSelComponent.ForeColor = System.Drawing.Color.Black;
			this.pCellSelComponent.Name = "pCellSelComponent";
			this.pCellSelComponent.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelComponent.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellSelInstnce
			// 
			resources.ApplyResources(this.pCellSelInstnce, "pCellSelInstnce");
			this.pCellSelInstnce.DesignName = "pCellSelInstnce";
			this.pCellSelInstnce.ForeColor = System.Drawing.Color.Black;
			this.pCellSelInstnce.Name = "pCellSelInstnce";
			this.pCellSelInstnce.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelInstnce.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellSelOperation
			// 
			resources.ApplyResources(this.pCellSelOperation, "pCellSelOperation");
			this.pCellSelOperation.DesignName = "pCellSelOperation";
			this.pCellSelOperation.ForeColor = System.Drawing.Color.Black;
			this.pCellSelOperation.Name = "pCellSelOperation";
			this.pCellSelOperation.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelOperation.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellSelUser
			// 
			resources.ApplyResources(this.pCellSelUser, "pCellSelUser");
			this.pCellSelUser.DesignName = "pCellSelUser";
			this.pCellSelUser.ForeColor = System.Drawing.Color.Black;
			this.pCellSelUser.Name = "pCellSelUser";
			this.pCellSelUser.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelUser.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pCellSelMetro
			// 
			resources.ApplyResources(this.pCellSelMetro, "pCellSelMetro");
			this.pCellSelMetro.DesignName = "pCellSelMetro";
			this.pCellSelMetro.ForeColor = System.Drawing.Color.Black;
			this.pCellSelMetro.Name = "pCellSelMetro";
			this.pCellSelMetro.SelectedBackColor = System.Drawing.Color.Transparent;
			this.pCellSelMetro.SelectedForeColor = System.Drawing.Color.Black;
			// 
			// pLblCheckMetro
			// 
			resources.ApplyResources(this.pLblCheckMetro, "pLblCheckMetro");
			this.pLblCheckMetro.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pLblCheckMetro.ForeColor = System.Drawing.Color.Black;
			this.pLblCheckMetro.Name = "pLblCheckMetro";
			this.pLblCheckMetro.CheckedChanged += new System.EventHandler(this.pCheckMetro_CheckedChanged);
			// 
			// transparentLabel1
			// 
			resources.ApplyResources(this.transparentLabel1, "transparentLabel1");
			this.transparentLabel1.BackColor = System.Drawing.Color.Aqua;
			this.transparentLabel1.BorderColor = System.Drawing.Color.Aqua;
			this.transparentLabel1.BorderStyle = Resco.Controls.RescoBorderStyle.Solid;
			this.transparentLabel1.ForeColor = System.Drawing.Color.Black;
			this.transparentLabel1.Name = "transparentLabel1";
			// 
			// ConfigLogPanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.transparentLabel1);
			this.Controls.Add(this.pLblCheckMetro);
			this.Controls.Add(this.pGrdDetail);
			this.Controls.Add(this.pLblDetail);
			this.Controls.Add(this.pListHeader);
			this.Name = "ConfigLogPanel";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.transparentLabel1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
		private Resco.Controls.AdvancedList.RowTemplate pTmpl;
		private Resco.Controls.AdvancedList.TextCell pCellNr;
		private Resco.Controls.AdvancedList.TextCell pCellDateTime;
		private Resco.Controls.AdvancedList.TextCell pCellComponent;
		private Resco.Controls.AdvancedList.TextCell pCellInstnce;
		private Resco.Controls.AdvancedList.TextCell pCellOperation;
		private Resco.Controls.AdvancedList.TextCell pCellUser;
		private Resco.Controls.AdvancedList.TextCell pCellMetro;
		private Resco.Controls.AdvancedList.RowTemplate pTmplSel;
		private Resco.Controls.AdvancedList.TextCell pCellSelNr;
		private Resco.Controls.AdvancedList.TextCell pCellSelDateTime;
		private Resco.Controls.AdvancedList.TextCell pCellSelComponent;
		private Resco.Controls.AdvancedList.TextCell pCellSelInstnce;
		private Resco.Controls.AdvancedList.TextCell pCellSelOperation;
		private Resco.Controls.AdvancedList.TextCell pCellSelUser;
		private Resco.Controls.AdvancedList.TextCell pCellSelMetro;
	}
}
