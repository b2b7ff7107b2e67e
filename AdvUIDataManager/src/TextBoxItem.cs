/*
 * Configures a text box control from this item's properties when the control is created: limits,
 * password character, a clear button, keyboard type and position, and units. Text changes are
 * copied into Text and re-raised as TextChanged. With CardEnabled, a reader singleton is looked up
 * by reflection and cardReceived is subscribed to its NewCard event. Each card string is moved to
 * the control's thread, filtered by prefix, cut by CardFrom and CardLength, and written into the
 * control. Dispose removes the text and card handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Reflection;

using Resco.UIElements;

using AdvUIControls;
using AdvUIControls.Drawing;
using AdvUIDataManager.Resources;

using Log;

namespace AdvUIDataManager
{
    public class TextBoxItem : Item
    {
        /// <summary>
        /// Matches cardReceived's signature, so the method can re-invoke itself on the control's
        /// thread.
        /// </summary>
        private delegate void CardReceivedHandler(string card);

        #region Fields

        /// <summary>
        /// The default range spans the whole int range; MinValue and MaxValue must be set before
        /// the control is created to take effect.
        /// </summary>
        protected int pMax = Int32.MaxValue;
        protected int pMin = Int32.MinValue;
        private AdvUIControls.AdvKeyboard pVirtualKeyboard;
        /// <summary>
        /// Characters blocked when FilterCharacter is on; FilterKeyList can replace this list, and
        /// the key handler reads the current list on every press.
        /// </summary>
        private List<char> filterKeyList = new List<char> { '\\', '/', ':', '<', '>', '|', '*' };
        private bool filterCharacter;

		/// <summary>
		/// Reference to Delegate instance which is bound to <code>UsedCardData.EventHandler(string card)</code>.
		/// </summary>
		private Delegate pCardDelegate;

		/// <summary>
		/// Kept with the target and delegate so that Dispose removes the same handler from the same
		/// reader instance.
		/// </summary>
		private System.Reflection.EventInfo pCardEventInfo;

		private object pCardTarget;

        #endregion

        #region Events

        public event EventHandler TextChanged;

        #endregion

        #region Properties

        public AdvUIControls.AdvUITextBox.DataTypeEnum VirtualKeyboardType { get; set; }
        public AdvUIControls.AdvUITextBox.WeightUoM DefaultUoM { get; set; }
        public AdvUIControls.AdvUITextBox.VolumeUoM DefaultVolumeUoM{ get; set; }
        public Nullable<AdvUIControls.AdvUITextBox.KeyboardPositionEnum> VirtualKeyboardPosition { get; set; }
        public bool ShowVirtualKeyboardOnFocus { get; set; }

        internal AdvUIControls.AdvKeyboard VirtualKeyboard
        {
            get { return pVirtualKeyboard; }
            set
            {
                pVirtualKeyboard = value;

                // A non-null keyboard is passed to the control, which must already exist and be an
                // AdvUITextBox; null is only stored.
                if (value != null)
                    ((AdvUITextBox)UIControl).SetVirtualKeyboard(value);
            }
        }

		/// <summary>
		/// Item has prefix
		/// </summary>
		public string CardPrefix { get; set; }

		/// <summary>
		/// Item has card branch from
		/// </summary>
		public Nullable<Int32> CardFrom { get; set; }

		/// <summary>
		/// Item has length
		/// </summary>
		public Nullable<Int32> CardLength { get; set; }

		/// <summary>
		/// Card functionallity enabled
		/// </summary>
		public bool CardEnabled { get; set; }


		public List<char> FilterKeyList
		{
			get { return filterKeyList; }
			set { filterKeyList = value; }
		}

        #endregion

        #region Methods

		protected UITextBoxButton createClearTextButton()
		{
			UITextBoxButton clearTextButton = new UITextBoxButton();

			clearTextButton.Action = Resco.UIElements.TextBoxAction.Clear;
			clearTextButton.BackColor = Color.Transparent;
			clearTextButton.BorderThickness = 0;
			// Align button to right in our text box
			clearTextButton.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
			clearTextButton.PressedBackground.BackColor = Color.Transparent;
			clearTextButton.RoundedCornerRadius = 10;
			// Set button width to 35 and height to 35
			clearTextButton.Size = new System.Drawing.Size(35, 35);
			// Set button image state to none
			clearTextButton.StateIcon = Resco.UIElements.StateIcon.None;
			
			clearTextButton.VisibleMode = UITextBoxButtonVisibleMode.WhenNotEmpty;

			return clearTextButton;
		}
		
		/// <summary>
        /// Gets or sets maximum row lenght
        /// </summary>
        public int MaxLength { get; set; }

        public int MaxValue 
        {
            get { return pMax; }
            set { pMax = value; }
        }

        public int MinValue
        {
            get { return pMin; }
            set { pMin = value; }
        }

        public char PasswordChar { get; set; }

        /// <summary>
        /// Gets or sets text value
        /// </summary>
        public string Text { get; set; }

        public bool CloseEditorAfterEnter { get; set; }

        public bool FilterCharacter
        {
            get { return filterCharacter; }
            set
            {
                // Needs the control to exist, since the handler is added to or removed from it
                // directly.
                if (value)
                    ((Resco.UIElements.UIElement)UIControl).KeyPress += new System.Windows.Forms.KeyPressEventHandler(UIControl_KeyPress);
                else
                    ((Resco.UIElements.UIElement)UIControl).KeyPress -= new System.Windows.Forms.KeyPressEventHandler(UIControl_KeyPress);

                filterCharacter = value;
            }
        }

        private void UIControl_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // A handled press drops its character; with the default list, typing a/b gives ab.
            e.Handled = filterKeyList.Any(q => q.Equals(e.KeyChar));
        }

        #region Override

        /// <summary>
        /// Each setting is copied once, here; later changes to these properties do not reach the
        /// control. VirtualKeyboard and FilterCharacter are the exceptions, since they act on the
        /// existing control.
        /// </summary>
        protected override UIControl CreateUIControl()
        {
            // AdvUITextBox
            AdvUITextBox item = new AdvUITextBox();
            item.PasswordChar = PasswordChar;
            item.MaxLength = MaxLength;
            item.MinValue = MinValue;
            item.MaxValue = MaxValue;
            item.AutoColors = true;
            item.RoundedCornerStyles = Resco.Drawing.RoundedCornerStyles.TopLeftBottomLeft;
            item.Buttons.Add(createClearTextButton());
            item.Text = Text;
            item.TextChanged += new EventHandler(item_TextChanged);
            BindingPropertyName = "Text";
            // Falls back to BOTTOM when VirtualKeyboardPosition is null.
            item.KeyboardPosition = VirtualKeyboardPosition ?? AdvUITextBox.KeyboardPositionEnum.BOTTOM;
            item.DataType = VirtualKeyboardType;
            item.DefaultUoM = DefaultUoM;
            item.DefaultVolumeUoM = DefaultVolumeUoM;
            item.ShowKeyboardOnFocus = ShowVirtualKeyboardOnFocus;

            if (CardEnabled)
            {
                // The header gets the barcode image even if the reader lookup below fails.
                addBarcodeReaderImg();

				try
				{
					// Reads the static Instance property of the reader manager as the event
					// source. A failure anywhere in the chain (assembly, type, property, event or
					// method) is reported, leaves card input off, and the control is still
					// returned.
					pCardTarget = Assembly.LoadFrom("ManagedFramework.exe")
									.GetType("ManagedFramework.Device.Reader.Manager")
									.GetProperty("Instance")
									.GetGetMethod().Invoke(null, null);

					pCardEventInfo = pCardTarget.GetType().GetEvent("NewCard");

					Type[] parametersTypes = new Type[] { typeof(string) };

					// Type.GetMethod with a type array finds only public methods, so cardReceived
					// must stay public and take one string, or the lookup fails and is reported.
					pCardDelegate = Delegate.CreateDelegate(pCardEventInfo.EventHandlerType, this, this.GetType().GetMethod("cardReceived", parametersTypes));

					pCardEventInfo.AddEventHandler(pCardTarget, pCardDelegate);
				}
				catch (Exception ex)
				{
					Log.LogFile.ReportError(ex);
				}
            }

            return item;
        }

        private void addBarcodeReaderImg()
        {
            UIHeaderControl.Image = Resources.Resource.barcode_reader;
            UIHeaderControl.TextImageRelation = TextImageRelation.ImageBeforeText;
            UIHeaderControl.ImageAlignment = Resco.Drawing.Alignment.MiddleLeft;
            UIHeaderControl.ImageTransparentColor = Color.Fuchsia;
        }

		public void cardReceived(string card)
        {
            try
            {
                // When called from another thread, the method reruns itself on the control's
                // thread through Invoke, so the checks and the text update happen there.
                if (UIControl.InvokeRequired)
                {
                    UIControl.Invoke(new CardReceivedHandler(cardReceived), new object[] { card });
                }
                else
                {
					// Example: with prefix AB, CardFrom 2 and CardLength 4, the card AB123456
					// passes, becomes 123456, then 1234. A card without the prefix is ignored, and
					// a null or empty prefix accepts every card. An out-of-range cut throws in
					// Substring, which shows the error and leaves the text unchanged.
					if (CardPrefix != null && !CardPrefix.Equals(""))
						if (!card.StartsWith(CardPrefix))
							return;

					if (CardFrom != null)
						card = card.Substring((int)CardFrom);

					if (CardLength != null)
						card = card.Substring(0, (int)CardLength);

                    UIControl.SuspendLayout();
                    // Setting the control's text goes through item_TextChanged, so Text and the
                    // item's TextChanged event follow the card.
                    UIControl.Text = (String)card;
                    UIControl.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        private void item_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text follows the control, so any value set before creation is replaced by later
                // edits; TextChanged is raised with null args.
                Text = ((AdvUIControls.AdvUITextBox)sender).Text;

                if (TextChanged != null)
                    TextChanged(this, null);
            }
            catch (Exception ex)
            {
                LogFile.ShowError(ex);
            }
        }

        public override void Dispose()
        {
            this.UIControl.TextChanged -= new EventHandler(item_TextChanged);

            // A handler was subscribed only if CardEnabled was set at creation; if that lookup
            // failed, this removal throws and is only reported, and base.Dispose still runs.
            if (CardEnabled)
            {
                try
                {
                    pCardEventInfo.RemoveEventHandler(pCardTarget, pCardDelegate);
                }
                catch (Exception ex)
                {
                    LogFile.ReportError(ex);
                }
            }

            base.Dispose();
        }

        #endregion

        #endregion
    }
}
