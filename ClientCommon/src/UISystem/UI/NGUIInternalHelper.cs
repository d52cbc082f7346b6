/*
 * Declares the layout and text enums: vertical and horizontal alignment, text alignment, wrapping,
 * trimming and orientation. The first member of each is zero, so it is also the default value.
 */
namespace UISystem.UI
{
    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch,
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    public enum TextAlignment
    {
        Left,
        Right,
        Center,
        Justify
    }

    public enum TextWrapping
    {
        WrapWithOverflow,
        NoWrap,
        Wrap
    }

    public enum TextTrimming
    {
        None,
        CharacterEllipsis,
        WordEllipsis
    }

    public enum Orientation
    {
        Horizontal,
        Vertical
    }
}
