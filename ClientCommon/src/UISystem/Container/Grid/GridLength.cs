/*
 * Declares the grid layout enums: a byte-sized flag set of size kinds used during layout, the
 * public unit kinds, and resize direction and behavior options.
 */
using System;

namespace UISystem.Container.Grid
{
    /// <summary>
    /// Flags lets Pixel, Auto and Star combine bitwise, for example Pixel|Star is 0x5.
    /// </summary>
    [Flags]
    internal enum LayoutTimeSizeType : byte
    {
        None = 0,
        Pixel = 0x1,
        Auto = 0x2,
        Star = 0x4
    }

    public enum GridUnitType
    {
        Auto,
        Pixel,
        Star,
    }

    public enum GridResizeDirection
    {
        Auto,
        Columns,
        Rows
    }

    public enum GridResizeBehavior
    {
        BasedOnAlignment,
        CurrentAndNext,
        PreviousAndCurrent,
        PreviousAndNext
    }
}
