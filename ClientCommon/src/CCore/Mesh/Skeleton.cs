/*
 * A mesh's skeleton as the native skin modifier reports it: bones by name and index, the roots
 * and each bone's children.
 */
using System;
using System.Collections.Generic;

namespace CCore.Mesh
{
    public class Bone
    {
        public string Name = "";
        /// <summary>
        /// The bone's transform in the skeleton's bind pose.
        /// </summary>
        public SlimDX.Matrix InitMatrix = SlimDX.Matrix.Identity;
        public List<Bone> Children = new List<Bone>();
    }

    public class Skeleton
    {
        public IntPtr Inner;
        List<Bone> mBones = new List<Bone>();

        public List<Bone> GetRootBones()
        {
            var roots = new List<Bone>(mBones);
            foreach (var bone in mBones)
                roots.RemoveAll(b => bone.Children.Contains(b));
            return roots;
        }

        public int GetBoneIndex(string name)
        {
            return mBones.FindIndex(b => b.Name == name);
        }
    }
}

namespace CCore
{
    /// <summary>
    /// Interface ids of native engine objects.
    /// </summary>
    public static class vIIDDefine
    {
        public const UInt64 vIID_pridarelSkinModifier = 0x5b1e7a2c40d311e1;
    }
}
