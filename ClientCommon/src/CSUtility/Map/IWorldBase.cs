/*
 * Line-check contract that fills an stHitResult by ref, plus byte-sized scene-graph kinds where
 * EngineSceneCount is 100.
 */
namespace CSUtility.Map
{
    public interface IWorldBase
    {
        bool LineCheck(ref SlimDX.Vector3 start, ref SlimDX.Vector3 end, ref CSUtility.Support.stHitResult result);
    }

    public enum enSceneGraphType : byte
    {
        Unknow,
        SingleScene,
        TileScene,
        QTreeScene,
        EngineSceneCount = 100,
    }
}
