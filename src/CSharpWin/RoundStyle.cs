/*
 * Bit flags for which rectangle corners are rounded; values combine with |, and All sets all four
 * bits.
 */
using System;

namespace CSharpWin
{
    /// <summary>
    /// 圆角样式：哪些角是圆角
    /// </summary>
    [Flags]
    public enum RoundStyle
    {
        None = 0,
        TopLeft = 1,
        TopRight = 2,
        BottomLeft = 4,
        BottomRight = 8,
        All = TopLeft | TopRight | BottomLeft | BottomRight
    }
}
