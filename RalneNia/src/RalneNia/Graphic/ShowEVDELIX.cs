/*
 * Shows one weighing record as a panel: a header with its ID, time and device, three status icons
 * and up to four scale slots. A record arrives either directly or through Id, which loads it with
 * a new EVDELIXWeightManager, and both paths end in the Info setter. That setter resets the icons
 * and checks the record's day file through EVDELIXInfo to set the search and global checksum
 * icons. It then lets the record status override the search and data icons, and fills or blanks
 * the header and slots. The OK button closes the host form or hides the panel, depending on which
 * constructor built it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EVDELIX;
using ScaleDefinition;


namespace RalneNia.Graphic
{
	/// <summary>
	/// Panel for one weighing record: search, global-checksum and data-checksum icons, plus up to
	/// four scale slots.
	/// </summary>
	internal class ShowEVDELIX : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.PictureBox pSearch;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblSearch;
		private System.Windows.Forms.Label lblGloChk;
		private System.Windows.Forms.Label lblDatachk;
		private System.Windows.Forms.PictureBox pGloChk;
		private System.Windows.Forms.PictureBox pDataChk;
		private System.Windows.Forms.Label pID;
		private System.Windows.Forms.Label pDate;
		private Resco.Controls.OutlookControls.ImageButton pOK;
		private System.Windows.Forms.Label pDevice;
		private System.Windows.Forms.Label lblDevice;
        private ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowEVDELIX));
		#region Classes
		/// <summary>
		/// One scale slot: the scale name on the left and two label/value rows on the right.
		/// </summary>
		private class WeightInfoViewer : System.Windows.Forms.UserControl
		{
			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.Label pScale;
			private System.Windows.Forms.Label pNet;
			private System.Windows.Forms.Label pTare;
			private System.Windows.Forms.Label pLNet;
			private System.Windows.Forms.Label pLTare;
				
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if ( components != null )
						components.Dispose();
				}
				base.Dispose( disposing );
			}
	
			#region Component Designer generated code
			/// <summary>
			/// Lays out a 330 by 50 slot in three columns: the scale name at x 4 (width 65), row
			/// labels at x 82 (width 80) and right-aligned values at x 166 (width 160), so values
			/// end at 326 just inside the border. The net row sits at y 2 and the tare row at y 26.
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeightInfoViewer));
				this.pScale = new System.Windows.Forms.Label();
				this.pNet = new System.Windows.Forms.Label();
				this.pTare = new System.Windows.Forms.Label();
				this.pLNet = new System.Windows.Forms.Label();
				this.pLTare = new System.Windows.Forms.Label();
				this.SuspendLayout();
				// 
				// pScale
				// 
				this.pScale.BackColor = System.Drawing.Color.WhiteSmoke;
				this.pScale.ForeColor = System.Drawing.Color.Black;
				this.pScale.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular);
				this.pScale.Location = new System.Drawing.Point(4, 9);
				this.pScale.Name = "pScale";
				this.pScale.Size = new System.Drawing.Size(65, 30);
				this.pScale.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				// 
				// pNet
				// 
				this.pNet.BackColor = System.Drawing.Color.WhiteSmoke;
				this.pNet.ForeColor = System.Drawing.Color.Black;
				this.pNet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
				this.pNet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.pNet.Location = new System.Drawing.Point(166, 2);
				this.pNet.Name = "pNet";
				this.pNet.Size = new System.Drawing.Size(160, 21);
				// 
				// pTare
				// 
				this.pTare.BackColor = System.Drawing.Color.WhiteSmoke;
				this.pTare.ForeColor = System.Drawing.Color.Black;
				this.pTare.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
				this.pTare.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.pTare.Location = new System.Drawing.Point(166, 26);
				this.pTare.Name = "pTare";
				this.pTare.Size = new System.Drawing.Size(160, 21);
				// 
				// pLNet
				// 
				this.pLNet.BackColor = System.Drawing.Color.WhiteSmoke;
				this.pLNet.ForeColor = System.Drawing.Color.Black;
				this.pLNet.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
				this.pLNet.Location = new System.Drawing.Point(82, 2);
				this.pLNet.Name = "pLNet";
				this.pLNet.Size = new System.Drawing.Size(80, 20);
				// 
				// pLTare
				// 
				this.pLTare.BackColor = System.Drawing.Color.WhiteSmoke;
				this.pLTare.ForeColor = System.Drawing.Color.Black;
				this.pLTare.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
				this.pLTare.Location = new System.Drawing.Point(82, 26);
				this.pLTare.Name = "pLTare";
				this.pLTare.Size = new System.Drawing.Size(80, 20);
				// 
				// WeightInfoViewer
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				this.BackColor = System.Drawing.Color.WhiteSmoke;
				this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.ForeColor = System.Drawing.Color.Black;
				this.Controls.Add(this.pLTare);
				this.Controls.Add(this.pLNet);
				this.Controls.Add(this.pTare);
				this.Controls.Add(this.pNet);
				this.Controls.Add(this.pScale);
				this.Name = "WeightInfoViewer";
				this.Size = new System.Drawing.Size(330, 50);
				this.ResumeLayout(false);
			}
			#endregion
			#region Constructors
			public WeightInfoViewer()
			{
				// Info may only be set after this runs, because its setter writes into the labels
				// created here.
				InitializeComponent();
			}
			#endregion
			#region Properties
			/// <summary>
			/// Write-only. An empty Tare switches the slot to a single "weight" row and blanks the
			/// tare row; a null Tare does not equal string.Empty, so it takes the net/tare branch.
			/// </summary>
			public ScaleDefinition.EVDELIXWeightInfo Info
			{
				set
				{
					string net = RalneNia.LanguageResources.Resource.Net;
					string tare = RalneNia.LanguageResources.Resource.Tare;
					string weight = RalneNia.LanguageResources.Resource.Weight;
					// value.Scale is read before any check, so assigning null throws here.
					pScale.Text = value.Scale;
					if (value.Tare != string.Empty)
					{
						pLNet.Text = net;
						pNet.Text = value.Net;
						pLTare.Text = tare;
						pTare.Text = value.Tare;
					}
					else
					{                     
						// For example, a weight with an empty Tare shows the Weight caption beside
						// its Net value in the first row and leaves the second row blank.
						pLNet.Text = weight;
						pNet.Text = value.Net;                        
						pLTare.Text = "";
						pTare.Text = "";
					}
				}
			}
			#endregion
			
		}
		#endregion

		/// <summary>
		/// Holds the record last passed to Info; the setter reads it back for the file lookup, the
		/// status switch and the display.
		/// </summary>
		private EVDELIX.EVDELIXWeight pEVDELIXWeight;
		private WeightInfoViewer pWIV1;
		private WeightInfoViewer pWIV2;
		private WeightInfoViewer pWIV3;
		private WeightInfoViewer pWIV4;

		private Panel pPnlTop;

		/// <summary>
		/// Each value selects one of the three icons in setSignalStatus.
		/// </summary>
		private enum SignalStatus
		{
			OK,ERROR,UNKNOW
		}

        /// <summary>
        /// Icons are reset to OK first so no state from a previously shown record carries over.
        /// </summary>
        public EVDELIX.EVDELIXWeight Info
        {
            set
            {
                // Stored first because every later step reads the record through this field; a
                // null record throws when its ID is read for the lookup below.
                this.pEVDELIXWeight = value;
                this.setSignalStatus(this.pSearch, SignalStatus.OK);
                this.setSignalStatus(this.pGloChk, SignalStatus.OK);
                this.setSignalStatus(this.pDataChk, SignalStatus.OK);

                // The global checksum icon is driven only by the file lookup; the search and data
                // icons are set again by the status switch below, which overrides this block
                // whenever the status matches one of its cases.
                EVDELIXFileInfo info = EVDELIXInfo.Instance.GetFile(this.pEVDELIXWeight.ID);

                // The null test comes first so FileName is never read from a missing entry; a
                // found entry whose file no longer exists gets the same icons as no entry.
                if (info == null || !System.IO.File.Exists(info.FileName))
                {
                    this.setSignalStatus(this.pSearch, SignalStatus.ERROR);
                    this.setSignalStatus(this.pGloChk, SignalStatus.UNKNOW);
                    this.setSignalStatus(this.pDataChk, SignalStatus.UNKNOW);
                }
                // Reading ValidChecksum recomputes the file CRC, so every assignment reads the
                // file again.
                if (info != null && !info.ValidChecksum)
                {
                    this.setSignalStatus(this.pGloChk, SignalStatus.ERROR);
                }
                // The ID is shown for every status, including failed lookups.
                this.pID.Text = this.pEVDELIXWeight.ID.ToString();

                // A status outside these cases keeps the search and data icons from the file check
                // above.
                switch (this.pEVDELIXWeight.Status)
                {
                    // Example: no file entry for the ID (info null) but status OK ends with search
                    // OK, global checksum UNKNOW and data checksum OK, because this case replaces
                    // the two icons that the file check set.
                    case EVDELIXWeightStatus.OK:
                        this.setSignalStatus(this.pSearch, SignalStatus.OK);
                        this.setSignalStatus(this.pDataChk, SignalStatus.OK);
                        break;
                    case EVDELIXWeightStatus.G_INVALID_ID:
                    case EVDELIXWeightStatus.G_INVALID_PATH:
                    case EVDELIXWeightStatus.G_ID_NOT_FOUND:
                        this.setSignalStatus(this.pSearch, SignalStatus.ERROR);
                        this.setSignalStatus(this.pDataChk, SignalStatus.UNKNOW);
                        break;
                    // Example: an existing file with a valid checksum and this status shows search
                    // OK, global checksum OK and data checksum ERROR, and the date, device and
                    // slots are still filled below.
                    case EVDELIXWeightStatus.G_DATACHK_ERRO:
                        this.setSignalStatus(this.pSearch, SignalStatus.OK);
                        this.setSignalStatus(this.pDataChk, SignalStatus.ERROR);
                        break;
                    case EVDELIXWeightStatus.G_INVALID_VALUES:
                    case EVDELIXWeightStatus.G_NUM_FIELD_ERROR:
                    case EVDELIXWeightStatus.NotInitialized:
                        this.setSignalStatus(this.pSearch, SignalStatus.UNKNOW);
                        this.setSignalStatus(this.pDataChk, SignalStatus.UNKNOW);
                        break;
                }

                // Only these two statuses fill date, device and weights; any other status resets
                // those labels and hides the slots.
                if (this.pEVDELIXWeight.Status == EVDELIXWeightStatus.OK || this.pEVDELIXWeight.Status == EVDELIXWeightStatus.G_DATACHK_ERRO)
                {
                    // MMM uses the current culture's month abbreviation.
                    this.pDate.Text = this.pEVDELIXWeight.Time.ToString("dd MMM yyyy HH:mm");
                    this.pDevice.Text = this.pEVDELIXWeight.Device;
                    // Slot positions are fixed, so if only Weight1 and Weight3 are in use, slot 2
                    // is hidden and leaves a gap between them.
                    this.showWeightInfo(this.pEVDELIXWeight.Weight1, this.pWIV1);
                    this.showWeightInfo(this.pEVDELIXWeight.Weight2, this.pWIV2);
                    this.showWeightInfo(this.pEVDELIXWeight.Weight3, this.pWIV3);
                    this.showWeightInfo(this.pEVDELIXWeight.Weight4, this.pWIV4);
                }
                else
                {
                    this.pDate.Text = "---";
                    this.pDevice.Text = "---";
                    // Hiding all four here also clears slots left visible by the previous record.
                    this.pWIV1.Visible = false;
                    this.pWIV2.Visible = false;
                    this.pWIV3.Visible = false;
                    this.pWIV4.Visible = false;
                }
            }
        }

        /// <summary>
        /// Write-only shortcut that loads the record through a new manager on each set and shows it
        /// through Info.
        /// </summary>
        public int Id
        {
            set
            {
                // The result of Get goes straight to Info, which reads its ID at once, so a null
                // result would throw there.
                EVDELIXWeightManager manager = new EVDELIXWeightManager();
                this.Info = manager.Get(value);
            }
        }
		#region Constructors
		public ShowEVDELIX()
		{
			InitializeComponent();
		}

		public ShowEVDELIX(int id)
		{
			// InitializeComponent has to run first because the Info setter writes into the labels,
			// icons and slots it creates.
			InitializeComponent();
			this.Id = id;
			// Panels built with a record close their host form on OK; the parameterless one hides
			// itself instead.
			pHideControl = false;
		}

		public ShowEVDELIX(EVDELIX.EVDELIXWeight info)
		{
			InitializeComponent();
			this.Info = info;
			pHideControl = false;
		}
		#endregion

		/// <summary>
		/// A status outside the three cases leaves the current image unchanged.
		/// </summary>
		private void setSignalStatus(PictureBox signal, SignalStatus status)
		{
			switch (status)
			{
				case SignalStatus.OK:
					signal.Image = Images.OK;
					break;

				case SignalStatus.ERROR:
					signal.Image = Images.ERROR;
					break;

				case SignalStatus.UNKNOW:
					signal.Image = Images.UNKNOW;
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// A null or empty Scale means the slot is unused and is hidden.
		/// </summary>
		private void showWeightInfo(EVDELIXWeightInfo info, WeightInfoViewer viewer)
		{
			if (!string.IsNullOrEmpty(info.Scale))
			{
				// Info is set before the slot is shown, so the slot appears already holding the
				// new text.
				viewer.Info = info;
				// Brought to the front so the slot is drawn above the other controls it overlaps.
				viewer.BringToFront();
				viewer.Visible = true;
			}
			else
			{
				viewer.Visible = false;
			}

		}

		#region Events
		/// <summary>
		/// True only for the parameterless constructor.
		/// </summary>
		private bool pHideControl = true;
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The cast requires the direct parent to be a Form; any other container throws here.
			if (pHideControl == false) { ((Form)this.Parent).Close(); }
			else { this.Hide(); }
		}


		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The header panel docks to the top at 100 px, with its rows at y 13, 40 and 67. The
		/// status rows follow at y 110, 137 and 164, each with a 25 px icon at x 459 beside its
		/// label. The slots start at y 205 and sit 58 px apart, which leaves 8 px between the 50 px
		/// slots. The OK button is anchored bottom-right, and its BeginInit/EndInit pair brackets
		/// the property setup.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShowEVDELIX));
			this.lblID = new System.Windows.Forms.Label();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblSearch = new System.Windows.Forms.Label();
			this.lblGloChk = new System.Windows.Forms.Label();
			this.lblDatachk = new System.Windows.Forms.Label();
			this.pID = new System.Windows.Forms.Label();
			this.pDate = new System.Windows.Forms.Label();
			this.pDevice = new System.Windows.Forms.Label();
			this.lblDevice = new System.Windows.Forms.Label();
			this.pOK = new Resco.Controls.OutlookControls.ImageButton();
			this.pDataChk = new System.Windows.Forms.PictureBox();
			this.pGloChk = new System.Windows.Forms.PictureBox();
			this.pSearch = new System.Windows.Forms.PictureBox();
			this.pPnlTop = new System.Windows.Forms.Panel();
			this.pWIV1 = new ShowEVDELIX.WeightInfoViewer();
			this.pWIV2 = new ShowEVDELIX.WeightInfoViewer();
			this.pWIV3 = new ShowEVDELIX.WeightInfoViewer();
			this.pWIV4 = new ShowEVDELIX.WeightInfoViewer();
			((System.ComponentModel.ISupportInitialize)(this.pOK)).BeginInit();
			this.pPnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblID
			// 
			this.lblID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lblID.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.lblID.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblID.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.lblID.Location = new System.Drawing.Point(106, 13);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(78, 21);
			this.lblID.Text = "ID";
			// 
			// lblDate
			// 
			this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.lblDate.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.lblDate.Location = new System.Drawing.Point(106, 40);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(78, 21);
			this.lblDate.Text = "Date";
			// 
			// lblSearch
			// 
			this.lblSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblSearch.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.lblSearch.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.lblSearch.Location = new System.Drawing.Point(105, 112);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(280, 21);
			this.lblSearch.Text = "Search";
			// 
			// lblGloChk
			// 
			this.lblGloChk.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblGloChk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.lblGloChk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.lblGloChk.Location = new System.Drawing.Point(105, 139);
			this.lblGloChk.Name = "lblGloChk";
			this.lblGloChk.Size = new System.Drawing.Size(280, 21);
			this.lblGloChk.Text = "Global Checksum";
			// 
			// lblDatachk
			// 
			this.lblDatachk.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblDatachk.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.lblDatachk.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.lblDatachk.Location = new System.Drawing.Point(105, 166);
			this.lblDatachk.Name = "lblDatachk";
			this.lblDatachk.Size = new System.Drawing.Size(280, 21);
			this.lblDatachk.Text = "Data Checksum";
			// 
			// pID
			// 
			this.pID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.pID.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pID.ForeColor = System.Drawing.Color.Black;
			this.pID.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.pID.Location = new System.Drawing.Point(298, 13);
			this.pID.Name = "pID";
			this.pID.Size = new System.Drawing.Size(238, 21);
			this.pID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pDate
			// 
			this.pDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.pDate.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pDate.ForeColor = System.Drawing.Color.Black;
			this.pDate.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.pDate.Location = new System.Drawing.Point(298, 40);
			this.pDate.Name = "pDate";
			this.pDate.Size = new System.Drawing.Size(238, 21);
			this.pDate.Text = "---";
			this.pDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pDevice
			// 
			this.pDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.pDevice.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pDevice.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.pDevice.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular);
			this.pDevice.Location = new System.Drawing.Point(298, 67);
			this.pDevice.Name = "pDevice";
			this.pDevice.Size = new System.Drawing.Size(238, 21);
			this.pDevice.Text = "---";
			this.pDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDevice
			// 
			this.lblDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDevice.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.lblDevice.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.lblDevice.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.lblDevice.Location = new System.Drawing.Point(106, 67);
			this.lblDevice.Name = "lblDevice";
			this.lblDevice.Size = new System.Drawing.Size(78, 21);
			this.lblDevice.Text = "Device";
			// 
			// pOK
			// 
			this.pOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pOK.BackColor = System.Drawing.Color.Silver;
			this.pOK.BorderColor = System.Drawing.SystemColors.InactiveBorder;
			this.pOK.FocusedBackColor = System.Drawing.SystemColors.Control;
			this.pOK.FocusedBorderColor = System.Drawing.SystemColors.InactiveBorder;
			this.pOK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.pOK.ImageDefault = ((System.Drawing.Image)(resources.GetObject("pOK.ImageDefault")));
			this.pOK.Location = new System.Drawing.Point(587, 404);
			this.pOK.Name = "pOK";
			this.pOK.PressedBackColor = System.Drawing.SystemColors.Menu;
			this.pOK.PressedBorderColor = System.Drawing.SystemColors.InactiveBorder;
			this.pOK.PressedForeColor = System.Drawing.SystemColors.MenuText;
			this.pOK.Size = new System.Drawing.Size(48, 48);
			this.pOK.TabIndex = 27;
			this.pOK.VistaButtonInflate = new System.Drawing.Size(0, 0);
			this.pOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// pDataChk
			// 
			this.pDataChk.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pDataChk.Location = new System.Drawing.Point(459, 164);
			this.pDataChk.Name = "pDataChk";
			this.pDataChk.Size = new System.Drawing.Size(25, 25);
			this.pDataChk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// pGloChk
			// 
			this.pGloChk.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pGloChk.Location = new System.Drawing.Point(459, 137);
			this.pGloChk.Name = "pGloChk";
			this.pGloChk.Size = new System.Drawing.Size(25, 25);
			this.pGloChk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// pSearch
			// 
			this.pSearch.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pSearch.Location = new System.Drawing.Point(459, 110);
			this.pSearch.Name = "pSearch";
			this.pSearch.Size = new System.Drawing.Size(25, 25);
			this.pSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			// 
			// pPnlTop
			// 
			this.pPnlTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(108)), ((System.Byte)(143)));
			this.pPnlTop.Controls.Add(this.lblDevice);
			this.pPnlTop.Controls.Add(this.lblID);
			this.pPnlTop.Controls.Add(this.pDevice);
			this.pPnlTop.Controls.Add(this.lblDate);
			this.pPnlTop.Controls.Add(this.pID);
			this.pPnlTop.Controls.Add(this.pDate);
			this.pPnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pPnlTop.Location = new System.Drawing.Point(0, 0);
			this.pPnlTop.Name = "pPnlTop";
			this.pPnlTop.Size = new System.Drawing.Size(638, 100);
			// 
			// pWIV1
			// 
			this.pWIV1.Location = new System.Drawing.Point(115, 205);
			this.pWIV1.Visible = false;
			this.pWIV1.Name = "pWIV1";
			// 
			// pWIV2
			// 
			this.pWIV2.Location = new System.Drawing.Point(115, 263);
			this.pWIV2.Visible = false;
			this.pWIV2.Name = "pWIV2";
			// 
			// pWIV3
			// 
			this.pWIV3.Location = new System.Drawing.Point(115, 321);
			this.pWIV3.Visible = false;
			this.pWIV3.Name = "pWIV3";
			// 
			// pWIV4
			// 
			this.pWIV4.Location = new System.Drawing.Point(115, 379);
			this.pWIV4.Visible = false;
			this.pWIV4.Name = "pWIV4";
			// 
			// ShowEVDELIX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.pPnlTop);
			this.Controls.Add(this.pOK);
			this.Controls.Add(this.pDataChk);
			this.Controls.Add(this.pGloChk);
			this.Controls.Add(this.lblDatachk);
			this.Controls.Add(this.lblGloChk);
			this.Controls.Add(this.lblSearch);
			this.Controls.Add(this.pSearch);
			this.Controls.Add(this.pWIV1);
			this.Controls.Add(this.pWIV2);
			this.Controls.Add(this.pWIV3);
			this.Controls.Add(this.pWIV4);
			this.Font = new System.Drawing.Font("Tahoma", 11.25F);
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Name = "ShowEVDELIX";
			this.Size = new System.Drawing.Size(638, 455);
			((System.ComponentModel.ISupportInitialize)(this.pOK)).EndInit();
			this.pPnlTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
