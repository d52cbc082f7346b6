/*
 * Mesh templates: the part setups and play settings a mesh is built from, kept by id in
 * MeshTemplateMgr. A template's TemplateMesh is the mesh that pooled clones copy.
 */
using System;
using System.Collections.Generic;

namespace CCore.Mesh
{
    public class MeshTemplate
    {
        public Guid MeshTemplateID { get; set; } = Guid.NewGuid();
        public List<MeshInitPart> MeshInitList { get; set; } = new List<MeshInitPart>();
        public bool NeedCalcFullSkeleton { get; set; }
        public string ActionName { get; set; } = "";
        public double PlayRate { get; set; } = 1;
        public bool CastShadow { get; set; } = true;
        public UInt32 FadeInTime { get; set; } = 500;
        public UInt32 FadeOutTime { get; set; } = 500;
        public MeshFadeType MeshFadeType { get; set; } = MeshFadeType.FadeInOut;
        public bool TickAllTime { get; set; }
        /// <summary>
        /// The physics material of a body of the template's physics data, by body id.
        /// </summary>
        public Dictionary<Guid, Guid> PhyMaterialDic { get; set; } = new Dictionary<Guid, Guid>();

        Mesh mTemplateMesh;
        /// <summary>
        /// A mesh built from this template, made on first use.
        /// </summary>
        public Mesh TemplateMesh
        {
            get
            {
                if (mTemplateMesh == null)
                {
                    var init = new MeshInit();
                    init.SetMeshTemplateParameter(MeshTemplateID, this);
                    mTemplateMesh = new Mesh();
                    mTemplateMesh.Initialize(init, null);
                }
                return mTemplateMesh;
            }
        }
    }

    public class MeshTemplateMgr
    {
        static MeshTemplateMgr smInstance = new MeshTemplateMgr();
        public static MeshTemplateMgr Instance
        {
            get { return smInstance; }
        }

        Dictionary<Guid, MeshTemplate> mTemplates = new Dictionary<Guid, MeshTemplate>();

        /// <summary>
        /// The template of that id; null when none is known.
        /// </summary>
        public MeshTemplate FindMeshTemplate(Guid id)
        {
            lock (mTemplates)
            {
                MeshTemplate template;
                mTemplates.TryGetValue(id, out template);
                return template;
            }
        }
    }
}
