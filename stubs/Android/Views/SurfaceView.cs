// Stands in for Xamarin.Android's android.view.SurfaceView and SurfaceHolder: a view of a fixed size
// whose holder hands out its surface. Nothing is drawn on a host, so the surface has no window.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public class Surface : Java.Lang.Object
    {
        public Surface() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }
    }

    public interface ISurfaceHolder : IJavaObject
    {
        Surface Surface { get; }
    }

    public class SurfaceView : Java.Lang.Object, ISurfaceHolder
    {
        readonly Surface mSurface = new Surface();

        public SurfaceView(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }

        public int Width { get; private set; }
        public int Height { get; private set; }

        public ISurfaceHolder Holder
        {
            get { return this; }
        }

        Surface ISurfaceHolder.Surface
        {
            get { return mSurface; }
        }

        /// <summary>
        /// Places the view, as the layout pass does: its size is right - left by bottom - top.
        /// </summary>
        public void Layout(int left, int top, int right, int bottom)
        {
            Width = right - left;
            Height = bottom - top;
        }
    }
}
