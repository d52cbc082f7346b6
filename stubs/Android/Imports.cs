// Stands in for Xamarin.Android: a type of each namespace the game imports but takes no type from,
// so that its using-directives resolve.
namespace Android.Util
{
    public class DisplayMetrics
    {
    }
}

namespace Android.Widget
{
    public class Toast
    {
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
    }
}

namespace Android.Opengl
{
    public class GLSurfaceView
    {
    }
}
