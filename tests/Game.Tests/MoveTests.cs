/*
 * The chief's own move: entered into the map as the server's RPC_EnterMap does (hero 1005 of the
 * assets), the joystick's callback (051) starts its walk and the world's tick carries it one step
 * on, where it stands again; the map's scene goes with the world's cleanup.
 */
using Client;
using Client.Role;
using Client.Stage;
using RPC;
using SlimDX;
using Xunit;

namespace Game.Tests
{
    [Collection("Stages")]
    public class MoveTests
    {
        // The game as Start leaves it for the battle: a UI root, the camera and the screen scale
        // the roles' titles are placed with.
        class BattleGame : Client.Game
        {
            public BattleGame()
            {
                RootUIMsg = new CCore.MsgProc.UIMsgReceiver();
                REnviroment = new CCore.Graphics.REnviroment(new CCore.Graphics.REnviromentInit(), null);
            }
            public override CCore.Game.GameInit GameInit { get; } = new Client.GameInit { ScaleUIWidthViewTarget = true };
        }

        static RoleActor EnterTheMap()
        {
            CCore.Game.Game.smInstance = new BattleGame();
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
            var param = new DataWriter();
            param.Write((uint)7);
            param.Write(new GameData.Role.PlayerData { TemplateId = 1005 }, true);
            param.Write(AppConfig.Instance.DefaultMapId);
            GameRPC.Instance.RPC_EnterMap(new DataReader(param.Ptr));
            return MainStage.Instance.ClientChiefRole;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static System.WeakReference EnterTheMapsScene()
        {
            EnterTheMap();
            return new System.WeakReference(CCore.Client.MainWorldInstance.SceneGraph);
        }

        [Fact]
        public void TheMapsSceneGoesWithTheWorldsCleanup()
        {
            using var state = new SharedState();
            var scene = EnterTheMapsScene();
            Assert.True(scene.IsAlive);
            CCore.Client.MainWorldInstance.Cleanup();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
            Assert.False(scene.IsAlive);
        }

        [Fact]
        public void JoystickWalksTheChiefOneStepThroughTheWorldTick()
        {
            using var state = new SharedState();
            var chief = EnterTheMap();
            Assert.NotNull(CCore.Client.MainWorldInstance.SceneGraph);
            var start = chief.Placement.GetLocation();

            EventCallBack.Class_b13aa15a_cd75_4e9f_a3e6_16a022136074.EventCall(null, new Vector3(1, 0, 0), null);
            Assert.Equal("Walk", chief.CurrentState.StateName);
            for (int i = 0; i < 20 && chief.CurrentState.StateName == "Walk"; i++)
                CCore.Client.MainWorldInstance.Tick(100);
            var moved = chief.Placement.GetLocation() - start;
            moved.Y = 0;
            Assert.Equal("Idle", chief.CurrentState.StateName);
            Assert.Equal(ClientChiefRoleActorController.MoveStep, moved.Length(), 3);
        }
    }
}
