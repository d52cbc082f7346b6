/*
 * The chief's skills in the battle HUD, Offline (LoginStage's start with the default hero): the
 * hero template's skills and their levels show; a skill button's press and up fire it at the
 * server stand-in, whose 1 starts the cooldown that the HUD counts down; "+" levels a skill for a
 * point; the Attack's press glows its ring for twenty ticks; a stay-attack skill's state shows
 * the chant bar and takes it off when it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using CCore.Support;
using Client.Stage;
using CSUtility.Net;
using UISystem;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Every class in the "Stages" collection runs one after another rather than in parallel, which
    /// these tests need because they swap process-wide singletons: the game, the chief, the gate
    /// connection and ServerRoot.Chiefs.
    /// </summary>
    [Collection("Stages")]
    public class SkillTests : IDisposable
    {
        /// <summary>
        /// The subclass sets RootUIMsg, which Touch searches through Client.Game.Instance, and a
        /// render environment for the stages started below.
        /// </summary>
        class BattleGame : Client.Game
        {
            public BattleGame()
            {
                RootUIMsg = new CCore.MsgProc.UIMsgReceiver();
                REnviroment = new CCore.Graphics.REnviroment(new CCore.Graphics.REnviromentInit(), null);
            }
            public override CCore.Game.GameInit GameInit { get; } = new Client.GameInit { ScaleUIWidthViewTarget = true };
        }

        /// <summary>
        /// This runs once, before the first test instance. The forms are copied first, so they are
        /// in the form folder before LoginStage loads the HUD. BuildMapping and RegBattle then
        /// prepare the RPC dispatch used by both connection ends.
        /// </summary>
        static SkillTests()
        {
            SharedState.UseForms("Combat", "MiniMapHead", "paogressingbar", "SkillDecalUI");
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            GameServer.Program.RegBattle();
        }

        /// <summary>
        /// The game in place before the test is kept so that Dispose can put it back.
        /// </summary>
        CCore.Game.Game mGame = CCore.Game.Game.smInstance;
        /// <summary>
        /// Port 0 lets the OS pick a free loopback port; the constructor reads the port back from
        /// LocalEndpoint.
        /// </summary>
        TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        NetConnection mClient = new NetConnection();
        NetConnection mServer;
        Client.Role.RoleActor mChief;

        // Offline into the battle, connected to the server stand-in, which knows the chief's skills.
        public SkillTests()
        {
            // The game must be replaced before OnStartGame, so the HUD it builds goes to this
            // game's RootUIMsg.
            CCore.Game.Game.smInstance = new BattleGame();
            // The chief is cleared so that the chief read on the next lines is the one OnStartGame
            // creates, not one left over from an earlier test.
            MainStage.Instance.ClientChiefRole = null;
            LoginStage.Instance.OnStartGame(new Button(), null, null);
            mChief = MainStage.Instance.ClientChiefRole;
            mListener.Start();
            Assert.True(mClient.Connect("127.0.0.1", ((IPEndPoint)mListener.LocalEndpoint).Port));
            // The client has already connected, so AcceptTcpClient returns the pending connection
            // straight away instead of blocking.
            mServer = new NetConnection(mListener.AcceptTcpClient());
            mClient.Root = Client.GameRPC.Instance;
            mServer.Root = new GameServer.ServerRoot();
            CCore.Engine.Instance.Client.GateSvrConnect = mClient;
            var pd = new GameData.Role.PlayerData { TemplateId = 1005, RoleSkillPoint = 1 };
            pd.InitSkills();
            GameServer.ServerRoot.Chiefs[mServer] = new KeyValuePair<uint, GameData.Role.PlayerData>(mChief.SingleId, pd);
        }

        public void Dispose()
        {
            // ServerRoot.Chiefs is static, so this test's entry is removed before its connection
            // closes.
            GameServer.ServerRoot.Chiefs.Remove(mServer);
            mClient.Disconnect();
            mServer.Disconnect();
            mListener.Stop();
            MainStage.Instance.ClientChiefRole = null;
            CCore.Game.Game.smInstance = mGame;
        }

        static WinBase Hud(string name)
        {
            return Client.UI.MainUIManager.Instance.CombatWinForm.FindControl(name);
        }

        /// <summary>
        /// Returns false when no control takes a behaviour at (x, y); the tests use that to show a
        /// button is no longer pressable.
        /// </summary>
        internal static bool Touch<T>(int x, int y) where T : CCore.MsgProc.Behavior.TouchBehavior, new()
        {
            var beh = new T() { X = x, Y = y };
            var process = Client.Game.Instance.RootUIMsg.FindBehavior(beh);
            process?.Invoke(beh);
            return process != null;
        }

        void TickUntil(Func<bool> done)
        {
            var end = Environment.TickCount64 + 5000;
            while (!done() && Environment.TickCount64 < end)
            {
                mServer.Tick();
                foreach (var push in GameServer.ServerRoot.Pushes)
                    push.Value.DoCommand(push.Key, RPC.CommandTargetType.DefaultType);
                GameServer.ServerRoot.Pushes.Clear();
                mClient.Tick();
                System.Threading.Thread.Sleep(1);
            }
        }

        [Fact]
        public void TheHeroTemplatesSkillsShowTheirLevels()
        {
            // The chief's PlayerData lists the template's skills with ids 1 to 4, in that order.
            Assert.Equal(new ushort[] { 1, 2, 3, 4 }, mChief.RoleData.PlayerData.Skills.Select(s => s.TemplateId));
            Assert.Equal("1", ((TextBlock)Hud("SkillLevelText2")).Text);
        }

        [Fact]
        public void PressAndUpFireTheSkillAndTheServersAnswerStartsTheCooldown()
        {
            // This is the skill the touches at (1040, 640) are expected to fire.
            var skill = mChief.RoleData.PlayerData.Skills[1];
            Assert.True(Touch<CCore.MsgProc.Behavior.TouchDown>(1040, 640));
            // The skill decal form shows while the button is held, before the release.
            Assert.True(((WinBase)ReflectionManager.Instance.GetUIForm("SkillDecalUI", "")).IsVisible);
            Touch<CCore.MsgProc.Behavior.TouchUp>(1040, 640);
            TickUntil(() => skill.RemainCD > 0);
            Assert.Equal("StayAttack", mChief.CurrentState.StateName);
            // One world tick of 1000 ends the stay-attack state, and the HUD tick that follows
            // shows the remaining cooldown as "6".
            CCore.Client.MainWorldInstance.Tick(1000);
            Client.UI.MainUIManager.Instance.MainUIManagerTick(0);
            Assert.Equal("6", ((TextBlock)Hud("SkillCDText1")).Text);
            Assert.Equal("Idle", mChief.CurrentState.StateName);
            // While the skill cools down, its button takes no touch.
            Assert.False(Touch<CCore.MsgProc.Behavior.TouchDown>(1040, 640));
        }

        [Fact]
        public void TheAttacksRingGlowsTwentyTicksAndTheHudTicksOn()
        {
            var ring = Hud("RingEffectImage0");
            Touch<CCore.MsgProc.Behavior.TouchDown>(1170, 630);
            Assert.True(ring.IsVisible);
            // Twenty HUD ticks of 33 each turn the ring's glow off again.
            for (int i = 0; i < 20; i++)
                Client.UI.MainUIManager.Instance.MainUIManagerTick(33);
            Assert.False(ring.IsVisible);
        }

        [Fact]
        public void PlusLevelsTheSkillForAPointAndHidesWithoutOne()
        {
            var plus = Hud("SkillLvUpButton1");
            // The point is set on the client and UpdateRoleSkill is called, so the plus button's
            // visibility is worked out from it.
            mChief.RoleData.PlayerData.RoleSkillPoint = 1;
            Client.UI.MainUIManager.Instance.UpdateRoleSkill();
            Assert.True(plus.IsVisible);
            Touch<CCore.MsgProc.Behavior.TouchDown>(1015, 581);
            Touch<CCore.MsgProc.Behavior.TouchUp>(1015, 581);
            TickUntil(() => mChief.RoleData.PlayerData.RoleSkillPoint == 0);
            Assert.Equal(2, mChief.RoleData.PlayerData.Skills[1].SkillLevel);
            Assert.Equal("2", ((TextBlock)Hud("SkillLevelText1")).Text);
            Assert.False(plus.IsVisible);
            // With no point left, the plus button is hidden and takes no touch.
            Assert.False(Touch<CCore.MsgProc.Behavior.TouchDown>(1015, 581));
        }

        [Fact]
        public void AStayAttackSkillShowsTheChantBarUntilItEnds()
        {
            var bar = Client.UI.MainUIManager.Instance.Paogressingbar;
            var stayAttack = (CSUtility.AISystem.States.StayAttack)mChief.AIStates.GetState("StayAttack");
            // The stay-attack state is entered with skill 3 as its parameter, the same way a cast
            // would enter it.
            stayAttack.StayAttackParameter.SkillId = 3;
            mChief.CurrentState.ToState("StayAttack", stayAttack.StayAttackParameter);
            Assert.Same(Client.UI.MainUIManager.Instance.CombatWinForm, bar.Parent);
            // A chant tick of 500 shows "25" in the progress text.
            Client.UI.MainUIManager.Instance.TickPlayChantUI(500);
            Assert.Equal("25", Client.UI.MainUIManager.Instance.ProgressText.Text);
            mChief.CurrentState.ToState("Walk");
            // Leaving the state detaches the chant bar from the combat form.
            Assert.Null(bar.Parent);
        }
    }
}
