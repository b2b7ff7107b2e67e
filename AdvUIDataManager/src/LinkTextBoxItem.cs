/*
 * Extends a text box item with a header that works as a link. When the control is created, the
 * header gets an image and a click handler. A click first calls LinkAction, then copies one named
 * property of the data manager's current object into the control's text.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Drawing;
using AdvUIDataManager.Items;
using DesignPatterns;
using AdvUIDataManager.Editor;
using DBLib.DataManager;
using System.Drawing;
using System.Reflection;

namespace AdvUIDataManager
{
	public class LinkTextBoxItem<T> : TextBoxItem where T: EditableObject
	{
		#region Properties

		public Action<bool, bool> LinkAction { get; set; }
		public string LinkBindingDataMember { get; set; }

		public Image LinkImage { get; set; }
		public Color? LinkImageTransparentColor { get; set; }

        public IDataManager<T> LinkDataManager { get; set; }

		#endregion
        
		protected override UIControl CreateUIControl()
        {
            UIControl uc = base.CreateUIControl();

            // The header image, alignment and click handler are set here, using LinkImage and
            // LinkImageTransparentColor as they stand at creation time.
            createLinkButton();

            return uc;
        }

        /// <summary>
		/// Create icon with text inside UILabel
		/// </summary>
		private void createLinkButton()
		{
			//link image
			if (LinkImage == null) UIHeaderControl.Image = Resources.Resource.Link;
			else UIHeaderControl.Image = LinkImage;

			//image positioning
			UIHeaderControl.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
			UIHeaderControl.ImageAlignment = Alignment.TopCenter;

			//transparent color
			if (LinkImageTransparentColor == null) UIHeaderControl.ImageTransparentColor = Color.White;
			else UIHeaderControl.ImageTransparentColor = LinkImageTransparentColor.Value;
		   
			#region LinkButton event
			HeaderClicked += headerClicked;

			#endregion
		}

		private void headerClicked(object sender, EventArgs e)
		{
			//sanity
			if (LinkAction != null) LinkAction(true, true);
			if (LinkDataManager != null && LinkDataManager.Current != null)
			{
				// Looks up the property named by LinkBindingDataMember through reflection and
				// shows its ToString(); with "Name", for example, the text becomes Current.Name as
				// a string.
				UIControl.Text = LinkDataManager.Current.GetType().GetProperty(LinkBindingDataMember).GetGetMethod().Invoke(LinkDataManager.Current, null).ToString();
			}
		}

		public override void Dispose()
		{
			// Detaches the handler attached in createLinkButton before base disposal.
			HeaderClicked -= headerClicked;

			base.Dispose();
		}
	}
}
