using System;

namespace CSUtility.Support
{
    /// <summary>
    /// The maths the logic graphs call.
    /// </summary>
    public static class Math
    {
        public const double PI = System.Math.PI;
        static Random smRandom = new Random();

        public static double Radian2Degree(double radian)
        {
            return radian * 180.0 / PI;
        }

        /// <summary>
        /// The remainder of number / divisor; 0 for divisor 0.
        /// </summary>
        public static int Mod(int number, int divisor)
        {
            return divisor == 0 ? 0 : number % divisor;
        }

        /// <summary>
        /// A point with each coordinate drawn evenly from its range.
        /// </summary>
        public static SlimDX.Vector3 Random(float minX, float maxX, float minY, float maxY, float minZ, float maxZ)
        {
            lock (smRandom)
            {
                return new SlimDX.Vector3(minX + (float)smRandom.NextDouble() * (maxX - minX),
                    minY + (float)smRandom.NextDouble() * (maxY - minY),
                    minZ + (float)smRandom.NextDouble() * (maxZ - minZ));
            }
        }

        /// <summary>
        /// The vector scaled to length 1; the zero vector stays zero.
        /// </summary>
        public static SlimDX.Vector3 Normalize(SlimDX.Vector3 v)
        {
            return SlimDX.Vector3.Normalize(v);
        }
    }
}
