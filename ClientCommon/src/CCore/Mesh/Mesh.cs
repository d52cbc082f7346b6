/*
 * A mesh visual: its parts (each a native staged object with material slots), the template it
 * was built from, fades, edge-detect colour, hit proxies and an animation tree. Material values
 * set on a part's slot go to that slot's material.
 */
using System;
using System.Collections.Generic;
using CCore.Component;

namespace CCore.Mesh
{
    /// <summary>
    /// Builds mesh visuals from a MeshInit. Initialize releases any old parts, then makes one
    /// MeshPart per part setup; each part creates a native staged object and loads one material per
    /// technique id from the graphics' MaterialMgr, or a single empty material when the setup lists
    /// none. Material reads and edits go by part index, then slot index, and out-of-range indices
    /// are ignored. Tick moves FadePercent towards 1 or 0 by elapsed time over the fade time, and
    /// SetHitProxyAll gives every part one picking number. CloneMesh rebuilds a target's parts from
    /// the kept mVisualInit.
    /// </summary>
    public class MeshPart
    {
        /// <summary>
        /// The native staged object of this part.
        /// </summary>
        public IntPtr Mesh { get; protected set; }
        public IntPtr SimplifyMesh { get; set; }
        public MeshInitPart MeshInitPart { get; protected set; }
        public PhysX.PhysicsObjectData PhysicsObjectData { get; set; } = new PhysX.PhysicsObjectData();

        List<Material.Material> mMaterials = new List<Material.Material>();
        public List<Material.Material> Materials
        {
            get { return mMaterials; }
        }

        /// <summary>
        /// Builds the part's native object for the init's mesh name, or for an already cooked
        /// model when one is given, with one material slot per technique of the init.
        /// </summary>
        public bool CreateMeshAndLoadMaterialInstance(MeshInitPart init, IntPtr model)
        {
            // Releasing first lets a part be rebuilt without keeping its previous native object
            // alive.
            Cleanup();
            MeshInitPart = init;
            Mesh = DllImportAPI.pridarelStagedObject_New();
            // With IntPtr.Zero, as Mesh.Initialize passes, no model is created on the staged
            // object here.
            if (model != IntPtr.Zero)
                DllImportAPI.pridarelStagedObject_CreateModel(Mesh, Engine.Instance.Client.Graphics.Device, model);
            mMaterials.Clear();
            foreach (var tech in init.Techs)
                mMaterials.Add(Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(tech));
            // At least one slot always exists, so GetMaterial(part, 0) finds a material even for a
            // setup with no techniques.
            if (mMaterials.Count == 0)
                mMaterials.Add(new Material.Material());
            // The result reflects only whether the native object was made, not the materials.
            return Mesh != IntPtr.Zero;
        }

        public virtual void Cleanup()
        {
            if (Mesh != IntPtr.Zero)
            {
                CSUtility.DllImportAPI.VIUnknown_Release(Mesh);
                Mesh = IntPtr.Zero;
            }
        }
    }

    public class Mesh : Visual
    {
        List<MeshPart> mMeshParts = new List<MeshPart>();
        public List<MeshPart> MeshParts
        {
            get { return mMeshParts; }
        }
        public int MethPartsCount
        {
            get { return mMeshParts.Count; }
        }

        Guid mMeshTemplateID;
        public Guid MeshTemplateID
        {
            get { return mMeshTemplateID; }
        }
        /// <summary>
        /// Changes the id alone; the parts already built are kept.
        /// </summary>
        public void _SetMeshTemplateID(Guid id)
        {
            mMeshTemplateID = id;
        }

        public bool IsPoolAlloc { get; set; }
        public bool MainMeshVisible { get; set; } = true;
        public bool SimplifyMeshVisible { get; set; }
        public bool PathMeshVisible { get; set; }
        public bool CanHitProxy { get; set; } = true;
        public bool BlockNavigation { get; set; } = true;
        public bool NeedCalcFullSkeleton { get; set; }
        public float FadePercent { get; set; } = 1;
        public bool IsStartFadeIn { get; set; }
        public bool IsStartFadeOut { get; set; }
        public SlimDX.Vector4 EdgeDetectColor { get; set; }
        public int EdgeDetectMode { get; set; }
        public bool EdgeDetectHightlight { get; set; }
        public string SocketComponentInfo { get; set; } = "";
        public Component.PhysicsComponent PhysicsComponent { get; set; }
        public Component.PhysicsComponent ComponentHostMesh { get; set; }
        public World.World ComponentHostWorld { get; set; }

        /// <summary>
        /// How opaque the mesh is drawn (1 opaque, 0 invisible).
        /// </summary>
        public float TransPercent { get; set; } = 1;

        uint mHitProxy;
        public uint HitProxy
        {
            get { return mHitProxy; }
        }

        public override bool Initialize(VisualInit init, World.Actor host)
        {
            base.Initialize(init, host);
            // Parts are released before the init is checked, so an init that is not a MeshInit
            // leaves the mesh with no parts.
            Cleanup_MeshParts();
            var meshInit = init as MeshInit;
            if (meshInit == null)
                return true;
            mMeshTemplateID = meshInit.MeshTemplateID;
            CanHitProxy = meshInit.CanHitProxy;
            BlockNavigation = meshInit.BlockNavigation;
            NeedCalcFullSkeleton = meshInit.m_bNeedCalcFullSkeleton;
            foreach (var partInit in meshInit.MeshInitParts)
            {
                // Parts come from the virtual factory so a derived mesh can supply its own
                // MeshPart type.
                var part = CreateMeshPartForClone();
                part.CreateMeshAndLoadMaterialInstance(partInit, IntPtr.Zero);
                mMeshParts.Add(part);
            }
            return true;
        }

        /// <summary>
        /// Gives a pooled clone a new setup and host without rebuilding its parts.
        /// </summary>
        public void InitializeByClone(MeshInit init, World.Actor host)
        {
            // Parts and template id stay as they were; only the base setup, host and the two flags
            // are replaced.
            base.Initialize(init, host);
            CanHitProxy = init.CanHitProxy;
            BlockNavigation = init.BlockNavigation;
        }

        protected virtual MeshPart CreateMeshPartForClone()
        {
            return new MeshPart();
        }

        /// <summary>
        /// Fills target (a new mesh) with parts built from this mesh's part setups and returns it.
        /// </summary>
        public Mesh CloneMesh(Mesh target)
        {
            // Target's parts are rebuilt from the same part setups with no host; the template id
            // is copied afterwards so it matches even when mVisualInit is not a MeshInit.
            target.Initialize(mVisualInit, null);
            target.mMeshTemplateID = mMeshTemplateID;
            return target;
        }

        public override void Cleanup()
        {
            Cleanup_MeshParts();
            base.Cleanup();
        }

        public virtual void Cleanup_MeshParts()
        {
            // Each part's native object is released before the list is emptied.
            foreach (var part in mMeshParts)
                part.Cleanup();
            mMeshParts.Clear();
        }

        public void ResetSocketComponets()
        {
            // Only the host actor is cleared.
            HostActor = null;
        }

        public void StartFadeIn(MeshFadeType type)
        {
            // Any type but FadeOut starts a fade-in from 0; FadeOut starts at fully visible (1)
            // and fades down.
            IsStartFadeIn = type != MeshFadeType.FadeOut;
            IsStartFadeOut = type == MeshFadeType.FadeOut;
            FadePercent = IsStartFadeIn ? 0 : 1;
        }

        public override void Tick(World.Actor host, long elapsedMillisecond)
        {
            var init = mVisualInit as MeshInit;
            // Fade time in milliseconds comes from the init's fade-in or fade-out time, or 500
            // without a MeshInit; a zero time makes the step 1, ending the fade in one tick.
            // Example: a 500 ms fade-in with 100 ms ticks adds 0.2 each time, reaching 1 after
            // five ticks.
            float fadeTime = init != null ? (IsStartFadeIn ? init.mFadeInTime : init.mFadeOutTime) : 500;
            float step = fadeTime > 0 ? elapsedMillisecond / fadeTime : 1;
            if (IsStartFadeIn)
            {
                FadePercent = Math.Min(1, FadePercent + step);
                // The flag clears on reaching 1, so later ticks leave FadePercent alone.
                IsStartFadeIn = FadePercent < 1;
            }
            else if (IsStartFadeOut)
            {
                FadePercent = Math.Max(0, FadePercent - step);
                IsStartFadeOut = FadePercent > 0;
            }
        }

        public override void SetHitProxyAll(uint hitProxy)
        {
            mHitProxy = hitProxy;
            // Every part gets the same number; mHitProxy keeps it for the HitProxy getter.
            foreach (var part in mMeshParts)
                DllImportAPI.pridarelStagedObject_SetHitProxy(part.Mesh, 0, hitProxy);
        }

        public int GetMaxMaterial(int part)
        {
            // An out-of-range part reports no slots instead of throwing.
            if (part < 0 || part >= mMeshParts.Count)
                return 0;
            return mMeshParts[part].Materials.Count;
        }

        public Material.Material GetMaterial(int part, int material)
        {
            if (part < 0 || part >= mMeshParts.Count)
                return null;
            var mats = mMeshParts[part].Materials;
            if (material < 0 || material >= mats.Count)
                return null;
            return mats[material];
        }

        public void SetMaterial(int part, int material, Material.Material mtl)
        {
            // A negative slot or unknown part is ignored without touching native state.
            if (part < 0 || part >= mMeshParts.Count || material < 0)
                return;
            var mats = mMeshParts[part].Materials;
            // Missing slots are padded with empty materials; a part with 1 slot and material 3
            // gets three added, then the last is replaced.
            while (mats.Count <= material)
                mats.Add(new Material.Material());
            mats[material] = mtl;
            // A null material is stored as null and sent to the native object as IntPtr.Zero.
            DllImportAPI.pridarelStagedObject_SetMaterial(mMeshParts[part].Mesh, material, mtl != null ? mtl.MaterialPtr : IntPtr.Zero, IntPtr.Zero);
        }

        public void SetMaterialFloatValue(int part, int material, string name, float value)
        {
            // Unknown part or slot makes this a no-op through the null from GetMaterial.
            GetMaterial(part, material)?.SetFloat(name, value);
        }

        AnimTree.AnimTreeNode mAnimTree;
        public AnimTree.AnimTreeNode GetAnimTree()
        {
            return mAnimTree;
        }
        public void SetAnimTree(AnimTree.AnimTreeNode node, bool bindSkeleton)
        {
            mAnimTree = node;
        }

        public override void GetAABB(ref SlimDX.Vector3 vMin, ref SlimDX.Vector3 vMax)
        {
            // The box is a fixed cube from -0.5 to 0.5 on each axis around the origin, whatever
            // the parts hold.
            vMin = -SlimDX.Vector3.UnitXYZ * 0.5f;
            vMax = SlimDX.Vector3.UnitXYZ * 0.5f;
        }

        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            // A non-Mesh source returns false; for a mesh only these display settings are copied,
            // not parts or materials.
            var src = srcData as Mesh;
            if (src == null)
                return false;
            Visible = src.Visible;
            Layer = src.Layer;
            HostActor = src.HostActor;
            CustomTime = src.CustomTime;
            TransPercent = src.TransPercent;
            EdgeDetectColor = src.EdgeDetectColor;
            return true;
        }
    }
}
