/*
 * The visual of a role: one mesh built from the parts of every mesh template the role's template
 * lists, with the rim-light settings roles are drawn with.
 */
using System;
using System.Collections.Generic;

namespace CCore.Component
{
    public class RoleActorVisualInit : Mesh.MeshInit
    {
        public List<Guid> MeshTemplateIds { get; set; } = new List<Guid>();
        public float RimStart { get; set; }
        public float RimEnd { get; set; }
        public float RimMultiply { get; set; }
        public int IsRimBloom { get; set; }
    }

    public class RoleActorVisual : Mesh.Mesh
    {
        public override bool Initialize(VisualInit init, World.Actor host)
        {
            var ri = init as RoleActorVisualInit;
            if (ri != null)
            {
                ri.MeshInitParts.Clear();
                foreach (var id in ri.MeshTemplateIds)
                {
                    var tpl = Mesh.MeshTemplateMgr.Instance.FindMeshTemplate(id);
                    if (tpl != null)
                        ri.MeshInitParts.AddRange(tpl.MeshInitList);
                }
            }
            return base.Initialize(init, host);
        }
    }
}
