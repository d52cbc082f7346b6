/*
 * The init of an actor shown by a mesh: an ActorInit whose game type is Common.
 */
namespace CCore.World
{
    public class MeshActorInit : ActorInit
    {
        public MeshActorInit()
        {
            GameType = (byte)CSUtility.Component.EActorGameType.Common;
        }
    }
}
