using System;
using System.Collections.Generic;

namespace CSUtility.Support
{
    /// <summary>
    /// A curve held by native code (BezierPtr) with its points.
    /// </summary>
    public class V3dxBezierWrapper : Copyable
    {
        public IntPtr BezierPtr { get; set; }
        public List<BezierPointBase> BezierPointList { get; set; } = new List<BezierPointBase>();
    }
}
