namespace UISystem
{
    /// <summary>
    /// What ReflectionManager.GetUIForm hands out; every control (WinBase) is one.
    /// </summary>
    public interface UIInterface
    {
        string Name { get; set; }
        Visibility Visibility { get; set; }
        UIInterface Parent { get; set; }
        WinBase FindControl(string name, int depth = int.MaxValue);
        WinBase FindControlInParentForm(string name);
    }
}
