/*
 * Extends the Resco detail view so that clicking an item opens the right on-screen keyboard
 * layout, picker or dialog for that item type, and restores the item's old text and value when
 * editing ends with Escape. ItemClick saves the item's text and value and clears the last-key
 * marker. KeyUp records each key and hands keys to the weight editor while the weight layout is
 * active. ItemLostFocus hides the keyboard, restores the saved text and value when the last key
 * was Escape, and clears the shared fields. Add also registers the companion items of link and
 * remote-service combo boxes and forwards link clicks through ItemLinkClick.
 */
using System;
using System.Collections.Generic;
using Resco.Controls.DetailView;
using System.Windows.Forms;
using ManagedFramework.Localization;
using AdvUIControls.Media;
using ManagedFramework.VKeyboard;
using ManagedDataControls;
using ManagedFramework.Windows.Forms.Images;

namespace ManagedFramework.Windows.Forms
{
    public class AdvDetailView : DetailView
    {

        private AdvUIControls.AdvKeyboard pVirtualKeyboard = null;

        public AdvUIControls.AdvKeyboard VirtualKeyboard
        {
            get { return pVirtualKeyboard; }
            set { 
                pVirtualKeyboard = value;
                // Placement is set only when a keyboard is given; assigning null just detaches it.
                if (value != null)
                {
                    pVirtualKeyboard.PanelPlacement = Resco.Controls.KeyboardPro.PanelPlacementType.Bottom;
                }
            }
        }

        public AdvDetailView()
        {
            // These three handlers share the fields below, and their order in use is click, then
            // keys, then lost focus.
            this.ItemClick += new ItemEventHandler(AdvDetailView_ItemClick);
            this.KeyUp += new KeyEventHandler(AdvDetailView_KeyUp);
            this.ItemLostFocus += new ItemEventHandler(AdvDetailView_ItemLostFocus);
        }


        /// <summary>
        /// Sign and unit of a weight item, taken apart on click so that editWeght can rebuild the
        /// text as sign + digits + unit.
        /// </summary>
        private string pMinusValue = string.Empty;
        private string pUoM = string.Empty;

        /// <summary>
        /// Last key code seen by KeyUp, or -1; ItemLostFocus compares it with Escape to decide
        /// whether to restore pItemText and pItemValue.
        /// </summary>
        private int pPressedButton = -1;

        private object pItemValue;
        private string pItemText;

        //Editing picker edit box event
        private void AdvDetailView_ItemClick(object sender, ItemEventArgs e)
        {
            Beeper.Instance.Play();

            if (e.item == null)
            {
                return;
            }

            // Snapshot taken before any editing so a later Escape can put it back.
            pItemText = e.item.Text;
            pItemValue = e.item.Value;
            pPressedButton = -1;

            // Password and drop-down combo items are handled before the keyboard check, so they
            // work even when the virtual keyboard is off or not set.
            if (e.item is ItemPassword)
            {
                ItemPassword passwordItem = e.item as ItemPassword;
                passwordItem.ShowDialog();
                return;
            }

            if (e.item is ItemComboBox && ((ItemComboBox)e.item).DropDownStyle == RescoComboBoxStyle.DropDown)
            {
                return;
            }

            // Every item type below this point is handled only when the virtual keyboard is
            // enabled and set.
            if (!VKeyboardManager.Enable || pVirtualKeyboard == null)
                return;

            if (e.item is ItemNumeric || e.item is ItemNumericTextBox)
            {
                if (e.item is ItemNumeric)
                {
                    // Layout choice: no decimal places gives an integer layout, otherwise a
                    // decimal layout, and a negative Minimum adds the minus key to either one.
                    if (((ItemNumeric)e.item).DecimalPlaces == 0)
                    {
                        if (((ItemNumeric)e.item).Minimum < 0)
                        {
                            pVirtualKeyboard.Style = AdvUIControls.Map.NUMERIC_INT_MINUS;
                        }
                        else
                        {
                            pVirtualKeyboard.Style = AdvUIControls.Map.NUMERIC_INT;
                        }
                    }
                    else
                    {
                        if (((ItemNumeric)e.item).Minimum < 0)
                        {
                            pVirtualKeyboard.Style = AdvUIControls.Map.NUMERIC_DEC_MINUS;
                        }
                        else
                        {
                            pVirtualKeyboard.Style = AdvUIControls.Map.NUMERIC_DEC;
                        }
                    }
                }
                else
                {
                    pVirtualKeyboard.Style = AdvUIControls.Map.NUMERIC_DEC; 
                }

                pVirtualKeyboard.Show(true);
                return;
            }
            if (e.item is ItemWeight)
            {
                // A '-' anywhere in the text marks the weight as negative; the sign is kept apart
                // so it can be toggled with the sign key.
                if (pItemText.IndexOf('-') > -1)
                {
                    pMinusValue = "-";
                }
                else
                {
                    pMinusValue = string.Empty;
                }

                string textWeight = pItemText.TrimStart(' ');
                int posWieght = textWeight.IndexOf(' ');
                if (posWieght > -1)
                {
                    // Takes the separating space plus the next two characters as the unit, e.g.
                    // "-12.5 kg" gives position 5 and unit " kg", and "100  g" gives "  g", which
                    // is why units below are padded to three characters.
                    pUoM = textWeight.Substring(posWieght, 3);
                }
                else
                {
                    pUoM = string.Empty;
                }

                // The text is emptied so that editWeght builds the new value from keystrokes only.
                e.item.Text = string.Empty;

                pVirtualKeyboard.Style = AdvUIControls.Map.WEIGHT;
                pVirtualKeyboard.Show(true);
                return;
            }
            if (e.item is ItemImage)
            {
                SelectImage imageForm = new SelectImage();
                imageForm.ShowDialog();
                // SelectImage sets ImageName to the clicked image's text, or to an empty string
                // when its back button closes it.
                e.item.Value = imageForm.ImageName;
                imageForm.Dispose();
                return;
            }
            if (e.item is ItemLink)
            {
                return;
            }
            if (e.item is ItemTextBox)
            {
                if (!((ItemTextBox)e.item).ReadOnly)
                {
                    // A read-only text box keeps whatever layout was set last.
                    pVirtualKeyboard.Style = AdvUIControls.Map.DEFAULT;
                }
                pVirtualKeyboard.Show(true);
                return;
            }

            if (e.item is ItemTouchDateTime)
            {
                ((ItemTouchDateTime)e.item).DroppedDown = true;
            }
        }

        // Edit selected text box when pressed key
        private void AdvDetailView_KeyUp(object sender, KeyEventArgs e)
        {
            if (SelectedItem != null)
            {
                // Kept so that ItemLostFocus can tell whether editing ended with Escape.
                pPressedButton = e.KeyValue;

                // While the weight layout is active on a weight item, every key goes to editWeght,
                // including Enter and Escape.
                if (pVirtualKeyboard != null && pVirtualKeyboard.Style == AdvUIControls.Map.WEIGHT && SelectedItem is ItemWeight)
                {
                    editWeght(e.KeyValue);
                    return;
                }

                if (e.KeyValue == (int)Keys.Enter
                    || e.KeyValue == (int)Keys.Escape)
                {

                    // Clearing the selection ends the edit; a restore after Escape depends on
                    // pPressedButton, not on this line.
                    SelectedItem = null;
                }
            }
        }

        private void AdvDetailView_ItemLostFocus(object sender, ItemEventArgs e)
        {
            // The keyboard is hidden for every item type, before any other handling.
            if (pVirtualKeyboard != null)
            {
                pVirtualKeyboard.Show(false);
            }

            // These types are not restored on Escape; only the shared fields are cleared, and
            // pPressedButton is left as is until the next click resets it.
            if (e.item is ItemComboBox || e.item is ItemPassword || e.item is ItemCheckBox)
            {
                pMinusValue = string.Empty;
                pUoM = string.Empty;
                pItemText = string.Empty;
                pItemValue = string.Empty;
                return;
            }

            if (pPressedButton == (int)Keys.Escape)
            {
                // Escape puts back the text and value saved by ItemClick, undoing changes made
                // while the item was selected.
                e.item.Text = pItemText;
                e.item.Value = pItemValue;
            }

            pMinusValue = string.Empty;
            pUoM = string.Empty;
            pItemText = string.Empty;
            pItemValue = string.Empty;
            pPressedButton = -1;
        }

        // Edit weight text box
        private void editWeght(int key)
        {
            // Rebuilds the digits from the current text, keeping only '0' to '9', the culture's
            // decimal separator and 'y'; sign and unit letters are dropped, e.g. "-12.5 kg" gives
            // "12.5" with dot set.
            string writeTextBox = string.Empty;
            bool dot = false;

            for (int i = 0; i < SelectedItem.Text.Length; i++)
            {
                
                char sign = SelectedItem.Text[i];
                if (sign > 47 && sign < 58)
                {
                    writeTextBox += sign;
                }
                if (sign == getDecSeparator())
                {
                    dot = true;
                    writeTextBox += sign;
                }
                // A 'y' that has arrived in the text is kept so the Y case below can turn it into
                // a separator or drop it.
                if (sign == 'y')
                {
                    writeTextBox += sign;
                }
            }

            // Letters come as their key codes, which are upper case; the weight keyboard's +/-
            // and unit keys send F3 to F9.
            switch (key)
            {
                case (int)Keys.Enter:
                    // Enter keeps the text as it stands and adds " kg" only when no unit was
                    // chosen and some digit or separator was found.
                    if (pUoM==string.Empty && !string.IsNullOrEmpty(writeTextBox))
                    {
                        SelectedItem.Text += " kg";
                    }
                    SelectedItem = null;
                    return;

                case (int)Keys.Escape:
                    // Escape only deselects; restoring the old text is done by ItemLostFocus,
                    // which sees Escape in pPressedButton.
                    SelectedItem = null;
                    return;

                case 'G':
                case (int)Keys.F4:
                    pUoM = "  g";
                    break;

                case 'K':
                case (int)Keys.F5:
                    pUoM = " kg";
                    break;

                case 'L':
                case (int)Keys.F6:
                    pUoM = " lb";
                    break;

                case 'N':
                case (int)Keys.F7:
                    pUoM = " TN";
                    break;

                case 'O':
                case (int)Keys.F8:
                    pUoM = " oz";
                    break;

                case 'T':
                case (int)Keys.F9:
                    pUoM = "  t";
                    break;

                case 'X':
                case (int)Keys.F3:
                    // The sign key toggles: "-" becomes empty and empty becomes "-".
                    if (pMinusValue == string.Empty)
                    {
                        pMinusValue = "-";
                    }
                    else
                    {
                        pMinusValue = string.Empty;
                    }
                    break;

                case 'Y':
                case 'y':
                    // The first 'y' becomes the decimal separator; if the text already had one,
                    // the 'y' is removed, so at most one separator is kept.
                    if (!dot)
                    {
                        writeTextBox = writeTextBox.Replace('y', getDecSeparator());
                    }
                    else
                    {
                        writeTextBox = writeTextBox.Replace("y", "");
                    }
                    break;

                case 'z':
                    pMinusValue = string.Empty;
                    writeTextBox = string.Empty;
                    break;
            }

            // Every key not handled above, digits included, still rebuilds the text, e.g. sign
            // "-", digits "12.5" and unit " lb" give "-12.5 lb".
            SelectedItem.Text = pMinusValue + writeTextBox + pUoM;
        }

        private char getDecSeparator()
        {
            // Only the first character of the current culture's separator is used, e.g. '.' or
            // ','.
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        }

        private event ItemEventHandler pItemLinkClick;
        public event ItemEventHandler ItemLinkClick
        {
            add { pItemLinkClick += value; }
            remove { pItemLinkClick -= value; }
        }

        /// <summary>
        /// Link combo boxes whose LinkClick is wired by Add, kept so that Dispose can unwire them.
        /// </summary>
        private List<ItemLinkComboBox> pItemLinkList = new List<ItemLinkComboBox>();

        protected override void Dispose(bool disposing)
        {
            foreach (ItemLinkComboBox item in pItemLinkList)
            {
                // Removing a handler by method group or by a new delegate works because delegates
                // compare equal by target and method.
                item.LinkClick -= ItemLink_Clicked;
            }

            pItemLinkList.Clear();

            this.KeyUp -= new KeyEventHandler(this.AdvDetailView_KeyUp);
            this.ItemLostFocus -= new ItemEventHandler(this.AdvDetailView_ItemLostFocus);
            this.ItemClick -= new ItemEventHandler(this.AdvDetailView_ItemClick);

            base.Dispose(disposing);
        }

        public delegate void SetItemVisibility(Resco.Controls.DetailView.Item item, bool visible);
        /// <summary>
        /// Matches the SetItemVisibility delegate signature.
        /// </summary>
        private void SetVisibility(Resco.Controls.DetailView.Item item, bool value)
        {
            item.Visible = value;
        }
        public delegate void SetItem(Resco.Controls.DetailView.Item item, object value);

        /// <summary>
        /// Hides the base Add, so this logic runs only when called through an AdvDetailView
        /// reference; link combo boxes and remote-service combo boxes each put a second item into
        /// Items.
        /// </summary>
        public new void Add(Resco.Controls.DetailView.Item item)
        {
            this.Items.Add(item);

            if (item is ItemLinkComboBox)
            {
                ItemLinkComboBox indexItem = item as ItemLinkComboBox;
                indexItem.LinkClick += new ItemEventHandler(ItemLink_Clicked);
                // The link part is a separate item added right after its combo box, so it takes
                // its own slot in Items.
                this.Items.Add(indexItem.ItemLink);

                pItemLinkList.Add(indexItem);
            }
            else if (item is ItemRemoteServiceComboBox)
            {
                ItemRemoteServiceComboBox indexItem = item as ItemRemoteServiceComboBox;
                // The alias item is added, but no handler is wired, so this item is not tracked
                // for Dispose.
                this.Items.Add(indexItem.ItemAlias);
            }
        }

        private void ItemLink_Clicked(object sender, ItemEventArgs e)
        {
            // Clicks from every registered link combo box arrive here and are passed on with the
            // original sender.
            if (pItemLinkClick != null)
                pItemLinkClick.Invoke(sender, e);
        }

        protected string[] pLabelLocalizableText = null;

        public string[] LabelLocalizableText
        {
            get { return pLabelLocalizableText; }
            set { pLabelLocalizableText = value; }
        }

        /// <summary>
        /// Assigns localized labels to items in Items order, one array entry per item, stopping at
        /// the shorter of the two; e.g. 3 entries and 5 items label only the first 3, and companion
        /// items added by Add take their own entries.
        /// </summary>
        protected void setLocalizableText()
        {
            if ((pLabelLocalizableText == null) || (pLabelLocalizableText.Length == 0))
            {
                return;
            }

            int i = 0;
            foreach (Resco.Controls.DetailView.Item item in Items)
            {
                item.Label = Utility.Instance.GetLocalizableText(pLabelLocalizableText[i]);

                if (i == (pLabelLocalizableText.Length - 1))
                {
                    break;
                }
                i += 1;
            }
        }

        virtual public void Init()
        {
            // Overrides should call base.Init to keep label localization.
            setLocalizableText();
        }
    }
}
