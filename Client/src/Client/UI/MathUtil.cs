namespace Client.UI
{
    /// <summary>
    /// Float constants for the mini map's rotations (SlimDX's Matrix takes float angles).
    /// </summary>
    public static class MathUtil
    {
        public const float PI = (float)System.Math.PI;
    }
}
