/*
 * Maps an input value onto a curve stored as a list of points, each carrying its own control
 * point. The value is wrapped or range-checked, scaled into the curve's X span and located between
 * two neighbouring points, whose cubic Bézier segment gives a Y that is rescaled into the output
 * range. The wrapper class asks native code for Y through a held pointer, and copying shares that
 * pointer and point list.
 */
using System;
using System.Collections.Generic;

namespace CSUtility.Support
{
    public class BezierCalculate
    {
        public static double ValueOnBezier(List<BezierPointBase> bezierPtList, double xValue, double MinX, double MaxX, double MinY, double MaxY, double MinBezierX, double MaxBezierX, double MinBezierY, double MaxBezierY, bool bLoopX)
        {
            if (bezierPtList.Count < 2)
                return 0;

            double tempValue = xValue;
            if (bLoopX)
            {
                // Wraps into [MinX, MaxX): with MinX 0, MaxX 10 and xValue 23, this gives 23 % 10
                // + 0 = 3.
                tempValue = ((tempValue - MinX) % (MaxX - MinX) + (MaxX - MinX)) % (MaxX - MinX) + MinX;
            }
            else if (xValue < MinX || xValue > MaxX)
            {
                return 0;
            }


            // Scales into the curve's X span: a value of 3 in 0..10 with a curve X span of 0..2
            // gives 0.6.
            double newX = (tempValue - MinX) / (MaxX - MinX) * (MaxBezierX - MinBezierX) + MinBezierX;
            var fv = ValueOnBezier(bezierPtList, newX);

            // Only Y is used; it is normalised against the curve's Y range, then stretched into
            // MinY..MaxY.
            return (fv.Y - MinBezierY) / (MaxBezierY - MinBezierY) * (MaxY - MinY) + MinY;
        }

        public static SlimDX.Vector2 ValueOnBezier(List<BezierPointBase> bezierPtList, double xValue)
        {
            int ptIndex = 0;
            // Stops at the first point whose X exceeds xValue, so the segment runs from the point
            // before it to this one.
            foreach (var pt in bezierPtList)
            {
                if (pt.Position.X > xValue)
                    break;

                ptIndex++;
            }

            SlimDX.Vector2 newPt = new SlimDX.Vector2();
            // A value before the first point, or at or beyond the last point's X, yields the zero
            // vector.
            if (ptIndex == 0 || ptIndex >= bezierPtList.Count)
                return newPt;

            var p1 = bezierPtList[ptIndex - 1];
            var p2 = bezierPtList[ptIndex];
            // The X fraction between the two points serves directly as the Bézier parameter t.
            double t = (xValue - p1.Position.X) / (p2.Position.X - p1.Position.X);
            double OneSubT = 1 - t;

            // Cubic Bernstein form using p1, p1's control point, p2's control point and p2.
            newPt.X = (float)(p1.Position.X * OneSubT * OneSubT * OneSubT + 3f * p1.ControlPoint.X * OneSubT * OneSubT * t + 3 * p2.ControlPoint.X * OneSubT * t * t + p2.Position.X * t * t * t);

            newPt.Y = (float)(p1.Position.Y * OneSubT * OneSubT * OneSubT + 3f * p1.ControlPoint.Y * OneSubT * OneSubT * t + 3 * p2.ControlPoint.Y * OneSubT * t * t + p2.Position.Y * t * t * t);

            return newPt;
        }
    }

    public class V3dxBezier2DWrapper : V3dxBezierWrapper
    {
        public V3dxBezier2DWrapper()
        {

        }
        public float GetValueY(float fTime)
        {
            return DllImportAPI.v3dxBezier2D_GetValueY(BezierPtr, fTime);
        }

        #region Copy
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Copies references, so both wrappers then share the same native pointer and point
            // list.
            var destPrimitive = srcData as V3dxBezier2DWrapper;
            this.BezierPtr = destPrimitive.BezierPtr;
            this.BezierPointList = destPrimitive.BezierPointList;

            return true;
        }
        #endregion
    }
}
