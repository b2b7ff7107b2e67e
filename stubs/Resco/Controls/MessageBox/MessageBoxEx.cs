// Stand-in for the Resco touch UI toolkit (Resco.Controls.MessageBox), written from the
// product's calls: modal message boxes with large touch buttons, a choice list and a
// yes/cancel question, all sharing the fonts of MessageBoxEx.Settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.Controls.MessageBox
{
    /// <summary>Fonts and behaviour shared by every message box shown after they are set.</summary>
    public class MessageBoxSettings
    {
        public Font TextFont { get; set; } = new Font("Tahoma", 12F, FontStyle.Regular);
        public Font TitleFont { get; set; } = new Font("Tahoma", 12F, FontStyle.Bold);
        public bool TopMost { get; set; }
    }

    /// <summary>A button of a message box: its text and the result it returns.</summary>
    public class MenuItem
    {
        public MenuItem(string text, DialogResult result)
        {
            Text = text;
            Result = result;
        }

        public string Text { get; private set; }
        public DialogResult Result { get; private set; }
        public int Height { get; set; } = 50;
    }

    public static class MessageBoxEx
    {
        private static MessageBoxSettings pSettings = new MessageBoxSettings();

        public static MessageBoxSettings Settings
        {
            get { return pSettings; }
            set { pSettings = value ?? new MessageBoxSettings(); }
        }

        public static DialogResult Show(string text)
        {
            return Show(text, null, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            List<MenuItem> items = new List<MenuItem>();
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel:
                    items.Add(new MenuItem("OK", DialogResult.OK));
                    items.Add(new MenuItem("Cancel", DialogResult.Cancel));
                    break;
                case MessageBoxButtons.YesNo:
                    items.Add(new MenuItem("Yes", DialogResult.Yes));
                    items.Add(new MenuItem("No", DialogResult.No));
                    break;
                case MessageBoxButtons.YesNoCancel:
                    items.Add(new MenuItem("Yes", DialogResult.Yes));
                    items.Add(new MenuItem("No", DialogResult.No));
                    items.Add(new MenuItem("Cancel", DialogResult.Cancel));
                    break;
                case MessageBoxButtons.RetryCancel:
                    items.Add(new MenuItem("Retry", DialogResult.Retry));
                    items.Add(new MenuItem("Cancel", DialogResult.Cancel));
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    items.Add(new MenuItem("Abort", DialogResult.Abort));
                    items.Add(new MenuItem("Retry", DialogResult.Retry));
                    items.Add(new MenuItem("Ignore", DialogResult.Ignore));
                    break;
                default:
                    items.Add(new MenuItem("OK", DialogResult.OK));
                    break;
            }
            int focus = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            DialogResult result = Run(caption, text, items, false, Math.Min(focus, items.Count - 1));
            return result == DialogResult.None ? DialogResult.Cancel : result;
        }

        /// <summary>Shows the text with one button per item, one above the other when vertical;
        /// returns the Result of the item chosen.</summary>
        public static DialogResult Show(MessageBoxIcon icon, bool vertical, string text, MenuItem[] items)
        {
            DialogResult result = Run(null, text, new List<MenuItem>(items ?? new MenuItem[0]), vertical, 0);
            return result == DialogResult.None ? DialogResult.Cancel : result;
        }

        /// <summary>Shows a list of choices; returns the index of the one chosen, or null when
        /// the box is closed without a choice.</summary>
        public static int? ShowList(string title, string text, string[] items)
        {
            return ShowList(title, false, text, items);
        }

        /// <summary>As ShowList; multiline lets long entries wrap.</summary>
        public static int? ShowList(string title, bool multiline, string text, string[] items)
        {
            List<MenuItem> list = new List<MenuItem>();
            foreach (string item in items ?? new string[0])
                list.Add(new MenuItem(item, DialogResult.OK) { Height = multiline ? 70 : 50 });
            int chosen;
            Run(title, text, list, true, -1, out chosen, true);
            return chosen < 0 ? (int?)null : chosen;
        }

        /// <summary>Asks a question with two buttons (texts[0] for yes, texts[1] for cancel);
        /// true when the first is chosen.</summary>
        public static bool ShowYesCancel(string text, string[] texts)
        {
            string yes = texts != null && texts.Length > 0 ? texts[0] : "Yes";
            string cancel = texts != null && texts.Length > 1 ? texts[1] : "Cancel";
            List<MenuItem> items = new List<MenuItem> { new MenuItem(yes, DialogResult.Yes), new MenuItem(cancel, DialogResult.Cancel) };
            return Run(null, text, items, false, 1) == DialogResult.Yes;
        }

        private static DialogResult Run(string title, string text, List<MenuItem> items, bool vertical, int focus)
        {
            int chosen;
            return Run(title, text, items, vertical, focus, out chosen, false);
        }

        private static DialogResult Run(string title, string text, List<MenuItem> items, bool vertical, int focus, out int chosen, bool closeBox)
        {
            // A box asked for from another thread is shown on the thread of the program's forms.
            Form ui = null;
            foreach (Form open in Application.OpenForms)
                if (open.Visible)
                    ui = open;
            if (ui != null && !ui.IsDisposed && ui.InvokeRequired)
            {
                int index = -1;
                DialogResult r = (DialogResult)ui.Invoke(new Func<DialogResult>(() => Run(title, text, items, vertical, focus, out index, closeBox)));
                chosen = index;
                return r;
            }
            MessageBoxSettings settings = pSettings;
            using (Form form = new Form())
            {
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.ControlBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.TopMost = settings.TopMost;
                form.BackColor = SystemColors.Window;
                form.Text = title ?? string.Empty;
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                int width = Math.Min(screen.Width - 20, 480);
                int y = 10;
                if (!string.IsNullOrEmpty(title))
                {
                    Label t = new Label { Text = title, Font = settings.TitleFont, AutoSize = false };
                    t.SetBounds(10, y, width - 20, TextRenderer.MeasureText(title, settings.TitleFont, new Size(width - 20, 0), TextFormatFlags.WordBreak).Height + 4);
                    form.Controls.Add(t);
                    y = t.Bottom + 6;
                }
                if (!string.IsNullOrEmpty(text))
                {
                    Label l = new Label { Text = text, Font = settings.TextFont, AutoSize = false };
                    l.SetBounds(10, y, width - 20, TextRenderer.MeasureText(text, settings.TextFont, new Size(width - 20, 0), TextFormatFlags.WordBreak).Height + 4);
                    form.Controls.Add(l);
                    y = l.Bottom + 10;
                }
                int picked = -1;
                int count = Math.Max(1, items.Count);
                int x = 10, rowHeight = 0;
                Button first = null;
                for (int i = 0; i < items.Count; i++)
                {
                    MenuItem item = items[i];
                    Button b = new Button { Text = item.Text, Font = settings.TextFont, DialogResult = item.Result, Tag = i };
                    if (vertical)
                    {
                        b.SetBounds(10, y, width - 20, item.Height);
                        y = b.Bottom + 4;
                    }
                    else
                    {
                        int w = (width - 10) / count - 10;
                        b.SetBounds(x, y, w, item.Height);
                        x = b.Right + 10;
                        rowHeight = Math.Max(rowHeight, item.Height);
                    }
                    b.Click += (s, e) => picked = (int)((Button)s).Tag;
                    form.Controls.Add(b);
                    if (i == focus)
                        first = b;
                }
                if (!vertical)
                    y += rowHeight + 10;
                if (closeBox)
                {
                    // A list can be left without a choice.
                    Button close = new Button { Text = "X", Font = settings.TextFont, DialogResult = DialogResult.Cancel };
                    close.SetBounds(10, y + 6, width - 20, 44);
                    form.Controls.Add(close);
                    form.CancelButton = close;
                    y = close.Bottom + 4;
                }
                form.ClientSize = new Size(width, Math.Min(y + 6, screen.Height - 40));
                form.AutoScroll = true;
                if (first != null)
                    form.ActiveControl = first;
                DialogResult result = form.ShowDialog();
                chosen = result == DialogResult.Cancel && closeBox ? -1 : picked;
                return result;
            }
        }
    }
}
