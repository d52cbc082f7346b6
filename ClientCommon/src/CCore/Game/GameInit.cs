/*
 * Carries the startup view target and device type, and gives the scale that maps 2D vectors to
 * screen coordinates.
 */
using CCore;
using CCore.Support;


namespace CCore.Game
{
    public class GameInit
    {
        public bool ScaleUIWidthViewTarget = false;
        public float Vector2ScreenCoordScale
        {
            get
            {
                // ViewTarget must be assigned unless this flag is true.
                if (ScaleUIWidthViewTarget)
                    return 1.0f;
                return ViewTarget.MRTScale;
            }
        }
        public CCore.Graphics.ViewTarget ViewTarget;
        public CCore.Graphics.EDeviceType DeviceType;
        public ClientGate CGate;
    }
}
