/*
 * A texture: the file it was loaded from and its native handle.
 */
using System;

namespace CCore.Graphics
{
    public class Texture
    {
        public string FileName { get; private set; } = "";
        public IntPtr TexturePtr { get; private set; }

        public bool LoadTexture(string file)
        {
            FileName = file ?? "";
            TexturePtr = DllImportAPI.pridarelTexture_Load(FileName);
            return TexturePtr != IntPtr.Zero;
        }

        public void __SetTexture(IntPtr texture)
        {
            TexturePtr = texture;
        }
    }
}
