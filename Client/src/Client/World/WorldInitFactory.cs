/*
 * Maps a world-init type byte to a WorldInit. Tile gets tile scene info, QTree gets quadtree scene
 * info, and any other value gets a WorldInit with no scene graph info assigned here.
 */
using CCore.World;
using CCore.Scene.TileScene;
using CCore.Scene.QTreeScene;

namespace Client.World
{
    public class WorldInitFactory : CCore.World.WorldInitFactory 
    {
        public override CCore.World.WorldInit CreateWorldInit(byte type)
        {
            switch ((enWorldInitType)type)
            {
                case enWorldInitType.Tile:
                    return new WorldInit() { 
                                SceneGraphInfo = new TileSceneInfo()
                            };
                case enWorldInitType.QTree:
                    return new WorldInit() {                                       
                                SceneGraphInfo = new QTreeSceneInfo()
                            };
            }

            return new WorldInit();
        }
    }
}
