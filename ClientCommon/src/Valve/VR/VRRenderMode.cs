/*
 * Lists three VR render modes with explicit values 0, 1 and 2.
 */
namespace Valve.VR
{
	public enum VRRenderMode
	{
		PlayerView = 0,
		MixedRealityView = 1,
		ThirdPersonView = 2
	}
}
