// Stand-in for the Resco touch UI toolkit (Resco.Controls.KeyboardPro), written from the
// product's calls: an on-screen keyboard shown in a panel of its form; its keys type into the
// control that has the focus. Layouts: Layout_Text, Layout_OnlyNum, Layout_OnlyNum_Minus,
// Layout_Weight, Layout_Volume; the keys Key_F1 to Key_F11 send F1 to F11 and take the labels
// the program gives them (SkinButtons).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.KeyboardPro
{
    /// <summary>
    /// Draws an on-screen keyboard in a panel that Show adds to the form and Arrange sizes from the
    /// row count and PanelPlacement. The key rows come from the Layout name, and any unknown name
    /// is drawn as the text layout. Keys other than F1 to F11 are created on first use and then
    /// reused by name. A key fires when the mouse goes down and up on it. Press then toggles Shift,
    /// or sends key-down, character and key-up messages to the innermost focused control:
    /// PreProcessMessage gets the key-down first, and otherwise the control's protected WndProc is
    /// called by reflection.
    /// </summary>
    public enum PanelPlacementType
    {
        Bottom = 0,
        Top = 1,
        BottomScaled = 2
    }

    public enum GestureModeType
    {
        Stop = 0
    }

    public enum PreviewModeType
    {
        Off = 0
    }

    /// <summary>A key of the keyboard, named as in the skin ("Key_F1").</summary>
    public class SkinButton
    {
        private string pLabel;
        private bool pEnabled = true;
        internal KeyboardPro Owner;

        internal SkinButton(string name, string label, Keys key)
        {
            Name = name;
            pLabel = label;
            Key = key;
        }

        public string Name { get; private set; }
        internal Keys Key { get; private set; }

        public string Label
        {
            get { return pLabel; }
            set { pLabel = value; if (Owner != null) Owner.Redraw(); }
        }

        public bool Enabled
        {
            get { return pEnabled; }
            set { pEnabled = value; if (Owner != null) Owner.Redraw(); }
        }
    }

    /// <summary>The keys of a keyboard by name.</summary>
    public class SkinButtonCollection
    {
        private readonly Dictionary<string, SkinButton> pButtons = new Dictionary<string, SkinButton>();

        internal void Add(SkinButton button) { pButtons[button.Name] = button; }

        public SkinButton this[string name]
        {
            get
            {
                SkinButton b;
                return pButtons.TryGetValue(name, out b) ? b : null;
            }
        }
    }

    public class KeyboardPro : Component
    {
        private readonly Form pForm;
        private readonly KeyPanel pPanel;
        private readonly SkinButtonCollection pSkinButtons = new SkinButtonCollection();
        private readonly Dictionary<string, SkinButton> pByName = new Dictionary<string, SkinButton>();
        private string pLayout = "Layout_Text";
        private PanelPlacementType pPlacement;
        private bool pVisible;
        private bool pShift;

        public KeyboardPro(Form parentForm)
        {
            pForm = parentForm;
            for (int i = 1; i <= 11; i++)
                AddButton("Key_F" + i, "F" + i, System.Windows.Forms.Keys.F1 + (i - 1));
            pPanel = new KeyPanel(this);
            pPanel.Visible = false;
            if (pForm != null)
                pForm.Resize += (s, e) => Arrange();
        }

        public SkinButtonCollection SkinButtons { get { return pSkinButtons; } }

        public string Skin { get; set; }
        public string Language { get; set; }
        public GestureModeType GestureMode { get; set; }
        public PreviewModeType PreviewMode { get; set; }
        public bool DisableFxEdit { get; set; }
        public string TapNotification { get; set; }

        public string Layout
        {
            get { return pLayout; }
            set { pLayout = value ?? "Layout_Text"; Arrange(); }
        }

        public PanelPlacementType PanelPlacement
        {
            get { return pPlacement; }
            set { pPlacement = value; Arrange(); }
        }

        public bool Visible { get { return pVisible; } }

        public event EventHandler VisibilityChanged;

        /// <summary>Shows (true) or hides (false) the keyboard at its PanelPlacement; the focus
        /// stays where it is.</summary>
        public void Show(bool visible)
        {
            if (pForm == null || pForm.IsDisposed)
                return;
            if (visible && pPanel.Parent != pForm)
                pForm.Controls.Add(pPanel);
            bool changed = pVisible != visible;
            pVisible = visible;
            pPanel.Visible = visible;
            if (visible)
            {
                Arrange();
                pPanel.BringToFront();
            }
            if (changed)
            {
                EventHandler handler = VisibilityChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (pPanel.Parent != null)
                    pPanel.Parent.Controls.Remove(pPanel);
                pPanel.Dispose();
            }
            base.Dispose(disposing);
        }

        private SkinButton AddButton(string name, string label, Keys key)
        {
            SkinButton b = new SkinButton(name, label, key);
            b.Owner = this;
            pByName[name] = b;
            if (name.StartsWith("Key_F", StringComparison.Ordinal))
                pSkinButtons.Add(b);
            return b;
        }

        private SkinButton Button(string name, string label, Keys key)
        {
            SkinButton b;
            return pByName.TryGetValue(name, out b) ? b : AddButton(name, label, key);
        }

        internal void Redraw() { if (pPanel != null) pPanel.Invalidate(); }

        /// <summary>The rows of keys of the current layout.</summary>
        internal List<List<SkinButton>> Rows()
        {
            List<List<SkinButton>> rows = new List<List<SkinButton>>();
            List<SkinButton> digits = Letters("1234567890");
            switch (pLayout)
            {
                case "Layout_OnlyNum":
                case "Layout_OnlyNum_Minus":
                    rows.Add(Letters("789"));
                    rows.Add(Letters("456"));
                    rows.Add(Letters("123"));
                    rows.Add(new List<SkinButton> { Button("Key_0", "0", System.Windows.Forms.Keys.D0), pByName["Key_F1"], Back() });
                    List<SkinButton> last = new List<SkinButton> { pByName["Key_F2"] };
                    if (pLayout == "Layout_OnlyNum_Minus")
                        last.Add(pByName["Key_F3"]);
                    last.Add(Escape());
                    last.Add(Enter());
                    rows.Add(last);
                    break;
                case "Layout_Weight":
                case "Layout_Volume":
                    rows.Add(Letters("789"));
                    rows.Add(Letters("456"));
                    rows.Add(Letters("123"));
                    rows.Add(new List<SkinButton> { Button("Key_0", "0", System.Windows.Forms.Keys.D0), pByName["Key_F1"], Back() });
                    List<SkinButton> units = new List<SkinButton> { pByName["Key_F2"], pByName["Key_F3"] };
                    if (pLayout == "Layout_Weight")
                    {
                        for (int i = 4; i <= 9; i++)
                            units.Add(pByName["Key_F" + i]);
                    }
                    else
                    {
                        units.Add(pByName["Key_F10"]);
                        units.Add(pByName["Key_F11"]);
                    }
                    units.Add(Escape());
                    units.Add(Enter());
                    rows.Add(units);
                    break;
                default:
                    digits.Add(Back());
                    rows.Add(digits);
                    List<SkinButton> r1 = Letters("qwertyuiop");
                    r1.Add(Button("Key_Minus", "-", System.Windows.Forms.Keys.OemMinus));
                    rows.Add(r1);
                    List<SkinButton> r2 = Letters("asdfghjkl");
                    r2.Add(Enter());
                    rows.Add(r2);
                    List<SkinButton> r3 = new List<SkinButton> { Button("Key_Shift", "Shift", System.Windows.Forms.Keys.ShiftKey) };
                    r3.AddRange(Letters("zxcvbnm"));
                    r3.Add(Button("Key_Comma", ",", System.Windows.Forms.Keys.Oemcomma));
                    r3.Add(Button("Key_Period", ".", System.Windows.Forms.Keys.OemPeriod));
                    rows.Add(r3);
                    rows.Add(new List<SkinButton> { Escape(), Button("Key_Space", " ", System.Windows.Forms.Keys.Space), Button("Key_At", "@", System.Windows.Forms.Keys.None) });
                    break;
            }
            return rows;
        }

        private List<SkinButton> Letters(string chars)
        {
            List<SkinButton> list = new List<SkinButton>();
            foreach (char c in chars)
            {
                System.Windows.Forms.Keys key = char.IsDigit(c) ? System.Windows.Forms.Keys.D0 + (c - '0') : System.Windows.Forms.Keys.A + (char.ToUpperInvariant(c) - 'A');
                list.Add(Button("Key_" + c, c.ToString(), key));
            }
            return list;
        }

        private SkinButton Back() { return Button("Key_Back", "<-", System.Windows.Forms.Keys.Back); }
        private SkinButton Enter() { return Button("Key_Enter", "Enter", System.Windows.Forms.Keys.Enter); }
        private SkinButton Escape() { return Button("Key_Esc", "Esc", System.Windows.Forms.Keys.Escape); }

        private void Arrange()
        {
            if (pPanel == null || pForm == null || !pVisible)
                return;
            int rows = Rows().Count;
            Size client = pForm.ClientSize;
            int keyHeight = pPlacement == PanelPlacementType.BottomScaled ? Math.Max(30, client.Height / 2 / Math.Max(1, rows)) : 46;
            int height = Math.Min(client.Height, rows * keyHeight + 4);
            int y = pPlacement == PanelPlacementType.Top ? 0 : client.Height - height;
            pPanel.SetBounds(0, y, client.Width, height);
            pPanel.Invalidate();
        }

        /// <summary>Sends a key to the control with the focus, as a press and release (and the
        /// typed character).</summary>
        internal void Press(SkinButton button)
        {
            if (!button.Enabled)
                return;
            if (button.Key == System.Windows.Forms.Keys.ShiftKey)
            {
                pShift = !pShift;
                Redraw();
                return;
            }
            Keys key = button.Key;
            string label = button.Label ?? string.Empty;
            char ch = '\0';
            if (key >= System.Windows.Forms.Keys.A && key <= System.Windows.Forms.Keys.Z)
                ch = pShift ? char.ToUpperInvariant(label[0]) : label[0];
            else if (key == System.Windows.Forms.Keys.Back)
                ch = '\b';
            else if (key == System.Windows.Forms.Keys.Enter)
                ch = '\r';
            else if (key == System.Windows.Forms.Keys.Escape)
                ch = (char)27;
            else if (!(key >= System.Windows.Forms.Keys.F1 && key <= System.Windows.Forms.Keys.F24) && label.Length == 1)
                ch = label[0];
            if (pShift && key >= System.Windows.Forms.Keys.A && key <= System.Windows.Forms.Keys.Z)
            {
                pShift = false;
                Redraw();
            }
            Control target = Focused(pForm);
            if (target != null)
                Send(target, key, ch);
        }

        /// <summary>The control that has the focus in a form (its innermost active control).</summary>
        private static Control Focused(Form form)
        {
            Form active = Form.ActiveForm ?? form;
            Control c = active;
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
                c = ((ContainerControl)c).ActiveControl;
            while (c != null && !c.Focused && c.Controls.Count > 0)
            {
                Control inner = null;
                foreach (Control child in c.Controls)
                {
                    if (child.ContainsFocus)
                        inner = child;
                }
                if (inner == null)
                    break;
                c = inner;
            }
            return c == active && !active.Focused ? null : c;
        }

        private const int WM_KEYDOWN = 0x100, WM_KEYUP = 0x101, WM_CHAR = 0x102;
        private static readonly System.Reflection.MethodInfo WndProc =
            typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>Delivers a key press, the typed character and the release to a control as
        /// the window messages a real key gives.</summary>
        private static void Send(Control target, Keys key, char ch)
        {
            if (key != System.Windows.Forms.Keys.None)
                Deliver(target, Message.Create(target.Handle, WM_KEYDOWN, (IntPtr)(int)key, (IntPtr)1));
            if (ch != '\0' && !target.IsDisposed)
                Deliver(target, Message.Create(target.Handle, WM_CHAR, (IntPtr)ch, (IntPtr)1));
            if (key != System.Windows.Forms.Keys.None && !target.IsDisposed)
                Deliver(target, Message.Create(target.Handle, WM_KEYUP, (IntPtr)(int)key, unchecked((IntPtr)(int)0xC0000001)));
        }

        private static void Deliver(Control target, Message m)
        {
            // Dialog keys (Enter for an accept button...) are handled by the form first.
            if (m.Msg == WM_KEYDOWN && target.PreProcessMessage(ref m))
                return;
            object[] args = { m };
            WndProc.Invoke(target, args);
        }

        /// <summary>The keyboard's panel; it never takes the focus, so keys reach the control
        /// being edited.</summary>
        private class KeyPanel : Control
        {
            private readonly KeyboardPro pOwner;
            private readonly List<KeyValuePair<SkinButton, Rectangle>> pKeys = new List<KeyValuePair<SkinButton, Rectangle>>();
            private SkinButton pDown;

            public KeyPanel(KeyboardPro owner)
            {
                pOwner = owner;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, false);
                BackColor = Color.FromArgb(60, 60, 60);
                ForeColor = Color.White;
                Font = new Font("Tahoma", 12F, FontStyle.Bold);
            }

            private void LayoutKeys()
            {
                pKeys.Clear();
                List<List<SkinButton>> rows = pOwner.Rows();
                int h = (ClientSize.Height - 4) / Math.Max(1, rows.Count);
                for (int r = 0; r < rows.Count; r++)
                {
                    int n = rows[r].Count;
                    int w = (ClientSize.Width - 4) / Math.Max(1, n);
                    for (int i = 0; i < n; i++)
                        pKeys.Add(new KeyValuePair<SkinButton, Rectangle>(rows[r][i], new Rectangle(2 + i * w, 2 + r * h, w, h)));
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                LayoutKeys();
                Graphics g = e.Graphics;
                using (StringFormat sf = Gfx.Format(ContentAlignment.MiddleCenter))
                {
                    foreach (KeyValuePair<SkinButton, Rectangle> k in pKeys)
                    {
                        Rectangle r = Rectangle.Inflate(k.Value, -2, -2);
                        bool pressed = k.Key == pDown || k.Key.Key == System.Windows.Forms.Keys.ShiftKey && pOwner.pShift;
                        Gfx.Fill(g, pressed ? Color.SteelBlue : Color.FromArgb(100, 100, 100), r);
                        Gfx.Border(g, Color.Black, r);
                        string label = k.Key.Label;
                        if (pOwner.pShift && label != null && label.Length == 1)
                            label = label.ToUpperInvariant();
                        Gfx.Text(g, label, Font, k.Key.Enabled ? ForeColor : Color.Gray, r, sf);
                    }
                }
                base.OnPaint(e);
            }

            private SkinButton KeyAt(Point p)
            {
                foreach (KeyValuePair<SkinButton, Rectangle> k in pKeys)
                {
                    if (k.Value.Contains(p))
                        return k.Key;
                }
                return null;
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                base.OnMouseDown(e);
                LayoutKeys();
                pDown = KeyAt(e.Location);
                Invalidate();
            }

            protected override void OnMouseUp(MouseEventArgs e)
            {
                base.OnMouseUp(e);
                SkinButton key = KeyAt(e.Location);
                SkinButton down = pDown;
                pDown = null;
                Invalidate();
                if (key != null && key == down)
                    pOwner.Press(key);
            }
        }
    }
}
