namespace UISystem
{
    /// <summary>
    /// Callbacks cast numbers to it: 0 is Visible, 2 is Collapsed.
    /// </summary>
    public enum Visibility
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2,
    }
}
