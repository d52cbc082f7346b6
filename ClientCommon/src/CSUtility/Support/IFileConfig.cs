/*
 * The engine's file names, extensions and default resource ids; engine_file.cfg fills Instance.
 */
using System;

namespace CSUtility.Support
{
    /// <summary>
    /// Every setting is a public static field that any code may reassign; Instance has no instance
    /// members here.
    /// </summary>
    public class IFileConfig
    {
        /// <summary>
        /// Created when the type is first used; nothing in this class replaces it.
        /// </summary>
        static IFileConfig smInstance = new IFileConfig();
        public static IFileConfig Instance
        {
            get { return smInstance; }
        }

        /// <summary>
        /// Folder values are relative names with no closing "/".
        /// </summary>
        public static string ResourceDictionaryDir = "ResourceDictionary";
        public static string DefaultResourceDirectory = "Resources";
        public static string DefaultRelifePointTemplateDirectory = "Template/RelifePoint";
        public static string DefaultPhysicsMaterialFileDictionaryFile = "PhysicsMaterial.dic";

        /// <summary>
        /// Extensions include the leading dot, so they are appended to a bare name: "walk" plus
        /// ActionExtension gives "walk.action".
        /// </summary>
        public static string ActionExtension = ".action";
        public static string ActionNotifyExtension = ".notify";
        public static string MeshSocketExtension = ".socket";
        public static string MeshSourceExtension = ".vms";
        public static string SimpleMeshExtension = ".sim";
        public static string PathMeshExtension = ".path";
        public static string PhysicGeometryExtension = ".phy";
        public static string PhysicsMaterialExtension = ".phymtl";
        public static string NeuronMotionBonesMapExtension = ".nbm";

        /// <summary>
        /// The two default meshes are held as strings, while the resource ids below are Guids.
        /// </summary>
        public static string DefaultMesh = "";
        public static string CylinderMesh = "";
        public static Guid CameraMesh = Guid.Empty;
        public static Guid QuadMesh = Guid.Empty;
        public static Guid DefaultPhysicsMaterialID = Guid.Empty;
        public static Guid DefaultNavMeshPathLineTechniqueId = Guid.Empty;
        public static Guid DefaultSkeletonMaterialTechniqueId = Guid.Empty;
        public static Guid DefaultTriggerTechniqueId = Guid.Empty;
        public static Guid DefaultVRTechniqueId = Guid.Empty;
        public static Guid PhysicsColliderMaterial = Guid.Empty;
        public static Guid SceneBoundboxTechnique = Guid.Empty;
    }
}
