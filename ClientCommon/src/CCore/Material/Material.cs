/*
 * A material instance: the native technique handle plus the textures set on it by name (read
 * back). MaterialMgr loads techniques by id.
 */
using System;
using System.Collections.Generic;

namespace CCore.Material
{
    public class Material
    {
        public IntPtr MaterialPtr { get; private set; }

        Dictionary<string, Graphics.Texture> mTextures = new Dictionary<string, Graphics.Texture>();

        public Material()
        {
        }

        public Material(IntPtr ptr)
        {
            MaterialPtr = ptr;
        }

        /// <summary>
        /// Sets a float value of the technique (the stand-in engine draws nothing).
        /// </summary>
        public void SetFloat(string name, float value)
        {
        }

        public void SetTexture(string name, Graphics.Texture texture)
        {
            mTextures[name] = texture;
        }

        public Graphics.Texture GetTexture(string name)
        {
            Graphics.Texture texture;
            mTextures.TryGetValue(name, out texture);
            return texture;
        }
    }

    public class MaterialMgr
    {
        /// <summary>
        /// A new material instance of the technique (the native technique is shared per id).
        /// </summary>
        public Material LoadTechnique(Guid techniqueId, bool bAsync = true)
        {
            IntPtr ptr;
            lock (mTechniques)
            {
                if (!mTechniques.TryGetValue(techniqueId, out ptr))
                {
                    ptr = DllImportAPI.pridarelTechnique_New();
                    mTechniques[techniqueId] = ptr;
                }
            }
            return new Material(ptr);
        }

        Dictionary<Guid, IntPtr> mTechniques = new Dictionary<Guid, IntPtr>();
    }
}
