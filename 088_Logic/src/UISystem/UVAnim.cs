using System;
using System.Collections.Generic;

namespace UISystem
{
    /// <summary>
    /// Material parameters a UI state's shader reads; kept as values, nothing is drawn.
    /// </summary>
    public class UIMaterial
    {
        Dictionary<string, object> mValues = new Dictionary<string, object>();

        public void SetFloat(string name, float value)
        {
            mValues[name] = value;
        }

        public void SetTexture(string name, object texture)
        {
            mValues[name] = texture;
        }

        public object GetValue(string name)
        {
            object value;
            mValues.TryGetValue(name, out value);
            return value;
        }
    }

    /// <summary>
    /// A UV animation is art: this is a blank placeholder that keeps its id and the values set on it.
    /// </summary>
    public class UVAnim
    {
        public Guid Id { get; set; }
        public Guid TechId { get; set; }
        public string Texture { get; set; }
        public UIMaterial MaterialObject { get; } = new UIMaterial();
    }

    /// <summary>
    /// How a control looks in one state (normal, pressed ...): its UV animation and material.
    /// </summary>
    public class WinState
    {
        public UVAnim UVAnim { get; set; }
        public Guid UVAnimId
        {
            get { return UVAnim != null ? UVAnim.Id : Guid.Empty; }
            set { UVAnim = UVAnimMgr.Instance.Find(value, true); }
        }
        public UIMaterial Material { get; } = new UIMaterial();
    }

    public class UVAnimMgr
    {
        static UVAnimMgr smInstance = new UVAnimMgr();
        public static UVAnimMgr Instance
        {
            get { return smInstance; }
        }

        Dictionary<Guid, UVAnim> mAnims = new Dictionary<Guid, UVAnim>();

        /// <summary>
        /// One placeholder per id; Guid.Empty names no animation and gives null.
        /// </summary>
        public UVAnim Find(Guid id, bool bSearchFromFile, string strPath = "")
        {
            if (id == Guid.Empty)
                return null;
            UVAnim anim;
            if (!mAnims.TryGetValue(id, out anim))
            {
                anim = new UVAnim() { Id = id };
                mAnims[id] = anim;
            }
            return anim;
        }
    }
}
