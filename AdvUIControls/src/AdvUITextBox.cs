/*
 * A text box that drives an on-screen AdvKeyboard and, for numeric, weight and volume data,
 * rewrites its own text after each key so it stays a number with an optional minus sign and unit
 * suffix. A tap or focus opens the keyboard through ShowKeyboard, which saves the starting text
 * and picks a layout from DataType; OnKeyUp routes each key by that layout to editNumericMinus or
 * editValueUM. Focus loss, Enter or Escape close it through HideKeyboard, which restores or
 * defaults the text and clears the editing state. It also beeps on key down, can block listed
 * characters and follows ColorsSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Resco.UIElements;
using AdvUIControls.Drawing;
using Resco.Controls.KeyboardPro;
using System.Resources;
using System.Globalization;

namespace AdvUIControls
{
    public class AdvUITextBox : UITextBox, IColorsSet
    {
        #region Variables
        
        /// <summary>
        /// Backing field of CheckMaxValue; when false, editNumericMinus skips the upper clamp on
        /// Enter.
        /// </summary>
        public bool pCheckMaxValue = true;
        
        /// <summary>
        /// Text at the moment the keyboard opened; HideKeyboard puts it back if the last key was
        /// Escape.
        /// </summary>
        private string pStartText;
        /// <summary>
        /// Either "-" or empty; the sign is kept apart from the digits, toggled by Key_Minus and
        /// prefixed whenever the text is rebuilt.
        /// </summary>
        private string pMinusValue;
        /// <summary>
        /// Unit suffix for weight and volume editing, read from the starting text by getUM or set
        /// by a unit key; when empty the default unit is used.
        /// </summary>
        private string pUM;
        /// <summary>
        /// KeyValue of the last key released; set to -1 once the keyboard closes.
        /// </summary>
        private int pPressedButton;
        /// <summary>
        /// Set by a tap so OnGotFocus opens the keyboard even when ShowKeyboardOnFocus is false;
        /// cleared on focus loss and when a keyboard is attached.
        /// </summary>
        private bool pClicked;

        /// <summary>
        /// Null until SetVirtualKeyboard attaches one; while null, every keyboard and unit path is
        /// skipped and the box behaves as a plain text box.
        /// </summary>
        private AdvKeyboard pVirtualKeyboard;
        private WeightUoM pDefaultWeightUoM = WeightUoM.KG;
        private VolumeUoM pDefaultVolumeUoM;

        /// <summary>
        /// Characters swallowed by UIControl_KeyPress while FilterCharacter is on; SetFilterKeyList
        /// replaces the whole list.
        /// </summary>
        private List<char> filterKeyList = new List<char>()
        {
            '\\',
            '/',
            ':',
            '<',
            '>',
            '|',
            '*'
        };
        private bool filterCharacter;

        /// <summary>
        /// Defaults span the full int range, so Enter clamps nothing until MinValue or MaxValue is
        /// narrowed.
        /// </summary>
        public int pMinValue = Int32.MinValue;
        public int pMaxValue = Int32.MaxValue;
        private DataTypeEnum pDataType;
        private bool pShowKeyboardOnFocus;
        private KeyboardPositionEnum pKeyboardPosition = KeyboardPositionEnum.BOTTOM;
        /// <summary>
        /// Key codes compared with KeyValue in the edit helpers: Key_Delete clears the text,
        /// Key_Minus toggles the sign, Key_DecimalSeparator inserts the separator and the unit
        /// codes choose a suffix.
        /// </summary>
        private const int Key_DecimalSeparator = 112,
                  Key_Delete = 113,
                  Key_Minus = 114,
                  Key_G = 115,
                  Key_KG = 116,
                  Key_LB = 117,
                  Key_TN = 118,
                  Key_OZ = 119,
                  Key_T = 120,
                  Key_L = 121,
                  Key_ML = 122;

        /// <summary>
        /// Unit suffixes, each three characters with leading spaces, appended after the number;
        /// getUM recovers them from text because it keeps every non-digit, non-separator character.
        /// </summary>
        private const string g = "  g",
                kg = " kg",
                lb = " lb",
                tn = " tn",
                oz = " oz",
                t = "  t",
                l = "  l",
                ml = " ml";

        
        private bool pAutoColors;

        #endregion

        #region Volume/Weight UoM logic


        /// <summary>
        /// Whether max value should be checked.
        /// </summary>
        public bool CheckMaxValue
        {
            get { return pCheckMaxValue; }
            set { pCheckMaxValue = value; }
        }

        /// <summary>
        /// If there is no Advanced Keyboard, UITextBox is not extendable to Volume/Weight UoM logic.
        /// </summary>
        public void SetVirtualKeyboard(AdvKeyboard keyboard)
        {
            //no support for chinese culture
            if (System.Globalization.CultureInfo.CurrentCulture.Name.StartsWith("zh", StringComparison.InvariantCultureIgnoreCase))
            {
                // Culture names starting with zh leave no keyboard attached, so the box stays
                // plain.
                return;
            }

            pVirtualKeyboard = keyboard;
            pVirtualKeyboard.PreviewMode = PreviewModeType.Off;
            pClicked = false;
        }

        public WeightUoM DefaultUoM
        {
            get
            {
                return pDefaultWeightUoM;
            }
            set
            {
                pDefaultWeightUoM = value;
            }
        }

        private string DefaultUoMStringFormat
        {
            get
            {
                // Maps DefaultUoM to its suffix; a value outside the enum gives null, which
                // String.Concat in editValueUM treats as empty, so no suffix is shown.
                switch (pDefaultWeightUoM)
                {
                    case WeightUoM.G:
                        return g;
                    case WeightUoM.KG:
                        return kg;
                    case WeightUoM.LB:
                        return lb;
                    case WeightUoM.TN:
                        return tn;
                    case WeightUoM.OZ:
                        return oz;
                    case WeightUoM.T:
                        return t;
                    default:
                        return null;
                }
            }
        }

        public VolumeUoM DefaultVolumeUoM
        {
            get
            {
                return pDefaultVolumeUoM;
            }
            set
            {
                pDefaultVolumeUoM = value;
            }
        }

        /// <summary>
        /// Same mapping for volume; pDefaultVolumeUoM starts as L, the first enum member.
        /// </summary>
        private string DefaultVolumeUoMStringFormat
        {
            get
            {
                switch (pDefaultVolumeUoM)
                {
                    case VolumeUoM.L:
                        return l;
                    case VolumeUoM.ML:
                        return ml;
                    default:
                        return null;
                }
            }
        }
        #endregion

        #region Event Handlers

        protected override void OnGotFocus()
        {
            base.OnGotFocus();
            // A tap forces the keyboard open even when ShowKeyboardOnFocus is off; ShowKeyboard
            // returns early if it is already visible.
            if (pShowKeyboardOnFocus || pClicked)
                ShowKeyboard();
        }

        protected override void OnMouseDown(UIMouseEventArgs e)
        {
            pClicked = true;
            base.OnMouseDown(e);
            // Calls OnGotFocus directly so a tap opens the keyboard even on a box that already has
            // focus.
            OnGotFocus();
        }

        protected override void OnLostFocus()
        {
            // The keyboard is hidden before the base handler runs, while pPressedButton still
            // tells HideKeyboard whether to restore the starting text.
            HideKeyboard();
            base.OnLostFocus();
            pClicked = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            Media.Beeper.Instance.Play();
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Recorded before routing so HideKeyboard, reached through Enter or Escape, can
            // recognise Escape and restore the starting text.
            pPressedButton = e.KeyValue;
            if (pVirtualKeyboard != null)
            {
                switch (pVirtualKeyboard.Style)
                {
                    case Map.WEIGHT:
                        // Weight and volume return here without base.OnKeyUp; editValueUM closes
                        // the keyboard itself on Enter or Escape.
                        editValueUM(e.KeyValue, DefaultUoMStringFormat);
                        return;
                    case Map.VOLUME:
                        editValueUM(e.KeyValue, DefaultVolumeUoMStringFormat);
                        return;
                    case Map.NUMERIC_INT:
                    case Map.NUMERIC_DEC:
                    case Map.NUMERIC_INT_MINUS:
                    case Map.NUMERIC_DEC_MINUS:
                        // Numeric layouts fall through to the check below, so Enter first clamps
                        // the value here and then closes the keyboard.
                        editNumericMinus(e.KeyValue);
                        break;
                    default:
                        break;
                }
            }
            // Enter or Escape ends editing; OnLostFocus hides the keyboard even though focus may
            // stay on the box.
            if (e.KeyValue == (int)Keys.Enter
                || e.KeyValue == (int)Keys.Escape)
            {
                OnLostFocus();
            }
            base.OnKeyUp(e);

        }

        #endregion

        #region Methods

        private void HideKeyboard()
        {
            // Nothing to do without a keyboard or when it is already hidden, which also keeps the
            // text from being restored or defaulted twice.
            if (pVirtualKeyboard == null || !pVirtualKeyboard.Visible)
                return;
            pVirtualKeyboard.Show(false);
            // Escape undoes the whole session by restoring the text saved in ShowKeyboard.
            if (pPressedButton == (int)Keys.Escape)
                Text = pStartText;
            // An emptied box falls back to DefaultText when one is set.
            if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(DefaultText))
                Text = DefaultText;
            // Clears the session state so the next ShowKeyboard starts fresh.
            pStartText = pUM = pMinusValue = string.Empty;
            pPressedButton = -1;

        }

        private void ShowKeyboard()
        {
            // Opening twice would overwrite pStartText with edited text, so an already visible
            // keyboard is left alone; read-only boxes never get one.
            if (pVirtualKeyboard == null || pVirtualKeyboard.Visible)
                return;
            if (ReadOnly) return;
            // Saved before any case below clears Text, so Escape can restore it.
            pStartText = this.Text;

            switch (pDataType)
            {
                case DataTypeEnum.NUMERIC:
                    pVirtualKeyboard.Style = Map.NUMERIC_INT;
                    break;
                case DataTypeEnum.NUMERIC_DEC_MINUS:
                    // The signed types record whether the starting text held a minus;
                    // editNumericMinus then keeps the sign apart from the digits.
                    pMinusValue = pStartText.IndexOf('-') > -1 ? "-" : String.Empty;
                    pVirtualKeyboard.Style = Map.NUMERIC_DEC_MINUS;
                    break;
                case DataTypeEnum.NUMERIC_MINUS:
                    pMinusValue = pStartText.IndexOf('-') > -1 ? "-" : String.Empty;
                    pVirtualKeyboard.Style = Map.NUMERIC_INT_MINUS;
                    break;
                case DataTypeEnum.NUMERIC_DEC:
                    pVirtualKeyboard.Style = Map.NUMERIC_DEC;
                    break;
                case DataTypeEnum.STRING:
                    pVirtualKeyboard.Style = Map.DEFAULT;
                    break;
                case DataTypeEnum.WEIGHT:
                    {
                        string s_val;
                        // Weight keeps the sign and unit of the starting text and empties the box
                        // for a new number. Example with separator '.': "12.5 kg" gives pUM " kg"
                        // and an empty Text.
                        pMinusValue = pStartText.IndexOf('-') > -1 ? "-" : String.Empty;
                        s_val = pStartText.TrimStart(new char[] { ' ' });
                        pUM = getUM(s_val);
                        this.Text = string.Empty;
                        pVirtualKeyboard.Style = Map.WEIGHT;
                        break;
                    }
                case DataTypeEnum.VOLUME:
                    {
                        string s_val;
                        // Volume reads only the unit, not a sign.
                        s_val = pStartText.TrimStart(new char[] { ' ' });
                        pUM = getUM(s_val);
                        this.Text = string.Empty;
                        pVirtualKeyboard.Style = Map.VOLUME;
                        break;
                    }
                default:
                    break;
            }

            switch (pKeyboardPosition)
            {
                case KeyboardPositionEnum.TOP:
                    pVirtualKeyboard.PanelPlacement = PanelPlacementType.Top;
                    break;
                case KeyboardPositionEnum.BOTTOM:
                    pVirtualKeyboard.PanelPlacement = PanelPlacementType.Bottom;
                    break;
                // AUTO places the keyboard on the half of the screen away from the box.
                case KeyboardPositionEnum.AUTO:
                    pVirtualKeyboard.PanelPlacement = GetKeyboardPosition();
                    break;
                default:
                    break;

            }

            pVirtualKeyboard.Show(true);
        }

        /// <summary>
        /// Size of the primary screen's working area, read fresh on each access.
        /// </summary>
        private Size windowSize
        {
            get
            {
                Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
                return new Size(workingArea.Width, workingArea.Height);
            }
            
        }
        private PanelPlacementType GetKeyboardPosition()
        {
            // Compares the box's vertical centre with the middle of the working area. Example:
            // height 320, box at Y 200 with Height 30: 200 + 15 = 215 >= 160, so the keyboard goes
            // on top.
            if ((ContentToContainer().Y + Height / 2) >= (windowSize.Height / 2))
            {
                return PanelPlacementType.Top;
            }
            return PanelPlacementType.Bottom;
        }

        /// <summary>
        /// Extracts the unit by keeping every character that is neither a digit nor the first
        /// character of the culture's decimal separator. Example with '.': "12.5 kg" gives " kg";
        /// empty text, or text whose trimmed form does not start with a digit, gives null.
        /// </summary>
        private string getUM(string item)
        {
            if (String.IsNullOrEmpty(item))
                return null;

            item = item.Trim();
            if (!Char.IsDigit(item[0]))
                return null;

            int i = 0;
            string res = string.Empty;
            for (; i < item.Length; i++)
            {
                if (!Char.IsDigit(item[i]) && item[i] != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0])
                    res += item[i];
            }
            return res;
        }

        /// <summary>
        /// Rebuilds numeric text after each key: keeps only digits and separators from Text,
        /// applies the separator, Enter and minus keys, then writes pMinusValue plus the digits
        /// back with the caret at the end.
        /// </summary>
        private void editNumericMinus(int key)
        {
            // Delete clears both the text and the stored sign.
            if (key == Key_Delete)
            {
                Text = string.Empty;
                pMinusValue = string.Empty;
                return;
            }
            string val = string.Empty;
            bool hasDecSeparator = false,
                 hasMinus = false;

            int i;
            char ch;
            // A '-' in Text is only noted, not copied into val; the sign lives in pMinusValue.
            for (i = 0; i < Text.Length; i++)
            {
                ch = Text[i];
                if (char.IsDigit(ch))
                    val += ch;

                if (ch == '-')
                    hasMinus = true;

                if (ch == getDecSeparator())
                {
                    hasDecSeparator = true;
                    val += ch;
                }
            }
            // A separator is added only once and never at the start; when Text holds a minus the
            // caret index is shifted left by one, since val lacks it. Example: Text "-12", caret 3
            // gives "12.".
            if (key == Key_DecimalSeparator
                && hasDecSeparator == false
                && SelectionStart != 0)
            {
                if (hasMinus)
                    val = val.Insert(SelectionStart - 1, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                else
                    val = val.Insert(SelectionStart, CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
            switch (key)
            {
                case (int)(Keys.Enter):
                    if (String.IsNullOrEmpty(val))
                    {
                        val = DefaultText;
                        break;
                    }

                    // Trailing separators are dropped so "5." commits as "5"; if nothing remains,
                    // DefaultText is used.
                    while (val.EndsWith(getDecSeparator().ToString()))
                        val = val.Remove(val.Length - 1, 1);
                    if (String.IsNullOrEmpty(val))
                    {
                        val = DefaultText;
                        break;
                    }
                    
                    // The sign is folded into val before parsing and then cleared, so the final
                    // assignment does not add it again.
                    if (!String.IsNullOrEmpty(pMinusValue))
                    {
                        val = pMinusValue + val;
                        pMinusValue = string.Empty;
                    }
                    // Parsed with the current culture. Example: MinValue 0, pMinusValue "-", val
                    // "5": v is -5, below 0, so the text becomes "0"; the upper clamp applies only
                    // when pCheckMaxValue is true.
                    decimal v = Convert.ToDecimal(val);
                    string tmp = v.ToString();
                    if (v < MinValue)
                    {
                        tmp = MinValue.ToString();
                    }
                    if (pCheckMaxValue && (v > MaxValue))
                    {
                        tmp = MaxValue.ToString();
                    }
                    val = tmp;
                    break;
                case Key_Minus:
                    // Minus toggles the stored sign instead of editing the text.
                    pMinusValue = String.IsNullOrEmpty(pMinusValue)
                        ? "-" : string.Empty;
                    break;
            }


            Text = pMinusValue + val;
            // The caret goes to the end after each rewrite.
            Select(Text.Length, 0);
        }

        private char getDecSeparator()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
        }

        /// <summary>
        /// Rebuilds weight or volume text after each key: the number is cut out of Text as digits
        /// and separators, the key updates sign, unit or separator, and the text is rewritten as
        /// sign, number and unit with the caret before the unit; DefaultUM fills in when no unit is
        /// set.
        /// </summary>
        private void editValueUM(int key ,string DefaultUM)
        {
            if (key == Key_Delete)
            {
                Text = string.Empty;
                pMinusValue = string.Empty;
                return;
            }
            string val = string.Empty;
            bool hasDecSeparator = false,
                 hasMinus = false;

            int i;
            char ch;
            for (i = 0; i < Text.Length; i++)
            {
                ch = Text[i];
                if (char.IsDigit(ch))
                    val += ch;

                if (ch == '-')
                    hasMinus = true;

                if (ch == getDecSeparator())
                {
                    hasDecSeparator = true;
                    val += ch;
                }
            }
            if (key == Key_DecimalSeparator
                && hasDecSeparator == false
                && SelectionStart != 0)
            {
                // Same caret shift as in editNumericMinus, but capped at val's length because the
                // caret can sit inside the unit. Example with '.': Text "12 kg", caret 2 gives
                // "12.", shown as "12. kg" with the caret at 3.
                if (hasMinus)
                    val = val.Insert(Math.Min(SelectionStart - 1, val.Length), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                else
                    val = val.Insert(Math.Min(SelectionStart, val.Length), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            }
            switch (key)
            {
                case (int)(Keys.Enter) :
                    // Enter commits sign, number and unit and closes the keyboard, returning
                    // before the rewrite below; an empty number skips the commit.
                    if (!String.IsNullOrEmpty(val))
                    {
                        while (val.EndsWith(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                            val = val.Remove(val.Length - 1, 1);
                        if (String.IsNullOrEmpty(pUM))
                            pUM = DefaultUM;
                        Text = String.Concat(pMinusValue, val, pUM);
                    }
                    OnLostFocus();
                    return;
                case (int)(Keys.Escape) :
                    // Escape closes without writing; HideKeyboard then restores the starting text
                    // because pPressedButton holds Escape.
                    OnLostFocus();
                    return;
                // Unit keys only replace pUM; the new suffix appears in the rewrite below.
                case Key_G:
                    pUM = g;
                    break;
                case Key_KG:
                    pUM = kg;
                    break;
                case Key_LB:
                    pUM = lb;
                    break;
                case Key_TN:
                    pUM = tn;
                    break;
                case Key_OZ:
                    pUM = oz;
                    break;
                case Key_T:
                    pUM = t;
                    break;
                case Key_ML:
                    pUM = ml;
                    break;
                case Key_L:
                    pUM = l;
                    break;
                case Key_Minus:
                    pMinusValue = String.IsNullOrEmpty(pMinusValue)
                        ? "-" : string.Empty;
                    break;
                default:
                    break;
            }

            
            // With no digits left the unit is not shown either.
            if (String.IsNullOrEmpty(val))
            {
                Text = string.Empty;
                return;
            }
            else
            {
                if (String.IsNullOrEmpty(pUM))
                    pUM = DefaultUM;
                Text = String.Concat(pMinusValue, val, pUM);
                // The caret sits after the number so typing continues before the unit.
                Select(String.Concat(pMinusValue, val).Length, 0);
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Stores the given list itself, so later changes to it affect filtering.
        /// </summary>
        public void SetFilterKeyList(List<char> charList)
        {
            filterKeyList = charList;
        }

        public bool FilterCharacter
        {
            get { return filterCharacter; }
            set
            {
                // Adds or removes the KeyPress handler that swallows characters in filterKeyList.
                if (value == true)
                {
                    KeyPress += UIControl_KeyPress;
                }
                else
                {
                    KeyPress -= UIControl_KeyPress;
                }
                filterCharacter = value;
            }
        }

        public int MinValue
        {
            get { return pMinValue; }
            set { pMinValue = value; }
        }

        public int MaxValue
        {
            get { return pMaxValue; }
            set { pMaxValue = value; }
        }

        /// <summary>
        /// Chooses the keyboard layout and editing rules in ShowKeyboard; the default is STRING,
        /// the first member.
        /// </summary>
        public DataTypeEnum DataType
        {
            get { return pDataType; }
            set { pDataType = value; }
        }

        public bool ShowKeyboardOnFocus
        {
            get { return pShowKeyboardOnFocus; }
            set { pShowKeyboardOnFocus = value; }
        }

        /// <summary>
        /// Read only when the keyboard opens, so a change takes effect on the next ShowKeyboard.
        /// </summary>
        public virtual KeyboardPositionEnum KeyboardPosition
        {
            get { return pKeyboardPosition; }
            set { pKeyboardPosition = value; }
        }

        /// <summary>
        /// Setting true applies the ColorsSet text-box colours at once; setting false leaves the
        /// current colours in place.
        /// </summary>
        public bool AutoColors
        {
            get { return pAutoColors; }
            set
            {
                pAutoColors = value;
                initColors();
            }
        }

        #endregion

        #region Auto Colors

        public AdvUITextBox()
        {
            // No effect at construction, because pAutoColors is false until AutoColors is set.
            initColors();
            ColorsSet.CurrentColorSetChanged += new EventHandler(currentColorSetChanged);
        }

        private void initColors()
        {
            if (pAutoColors)
            {
                BackColor = ColorsSet.TextBoxBackColor;
                ForeColor = ColorsSet.TextBoxForeColor;
                DefaultTextColor = ColorsSet.TextBoxForeColor; 
                DisabledForeColor = Color.DarkGray;
            }
        }

        protected override void OnForeColorChanged()
        {
            if (pAutoColors && (ForeColor != ColorsSet.DataForeColor))
                ForeColor = ColorsSet.TextBoxForeColor;
            base.OnForeColorChanged();
        }
        #endregion

        #region Events
        private void UIControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sets Handled for any character in filterKeyList, so the text box does not take it.
            e.Handled = filterKeyList.Any(q => q.Equals(e.KeyChar));
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing releases the control from the shared ColorsSet event so it is not
            // called after disposal.
            ColorsSet.CurrentColorSetChanged -= new EventHandler(currentColorSetChanged);
            base.Dispose(disposing);
        }

        private void currentColorSetChanged(object sender, EventArgs e)
        {
            if (!pAutoColors)
                return;
            // The event may come from another thread; Invoke re-runs the handler on the control's
            // thread.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(currentColorSetChanged), new object[] { sender, e });
                return;
            }

            initColors();
        }
        #endregion

        #region Enums

        /// <summary>
        /// Weight units, each with a matching suffix constant and key code.
        /// </summary>
        public enum WeightUoM
        {
            G,
            KG,
            LB,
            TN,
            OZ,
            T
        }
        public enum VolumeUoM
        {
            L,
            ML
        }
        /// <summary>
        /// Each data type maps to a keyboard style in ShowKeyboard; WEIGHT and VOLUME also enable
        /// unit editing.
        /// </summary>
        public enum DataTypeEnum
        {
            STRING,
            NUMERIC_DEC,
            NUMERIC,
            WEIGHT,
            NUMERIC_DEC_MINUS,
            NUMERIC_MINUS,
            VOLUME
        }
        /// <summary>
        /// Where ShowKeyboard places the keyboard; AUTO picks by the box's position on screen.
        /// </summary>
        public enum KeyboardPositionEnum
        {
            TOP,
            BOTTOM,
            AUTO
        }

        #endregion


    }
}
