namespace CCore.Scene.TileScene
{
    /// <summary>
    /// The settings of a tiled world's scene. The stand-in engine keeps a tiled world in a
    /// quad-tree scene, so these are the quad-tree settings.
    /// </summary>
    public class TileSceneInfo : QTreeScene.QTreeSceneInfo
    {
    }
}
