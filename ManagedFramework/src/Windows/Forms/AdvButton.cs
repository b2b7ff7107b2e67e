/*
 * Image button whose text and three state images are set by identifiers and resolved through
 * Utility.Instance, switching to the UI thread when needed. Presses are handled in OnMouseUp. Each
 * accepted press beeps, and the base handler runs only when the current access level reaches
 * AccessLevel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AdvUIControls;
using AdvUIControls.Media;
using ManagedFramework.ConfigurationSystem;
using ManagedFramework.Localization;
using Resco.Controls.OutlookControls;

namespace ManagedFramework.Windows.Forms
{
	/// <summary>
	/// Encapsulate extended robot button implementation
	/// </summary>
	public class AdvButton : ImageButton
	{
		#region Members
		private AccessLevelEnum pAccessLevel = AccessLevelEnum.BASE;
		private string pLocalizableText;
		private string pImageDefault;
		private string pImagePressed;
		private string pImageDisabled;
		/// <summary>
		/// Time of the last handled press, which OnMouseUp compares with pClickTime to drop
		/// repeats.
		/// </summary>
		private DateTime pTime;
		private int pClickTime;
		#endregion Members
		#region Properties
		/// <summary>
		/// Accesss level
		/// </summary>
		public AccessLevelEnum AccessLevel
		{
			get { return pAccessLevel; }
			set { pAccessLevel = value; }
		}
		/// <summary>
		/// Text which would be localized
		/// </summary>
		public string LocalizableText
		{
			get
			{
				return pLocalizableText;
			}
			set
			{
				// The text is refreshed before the identifier is stored, so if the lookup throws,
				// the old identifier is kept.
				refreshText(value);
				pLocalizableText = value;
			}
		}
		private delegate void refreshTextDelegate(string text);
		private void refreshText(string idText)
		{
			if (InvokeRequired)
			{
				// Re-enters on the control's thread through a synchronous Invoke; the three image
				// refresh methods follow the same pattern.
				this.Invoke(new refreshTextDelegate(refreshText), new object[] { idText });
				return;
			}

			this.SuspendLayout();
			this.Text = Utility.Instance.GetLocalizableText(Site, idText);
			this.ResumeLayout();
		}


		/// <summary>
		/// Image - default state
		/// </summary>
		public string LocalizableImageDefault
		{
			get
			{
				return pImageDefault;
			}
			set
			{
				refreshImageDefault(value);
				pImageDefault = value;
			}
		}
		private delegate void refreshImageDefaultDelegate(string idImage);
		private void refreshImageDefault(string idImage)
		{
			if (InvokeRequired)
			{
				this.Invoke(new refreshImageDefaultDelegate(refreshImageDefault), new object[] { idImage });
				return;
			}

			this.SuspendLayout();
			ImageDefault = Utility.Instance.GetLocalizableImage(Site, idImage);
			this.ResumeLayout();
		}

		/// <summary>
		/// Image - pressed state
		/// </summary>
		public string LocalizableImagePressed
		{
			get
			{
				return pImagePressed;
			}
			set
			{
				refreshImagePressed(value);
				pImagePressed = value;
			}
		}
		private delegate void refreshImagePressedDelegate(string idImage);
		private void refreshImagePressed(string idImage)
		{
			if (InvokeRequired)
			{
				this.Invoke(new refreshImagePressedDelegate(refreshImagePressed), new object[] { idImage });
				return;
			}

			this.SuspendLayout();
			ImagePressed = Utility.Instance.GetLocalizableImage(Site, idImage);
			this.ResumeLayout();
		}
		/// <summary>
		/// Image - disabled state
		/// </summary>
		public string LocalizableImageDisabled
		{
			get
			{
				return pImageDisabled;
			}
			set
			{
				refreshImageDisabled(value);
				pImageDisabled = value;
			}
		}
		private delegate void refreshImageDisabledDelegate(string idImage);
		private void refreshImageDisabled(string idImage)
		{
			if (InvokeRequired)
			{
				this.Invoke(new refreshImageDisabledDelegate(refreshImageDisabled), new object[] { idImage });
				return;
			}

			this.SuspendLayout();
			ImageDisabled = Utility.Instance.GetLocalizableImage(Site, idImage);
			this.ResumeLayout();
		}

		/// <summary>
		/// Accent beep, if pressed
		/// </summary>
		public int ClickTime
		{
			get { return pClickTime; }
			set { pClickTime = value; }
		}
		#endregion Properties
		#region Event Handlers
		/// <summary>
		/// The empty body means the click path does nothing here; presses act from OnMouseUp
		/// instead.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			// Example: with ClickTime 500, a release 300 ms after the last handled press is
			// dropped, and pTime is not updated.
			if (DateTime.Now < pTime.AddMilliseconds(pClickTime))
			{// Prevent from double click
				base.OnLostFocus(e);
				return;
			}

			Beeper.Instance.Play();
			if ((int)pAccessLevel <= AccessLvl.Manager.Instance.CurrentLevel)
			{
				try
				{
					// The button stays disabled while the base handler runs, so it cannot be
					// pressed again meanwhile; finally re-enables it unless the control was
					// disposed.
					this.Enabled = false;
					this.Refresh();
					base.OnMouseUp(e);
				}
				catch (System.Exception ex)
				{
					Log.LogFile.StoreError(ex);
				}
				finally
				{
					if (!IsDisposed)
					{
						this.Enabled = true;
						this.Refresh();
					}
				}
			}
			else
			{
				// When the access level is too low, only this message is shown and the press is
				// not passed on.
				AdvUIControls.Messagebox.OkMessage.ShowDialog(Convert.ToString(Translator.Instance.GetText("ManagedFramework.D_00008")));
			}
			// pTime is set after both allowed and refused presses, so the repeat window also
			// follows the access message.
			pTime = DateTime.Now;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			try
			{
				base.OnPaint(e);
			}
			//try to protect of colission with invoke
			catch (System.Exception Excep)
			{
				// On a paint failure, the text is cleared and the error is logged as a warning
				// instead of propagating.
				Text = string.Empty;
				Log.LogFile.StoreMessage(Excep.Message, Log.DebugLVL.WARNING);
			}
		}
		#endregion Event Handlers
	}//end class AdvButton
}//end namespace ManagedFramework
