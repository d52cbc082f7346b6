using System;
using System.Collections.Generic;

namespace UISystem
{
    /// <summary>
    /// A UV animation is art: this is a blank placeholder that keeps its id and the values set on it.
    /// </summary>
    public class UVAnim
    {
        public Guid Id { get; set; }
        public Guid TechId { get; set; }
        public string Texture { get; set; }
        public CCore.Material.Material MaterialObject { get; } = new CCore.Material.Material();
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
        public CCore.Material.Material Material { get; } = new CCore.Material.Material();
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
