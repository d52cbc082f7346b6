/*
 * Checks how CCore.Game.Game switches stages and that a role starts in its state machine's default
 * state. TestStage forwards Enter and Leave to its StageCallBack, whose delegates append entries
 * to a shared log, so the log shows the order in which the game calls them. SetCurrentStage is
 * called with and without force to show when a stage that cannot leave is kept.
 */
using System;
using System.Collections.Generic;
using CCore.Game;
using Xunit;

namespace Game.Tests
{
    public class CoreTests
    {
        class TestStage : IStage
        {
            public string Name;
            public bool CanLeaveNow = true;
            public StageCallBack CallBack { get; } = new StageCallBack();
            public bool CanLeave
            {
                get { return CanLeaveNow; }
            }
            public void Enter(CCore.Game.Game game)
            {
                CallBack.Enter(game, this);
            }
            public void Leave(CCore.Game.Game game)
            {
                CallBack.Leave(game, this);
            }
            public void Tick(CCore.Game.Game game)
            {
            }
        }

        /// <summary>
        /// Each callback is an EventCallBack with a new Guid wrapping a lambda, e.g. "login enter"
        /// or "login leave", appended to the given log.
        /// </summary>
        static TestStage Stage(string name, List<string> log)
        {
            var stage = new TestStage { Name = name };
            stage.CallBack.StageEnterCB = new CSUtility.Helper.EventCallBack(Guid.NewGuid(), typeof(StageCallBack.FStageEnterCB),
                new StageCallBack.FStageEnterCB((g, s, c) => log.Add(((TestStage)s).Name + " enter")), null);
            stage.CallBack.StageLeaveCB = new CSUtility.Helper.EventCallBack(Guid.NewGuid(), typeof(StageCallBack.FStageLeaveCB),
                new StageCallBack.FStageLeaveCB((g, s, c) => log.Add(((TestStage)s).Name + " leave")), null);
            return stage;
        }

        [Fact]
        public void StagesSwitchWithLeaveThenEnterCallbacks()
        {
            var log = new List<string>();
            var game = new CCore.Game.Game();
            var login = Stage("login", log);
            var hall = Stage("hall", log);
            Assert.True(game.SetCurrentStage(login, true));
            Assert.True(game.SetCurrentStage(hall, true));
            // The first switch has no stage to leave, so it logs only "login enter"; the second
            // logs the leave before the enter.
            Assert.Equal(new[] { "login enter", "login leave", "hall enter" }, log);
            Assert.Same(hall, game.CurrentStage);
        }

        [Fact]
        public void StageThatCannotLeaveKeepsTheGameUnlessForced()
        {
            var log = new List<string>();
            var game = new CCore.Game.Game();
            var busy = Stage("busy", log);
            busy.CanLeaveNow = false;
            game.SetCurrentStage(busy, true);
            // Unforced and CanLeave false: the switch returns false and logs nothing, while the
            // forced switch below leaves "busy" anyway.
            Assert.False(game.SetCurrentStage(Stage("next", log), false));
            Assert.Same(busy, game.CurrentStage);
            Assert.True(game.SetCurrentStage(Stage("forced", log), true));
            Assert.Equal(new[] { "busy enter", "busy leave", "forced enter" }, log);
        }

        [Fact]
        public void RoleStartsInItsStateMachinesDefaultState()
        {
            // Role template 60049 names state machine 049: default Walk.
            typeof(FSM_b0fab31b_6b52_4848_a2cc_585da5c1adda_Client.Walk).ToString();
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            var template = new CSUtility.Data.RoleTemplateBase { AIGuid = Guid.Parse("b0fab31b-6b52-4848-a2cc-585da5c1adda") };
            // Saved where the role reads template 60049 when InitRoleActor gets that TemplateId.
            CSUtility.Support.IConfigurator.SaveProperty(template, "RoleTemplate", "Template/Role/60049.rt");
            var role = new CCore.World.Role.RoleActor();
            role.InitRoleActor(new CSUtility.Data.MonsterDataBase { TemplateId = 60049 });

            Assert.Equal("Walk", role.CurrentState.StateName);
        }
    }
}
