/*
 * Startup settings for a render environment: the view, the main-scene and render-target flags, the
 * size, the depth format and the projection.
 */
using System;
using CSUtility;

namespace CCore.Graphics
{
    public class REnviromentInit
    {
        public ViewInit ViewInit = null;
        public bool bMainScene;               // set engine main scene
        public bool bUseRT;
        public int Width;
        public int Height;
        public bool bUseIntZ = true;          //< intz or floatz as depth buffer
        /// <summary>
        /// This is 28 degrees in radians, about 0.489.
        /// </summary>
        public float Fov = (float)(Math.PI / 180.0f) * 28.0f;
        public float ZNear = 0.1f;
        public float ZFar = 1000.0f;
    }
}
