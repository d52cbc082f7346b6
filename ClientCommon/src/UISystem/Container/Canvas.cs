namespace UISystem.Container
{
    /// <summary>
    /// Children sit where their own Left/Top put them.
    /// </summary>
    public class Canvas : WinBase
    {
    }
}
