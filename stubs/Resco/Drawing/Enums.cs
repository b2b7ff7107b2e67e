// Stand-in for the Resco touch UI toolkit (Resco.Drawing), written from the product's calls.
using System;

namespace Resco.Drawing
{
    /// <summary>
    /// Where a text, image or check mark sits in its box: a horizontal part (XLeft 0, XCenter 1,
    /// XRight 4) combined with a vertical part (YTop 0, YCenter 2, YBottom 8). The product spells
    /// one position several ways; each spelling has the value of the position it means.
    /// </summary>
    [Flags]
    public enum Alignment
    {
        XLeft = 0,
        XRight = 4,
        YCenter = 2,
        YCenterText = 2,

        TopLeft = 0,
        LeftTop = 0,
        TopCenter = 1,
        TopRight = 4,

        MiddleLeft = 2,
        CenterLeft = 2,
        LeftCenter = 2,
        VCenterLeft = 2,
        Left = 2,
        Near = 2,
        LeftBaseline = 2,

        MiddleCenter = 3,
        Center = 3,
        Middle = 3,
        HCenter = 3,

        MiddleRight = 6,
        CenterRight = 6,
        VCenterRight = 6,
        Right = 6,

        BottomLeft = 8,
        BottomCenter = 9,
        BottomRight = 12,
    }

    /// <summary>Direction of a gradient fill. Spellings of one direction share its value.</summary>
    public enum FillDirection
    {
        Vertical = 0,
        TopToBottom = 0,
        TopDown = 0,
        Down = 0,
        ToBottom = 0,

        Horizontal = 1,
        LeftToRight = 1,
        LeftRight = 1,
        ToRight = 1,
        Right = 1,

        BottomToTop = 2,
        DownToUp = 2,
        BottomUp = 2,

        ToLeft = 3,

        Diagonal = 4,
        DownRight = 4,
        ToRightBottom = 4,

        BackwardDiagonal = 5,
        FromBottomLeftToTopRight = 5,
    }

    /// <summary>Which corners are rounded (flags). Spellings of one set of corners share its value.</summary>
    [Flags]
    public enum RoundedCornerStyles
    {
        None = 0,
        TopLeft = 1,
        UpperLeft = 1,
        TopRight = 2,
        TopRightRoundedCorner = 2,
        BottomLeft = 4,
        LowerLeft = 4,
        BottomRight = 8,
        BottomRightRoundedCorner = 8,
        Top = 3,
        Left = 5,
        LeftTopBottom = 5,
        TopLeftBottomLeft = 5,
        LeftRoundedCorner = 5,
        Right = 10,
        RightTopBottom = 10,
        RightRoundedCorner = 10,
    }
}
