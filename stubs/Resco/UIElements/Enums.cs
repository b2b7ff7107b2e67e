// Stand-in for the Resco touch UI toolkit (Resco.UIElements), written from the product's calls.
// Where the product spells one member several ways, every spelling is here with the value of the
// member it means.

namespace Resco.UIElements
{
    /// <summary>Horizontal placement of an element in the room its parent gives it.</summary>
    public enum HAlignment
    {
        Left = 0,
        Near = 0,
        Absolute = 0,
        Center = 1,
        Middle = 1,
        center = 1,
        Right = 2,
        Stretch = 3,
        Fill = 3,
    }

    /// <summary>Vertical placement of an element in the room its parent gives it.</summary>
    public enum VAlignment
    {
        Top = 0,
        Near = 0,
        Center = 1,
        Middle = 1,
        center = 1,
        Bottom = 2,
        bottom = 2,
        Stretch = 3,
        Fill = 3,
    }

    /// <summary>
    /// Kind of a grid row or column size: a share of the room left after the fixed lines
    /// (Relative and its spellings: the values are weights, so three lines of 100 split the room
    /// in three), a size in pixels (Pixel), or the size the content asks for (Auto).
    /// </summary>
    public enum GridLineValueType
    {
        Relative = 0,
        Percent = 0,
        Percentage = 0,
        Percentages = 0,
        Percents = 0,
        Star = 0,
        Stars = 0,
        RelativeSize = 0,
        Proportional = 0,
        Ratio = 0,
        Fraction = 0,
        Stretch = 0,
        Scale = 0,
        FillingSpace = 0,

        Pixel = 1,
        Pixels = 1,
        Absolute = 1,
        Fixed = 1,
        Point = 1,
        ConstantInDevicePixel = 1,
        Local = 1,

        AutoMinimize = 2,
        FitText = 2,
    }

    /// <summary>
    /// Glyph a button shows: none, its own Image, a cross (clear/close/delete), a check mark, a
    /// drop-down arrow, a magnifier (find) or an "i" (information).
    /// </summary>
    public enum StateIcon
    {
        None = 0,
        Invisible = 0,

        Custom = 1,
        Customized = 1,
        Image = 1,
        Picture = 1,
        OpenImage = 1,
        Default = 1,
        Normal = 1,
        Mono = 1,
        State0 = 1,
        ButtonPushed = 1,

        Clear = 2,
        ClearText = 2,
        Delete = 2,
        DeleteText = 2,
        Close = 2,
        Cross = 2,
        X = 2,
        RedCross = 2,
        Cancel = 2,
        Bad = 2,
        Error = 2,
        Both = 2,

        CheckValid = 3,
        OK = 3,
        DialogOK = 3,

        DropDown = 4,
        Menu = 4,
        Maximized = 4,
        Numeric = 4,
        Keyboard = 4,

        Find = 5,

        Information = 6,
    }

    /// <summary>
    /// What a text box button does when tapped, besides raising ButtonClick: nothing more (Custom),
    /// or empty the text box (Clear and its spellings).
    /// </summary>
    public enum TextBoxAction
    {
        Custom = 0,
        Control = 0,
        Copy = 0,
        Edit = 0,
        EditText = 0,
        NumPad = 0,
        OpenImage = 0,
        Password = 0,
        Reveal = 0,
        Settings = 0,
        ShowDropDown = 0,
        Close = 0,

        Clear = 1,
        ClearText = 1,
        DeleteText = 1,
        DeactivateAndClear = 1,
        Reset = 1,
        ResetText = 1,
    }

    /// <summary>When a text box button is shown.</summary>
    public enum UITextBoxButtonVisibleMode
    {
        Always = 0,
        TextBoxAlwaysVisible = 0,
        Auto = 0,
        TwoStates = 0,

        WhenFocused = 1,
        WhileFocused = 1,
        OnFocus = 1,
        Focused = 1,
        InFocus = 1,
        InputFocus = 1,
        WhenHasFocus = 1,
        AllWhenFocused = 1,
        ShowInFocusedMode = 1,
        FocusOrPressed = 1,
        OnMouseOverOrFocus = 1,
        OnKeyboardInput = 1,
        Editing = 1,
        InEdit = 1,
        WhileEditing = 1,

        WhenNotEmpty = 2,
        NotEmpty = 2,
        NonEmpty = 2,
        NonEmptyText = 2,
        TextNotEmpty = 2,
        HasText = 2,
        IfHasData = 2,
        Text = 2,
        TextVisible = 2,
        WhenText = 2,
        WhenContainsText = 2,
        VisibleWhenTextIsEntered = 2,
        ValueChanged = 2,
        OnLostFocusIfTextNotEmpty = 2,

        HasFocusAndText = 3,
        HasTextAndFocus = 3,
        Both = 3,

        WhenEmpty = 4,
        TextEmpty = 4,
        AndNoText = 4,

        None = 5,
    }

    public enum TextImageRelation
    {
        Overlay = 0,
        ImageBeforeText = 1,
        TextBeforeImage = 2,
        ImageAboveText = 3,
        TextAboveImage = 4,
    }

    /// <summary>How a background image fills its element.</summary>
    public enum ImageLayout
    {
        None = 0,
        TopLeft = 0,
        Center = 1,
        Stretch = 2,
        Fit = 2,
        Tile = 3,
        Zoom = 4,
        StretchProportional = 4,
        ZoomBiggerSide = 5,
    }

    /// <summary>How a UIImage shows its image (the product sets it by number only).</summary>
    public enum ImageSizeMode
    {
        Normal = 0,
        CenterImage = 1,
        StretchImage = 2,
        Zoom = 3,
    }

    public enum ScrollDirection
    {
        None = 0,
        Disabled = 0,
        Vertical = 1,
    }

    public enum ScrollBarsMode
    {
        Vertical = 1,
    }

    public enum CheckState
    {
        Unchecked = 0,
        Checked = 1,
    }

    public enum DropDownPosition
    {
        Auto = 0,
        Bottom = 1,
        BottomCenter = 1,
        BelowCenter = 1,
    }

    public enum UITextBoxSelectionMode
    {
        None = 0,
        Clear = 1,
    }

    public enum UITabPanelMode
    {
        Top = 0,
        All = 1,
    }

    public enum BounceMode
    {
        All = 0,
    }

    public enum OptionLabelType
    {
        Label = 0,
        ValueAsLabel = 1,
    }

    public enum AlignmentProperty
    {
        AlignToFill = 0,
    }

    /// <summary>Sizes given in designer code: a pixel count, or an offset from the parent's edge.</summary>
    public static class Unit
    {
        public static int Pixel(int value)
        {
            return value;
        }

        public static int Parent(int value)
        {
            return value;
        }
    }
}
