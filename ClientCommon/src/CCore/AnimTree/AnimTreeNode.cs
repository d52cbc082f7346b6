/*
 * Animation tree nodes: a native node that a mesh's skeleton is animated through; the action
 * node plays one action and is where the ragdoll's physics animation attaches.
 */
using System;
using System.Collections.Generic;

namespace CCore.AnimTree
{
    public class AnimTreeNode
    {
        public IntPtr Inner { get; protected set; }
        List<AnimTreeNode> mLinks = new List<AnimTreeNode>();
        public List<AnimTreeNode> Links
        {
            get { return mLinks; }
        }

        public virtual void Initialize()
        {
            if (Inner == IntPtr.Zero)
                Inner = DllImportAPI.vAnimTreeNode_New();
        }

        public void ClearLink()
        {
            mLinks.Clear();
        }
    }

    public class AnimTreeNode_Action : AnimTreeNode
    {
        public string ActionName { get; set; } = "";
    }
}
