/*
 * Declares a tile scene object that adds nothing to SceneObjectBase.
 */
using CSUtility.Support;

namespace CCore.Scene.TileScene
{
    public class TileObject : SceneObjectBase
    {
    }
}
