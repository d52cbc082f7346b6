namespace UISystem.Container.Grid
{
    /// <summary>
    /// Children name their cell with GridColumn/GridRow; cells here are placed by their own
    /// Left/Top.
    /// </summary>
    public class Grid : WinBase
    {
    }
}
