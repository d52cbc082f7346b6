/*
 * Settings that R2TManager.Initialize copies; the defaults give a 1x1 target with intz depth and
 * HDR.
 */
using CSUtility;

namespace CCore.Graphics
{
    public class R2TManagerInit
    {
        public int mWidth = 1;
        public int mHeight = 1;
        public bool mUseIntZ = true; // intz or floatz as depth buffer
        public bool mUseHDR = true;
    }
}
