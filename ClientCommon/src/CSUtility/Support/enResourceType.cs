/*
 * Resource kinds numbered implicitly from 0, with Unknow at 0 as the default value of the type.
 */
namespace CSUtility.Support
{
	public enum enResourceType
	{
		Unknow,
		Dll,
		MapFiles,
		MeshTemplate,
		MeshSource,
		SimMeshSource,
		PathMeshSource,
		Socket,
		Material,
		PhysicsMaterial,
		Technique,
		Texture,
		Action,
		Notify,
		Effect,
		UI,
		UVAnim,
		Event,
		FSM,
		Illumination,
		Metadata,
		Shader,
		Template,
		Font,
		Folder,
		Config,
		Sound,
		RoleTemplate,
		Dic,
		Languages,
		DecalMesh,
		File,
	}
}
