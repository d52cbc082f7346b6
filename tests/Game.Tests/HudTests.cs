/*
 * The battle HUD's bound values, kill feed, stats panel and minimap: Combat.xml's texts follow the pushes through their
 * bindings, a kill hint shows in FightingShowGrid and goes away, the stats panel (ImageAgainstInfo) lists the chief and
 * closes, the scene points place the chief's head on the minimap and a drag on it moves the camera and back, and 086/091
 * narrow and swap the map.
 */
using System;
using System.IO;
using File = System.IO.File;
using System.Linq;
using CCore.Support;
using Client;
using Client.Stage;
using Client.UI;
using RPC;
using SlimDX;
using UISystem;
using Xunit;

namespace Game.Tests
{
    [Collection("Stages")]
    public class HudTests
    {
        // The HUD and its forms are in the tests' form folder (UiTests', named by the process) before any test enters the
        // battle stage, whose InitMainUI loads the HUD with minimap2 under it and pools the minimap's heads once.
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void CopyHudForms()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ui_forms_" + Environment.ProcessId);
            Directory.CreateDirectory(dir);
            foreach (var name in new[] { "Combat", "minimap2", "KillInfoInterface", "KillInfoHero", "AgainstInformation", "AgainstInfoHero",
                "MiniMapHead", "MiniMapMonster", "MiniMapBuilding", "MiniMapCrystal" })
                File.Copy(Path.Combine(AppContext.BaseDirectory, "Assets", "UI", name + ".xml"), Path.Combine(dir, name + ".xml"), true);
        }

        static HudTests()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CallbackTests).TypeHandle);
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
        }

        static WinBase Combat
        {
            get { return MainUIManager.Instance.CombatWinForm; }
        }

        static string Text(WinBase form, string name)
        {
            return ((TextBlock)form.FindControl(name)).Text;
        }

        // The chief as the server's RPC_EnterMap makes it (hero 1005 of the assets), the first of the match.
        static Client.Role.RoleActor EnterChief(int kills)
        {
            HallStage.Instance.MatchInfo = new MatchingRoleInfo[HallStage.TotalNum];
            HallStage.Instance.MatchInfo[0] = new MatchingRoleInfo { InfoData = new CSUtility.Data.MacthingInfo { Accountinfo = new CSUtility.Data.AccountInfo { NickName = "ann" } } };
            var param = new DataWriter();
            param.Write((uint)7);
            param.Write(new GameData.Role.PlayerData { RoleId = Guid.NewGuid(), TemplateId = 1005, KillCount = kills }, true);
            param.Write(AppConfig.Instance.DefaultMapId);
            GameRPC.Instance.RPC_EnterMap(new DataReader(param.Ptr));
            Combat.Parent = Client.Game.Instance.RootUIMsg.Root;
            return MainStage.Instance.ClientChiefRole;
        }

        [Fact]
        public void PushedCountsAndPingReachTheBoundTexts()
        {
            GameRPC.Instance.PRC_UpdateFightData(4, 2);
            MainUIManager.Instance.PingValue = 29;
            Assert.Equal("4", Text(Combat, "OwnerKillCountText"));
            Assert.Equal("2", Text(Combat, "EnemyKillCountText"));
            Assert.Equal("29ms", Text(Combat, "PingText"));
        }

        [Fact]
        public void KillHintShowsInTheFeedAndGoesAway()
        {
            FightingShow.Instance.Init();
            var param = new DataWriter();
            param.Write((ushort)1001);
            param.Write((ushort)1002);
            param.Write("3kills");
            GameRPC.Instance.RPC_PlayerKillHint(0, Guid.Empty, Guid.Empty, 0, false, new DataReader(param.Ptr));
            var feed = Combat.FindControl("FightingShowGrid").FindControl("KillInfoInterface");
            FightingShow.Instance.TickEffect(16);
            Assert.Equal(Visibility.Visible, feed.Visibility);
            Assert.Equal("kills", Text(feed, "KillInfoText"));
            FightingShow.Instance.TickEffect(2000);
            Assert.Equal(Visibility.Hidden, feed.Visibility);
        }

        // A chief's data without a seat in the match (HallPos 0) still makes the chief; no seat takes it.
        [Fact]
        public void AChiefWithoutAHallSeatStillEnters()
        {
            HallStage.Instance.MatchInfo = new MatchingRoleInfo[HallStage.TotalNum];
            HallStage.Instance.MatchInfo[0] = new MatchingRoleInfo { InfoData = new CSUtility.Data.MacthingInfo() };
            var param = new DataWriter();
            param.Write((uint)8);
            param.Write(new GameData.Role.PlayerData { RoleId = Guid.NewGuid(), TemplateId = 1005, HallPos = 0 }, true);
            param.Write(AppConfig.Instance.DefaultMapId);
            GameRPC.Instance.RPC_EnterMap(new DataReader(param.Ptr));
            Assert.NotNull(MainStage.Instance.ClientChiefRole);
            Assert.Null(HallStage.Instance.MatchInfo[0].Role);
            MainStage.Instance.ClientChiefRole = null;
            HallStage.Instance.MatchInfo = null;
        }

        [Fact]
        public void StatsPanelListsTheChiefAndCloses()
        {
            EnterChief(3);
            var panel = MainUIManager.Instance.AgainstInformationFrom;
            MainUIManager.Instance.OnButtonBattleInfoClick(null, null, null);
            Assert.Same(Combat, panel.Parent);
            var row = panel.FindControl("GridHeroInfoParent1");
            Assert.Equal(Visibility.Visible, row.Visibility);
            Assert.Equal("3", Text(row, "TextKillCount"));
            Assert.Equal("ann", Text(row, "TextPlayerName"));
            MainUIManager.Instance.AgainstInformationClose.OnMouseUp(new UISystem.Message.MouseEventArgs(), true);
            Assert.Null(panel.Parent);
            MainStage.Instance.ClientChiefRole = null;
            HallStage.Instance.MatchInfo = null;
        }

        [Fact]
        public void ScenePointsPlaceTheHeadAndADragMovesTheCameraAndBack()
        {
            var chief = EnterChief(0);
            // A fresh battle's minimap, as MainStage's leave leaves it.
            MiniMapManagerUI.Instance.ClearAllRoleForm();
            MiniMapManagerUI.Instance.Init();
            GameRPC.Instance.PRC_UpdateScenePoints(new Vector3(-100, 0, 0), new Vector3(100, 0, 0));
            MiniMapManagerUI.Instance.UpdateRoleInMapPosition(chief);
            MiniMapManagerUI.Instance.Tick(16);
            var canvas = Combat.FindControl("MiniMapCavas");
            var head = canvas.ChildWindows.Single(c => c.Name == "MiniMapHead" && c.Visibility == Visibility.Visible);
            var at = chief.Placement.GetLocation();
            Assert.Equal(canvas.AbsLeft + 100 + at.X - at.Z, head.AbsLeft + 8, 1.0);

            var camera = Client.Game.Instance.REnviroment.Camera;
            var controller = Client.Role.ClientChiefRoleActorController.Instance;
            controller.Tick();
            var before = camera.Position;
            // A touch at three quarters across and a quarter down the canvas: world (50, 0, 0).
            UISystem.Device.Mouse.Instance.Position = new CSUtility.Support.Point(canvas.AbsLeft + 150, canvas.AbsTop + 50);
            canvas.OnMouseDown(new UISystem.Message.MouseEventArgs());
            controller.Tick();
            Assert.Equal(50 - at.X, camera.Position.X - before.X, 1.0);
            canvas.OnMouseUp(new UISystem.Message.MouseEventArgs(), true);
            controller.Tick();
            Assert.Equal(before.X, camera.Position.X, 3);
            MainStage.Instance.ClientChiefRole = null;
            HallStage.Instance.MatchInfo = null;
        }

        [Fact]
        public void MinimapTogglesNarrowAndSwapTheMap()
        {
            // The HUD that holds minimap2 (the last loaded, when tests load more than one).
            var minimap = (WinBase)ReflectionManager.Instance.GetUIForm("minimap2");
            var hud = minimap.Parent;
            hud.Parent = Client.Game.Instance.RootUIMsg.Root;
            var map = minimap.FindControl("MiniMap");
            foreach (var width in new[] { 0, 200 })
            {
                ((ToggleButton)hud.FindControl("MiniMapWidthButton")).OnClick(null);
                UISystem.UIAnimation.UIAnimationManager.Instance.Tick(Client.Game.Instance.RootUIMsg.Root, 300);
                Assert.Equal(width, map.Width);
            }
            ((ToggleButton)hud.FindControl("MiniMapZoomButton")).OnClick(null);
            Assert.Equal(Visibility.Collapsed, map.Visibility);
            Assert.Equal(Visibility.Visible, minimap.FindControl("ZoomAssist").Visibility);
        }
    }
}
