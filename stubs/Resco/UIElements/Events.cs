// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Resco.UIElements
{
    /// <summary>A press, release or tap on an element; locations are relative to the element.</summary>
    public class UIMouseEventArgs : MouseEventArgs
    {
        public UIMouseEventArgs(MouseButtons button, int x, int y, Point mouseDownLocation)
            : base(button, 1, x, y, 0)
        {
            MouseDownLocation = mouseDownLocation;
        }

        /// <summary>Where the press that began this gesture was made.</summary>
        public Point MouseDownLocation { get; private set; }
    }

    public delegate void UIMouseEventHandler(object sender, UIMouseEventArgs e);

    public class SelectedIndexChangedEventArgs : EventArgs
    {
        public SelectedIndexChangedEventArgs(int oldIndex, int newIndex)
        {
            OldIndex = oldIndex;
            NewIndex = newIndex;
        }

        public int OldIndex { get; private set; }
        public int NewIndex { get; private set; }
    }

    public delegate void SelectedIndexChangedEventHandler(object sender, SelectedIndexChangedEventArgs e);

    public class SelectedIndexChangingEventArgs : CancelEventArgs
    {
        public SelectedIndexChangingEventArgs(int oldIndex, int newIndex)
        {
            OldIndex = oldIndex;
            NewIndex = newIndex;
        }

        public int OldIndex { get; private set; }
        public int NewIndex { get; private set; }
    }

    public class UITextBoxButtonEventArgs : EventArgs
    {
        public UITextBoxButtonEventArgs(UITextBoxButton button)
        {
            Button = button;
        }

        public UITextBoxButton Button { get; private set; }
    }

    public delegate void UITextBoxButtonEventHandler(object sender, UITextBoxButtonEventArgs e);

    /// <summary>An option of a UIOptionView was changed.</summary>
    public class UIOptionActionEventArgs : EventArgs
    {
        public UIOptionActionEventArgs(OptionItem item)
        {
            Item = item;
        }

        public OptionItem Item { get; private set; }
    }

    public delegate void UIOptionActionEventArgsHandler(object sender, UIOptionActionEventArgs e);

    /// <summary>An option of a UIOptionView is about to change; Cancel keeps it as it is.</summary>
    public class UIOptionItemChangingEventArgs : CancelEventArgs
    {
        public UIOptionItemChangingEventArgs(OptionItem item)
        {
            Item = item;
        }

        public OptionItem Item { get; private set; }
    }

    public delegate void UIOptionItemChangingEventHandler(object sender, UIOptionItemChangingEventArgs e);
}
