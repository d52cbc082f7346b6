// Stands in for SlimDX's math types: the MathUtil constants the tree uses.
namespace SlimDX
{
    public static class MathUtil
    {
        public const float PI = (float)System.Math.PI;
    }
}
