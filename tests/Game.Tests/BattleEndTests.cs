/*
 * Leaving a battle: the HUD's menu button shows the exit menu and its Close hides it; the enemy
 * crystal's death (027, RoleActor.GameOver) shows "victory", its button the result with the match's
 * players and their heroes' names, and the result's Return brings the hall's mode screen back; the
 * titles go with the world, and a removed monster's with it.
 */
using System;
using System.IO;
using CCore.Support;
using Client;
using Client.Stage;
using RPC;
using SlimDX;
using UISystem;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Every fact here drives the same singletons (HallStage, MainStage, GameRPC, Client.Game), so
    /// the class joins the "Stages" collection, which xUnit keeps from running in parallel with the
    /// other members of that collection.
    /// </summary>
    [Collection("Stages")]
    public class BattleEndTests
    {
        /// <summary>
        /// A static constructor runs once, before the first fact of this class. It hands
        /// SharedState every form name the facts look up, plus the forms the battle and hall
        /// screens need beside them.
        /// </summary>
        static BattleEndTests()
        {
            SharedState.UseForms("Combat", "ChrAttribute", "quitgame", "victory", "BattleResult", "1v1", "HeroHead", "MatchingSuccess", "MiniMapHead", "MiniMapMonster", "MiniMapBuilding", "MiniMapCrystal");
        }

        /// <summary>
        /// The facts compare forms with Assert.Same, so they rely on each lookup of a name
        /// returning the same instance. The empty second argument is passed as it stands.
        /// </summary>
        static WinBase Form(string name)
        {
            return (WinBase)ReflectionManager.Instance.GetUIForm(name, "");
        }

        /// <summary>
        /// Stands in for a user click by calling the button's OnClick with no sender. A control
        /// that is missing gives a NullReferenceException, and one that is not a Button gives an
        /// InvalidCastException.
        /// </summary>
        static void Click(string form, string button)
        {
            ((Button)Form(form).FindControl(button)).OnClick(null);
        }

        // The battle (in the game CallbackTests leaves) as the server's RPC_EnterMap starts it, the chief (hero 1001) in the hall's first slot.
        static Client.Role.RoleActor EnterBattle()
        {
            // The game's own factories replace whatever a previous fact left in these shared
            // slots. They must be in place before RPC_EnterMap builds the world and the roles.
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
            // Only the first slot gets an account. Its nickname "ann" is what the result screen's
            // first row shows later.
            HallStage.Instance.MatchInfo = new MatchingRoleInfo[HallStage.TotalNum];
            HallStage.Instance.MatchInfo[0] = new MatchingRoleInfo { InfoData = new CSUtility.Data.MacthingInfo { Accountinfo = new CSUtility.Data.AccountInfo { NickName = "ann" } } };
            // The payload holds, in order, the id 19, a PlayerData of template 1001 and the
            // default map id. RPC_EnterMap reads these fields back in that same order.
            var param = new DataWriter();
            param.Write((uint)19);
            param.Write(new GameData.Role.PlayerData { TemplateId = 1001 }, true);
            param.Write(AppConfig.Instance.DefaultMapId);
            GameRPC.Instance.RPC_EnterMap(new DataReader(param.Ptr));
            // RPC_EnterMap is expected to have set MainStage's chief role. The facts use that role
            // as the owner of titles.
            return MainStage.Instance.ClientChiefRole;
        }

        [Fact]
        public void MenuButtonShowsTheExitMenuAndCloseHidesIt()
        {
            // The form is fetched before the click, so the asserts below check the very instance
            // the button shows.
            var menu = Form("quitgame");
            Click("Combat", "MenuButton");
            Assert.Same(Form("Combat"), menu.Parent);
            Assert.Equal(Visibility.Visible, menu.Visibility);
            Click("quitgame", "BtnClose");
            Assert.Equal(Visibility.Hidden, menu.Visibility);
        }

        [Fact]
        public void LeavingTheBattleDropsTheTitlesWithTheWorld()
        {
            var chief = EnterBattle();
            var root = Client.Game.Instance.RootUIMsg.Root;
            // Adding a title puts a TextBlock under the UI root. The following line proves the
            // title is there before the leave.
            Client.Title.TitleShowManager.Instance.Add(100, 100, chief, null);
            Assert.Contains(root.ChildWindows, w => w is TextBlock);
            // Going back to role select must take the world down, and the title's TextBlock with
            // it.
            MainStage.Instance.BackRoleSelect();
            Assert.DoesNotContain(root.ChildWindows, w => w is TextBlock);
        }

        [Fact]
        public void ARemovedMonsterLeavesTheWorldWithItsTitle()
        {
            EnterBattle();
            var param = new DataWriter();
            param.Write((uint)8);
            param.Write(new GameData.Role.MonsterData { TemplateId = 1002 }, true);
            // Creates monster id 8 from template 1002, so that GameRPC's indexer can find it by
            // that id.
            GameRPC.Instance.RPC_CreateMonster(new DataReader(param.Ptr));
            var monster = GameRPC.Instance[8];
            Client.Title.TitleShowManager.Instance.Add(100, 100, monster, null);
            // After the removal the role must be gone from the id lookup, have no world, and leave
            // no title behind.
            monster.PRC_RemoveRole();
            Assert.Null(GameRPC.Instance[8]);
            Assert.Null(monster.World);
            Assert.DoesNotContain(Client.Game.Instance.RootUIMsg.Root.ChildWindows, w => w is TextBlock);
        }

        [Fact]
        public void EnemyCrystalsDeathShowsVictoryThenTheResultWhoseReturnBringsTheModeScreen()
        {
            EnterBattle();
            var param = new DataWriter();
            param.Write((uint)9);
            // Template 1012 is the crystal. Its AIGuid is the state-machine template that
            // CSUtilityTests loads, and that machine allows the switch to Death.
            param.Write(new GameData.Role.MonsterData { TemplateId = 1012, AIGuid = new Guid("dfd962c0-1a16-4974-b9d1-a4c3e65ce6ef") }, true);
            GameRPC.Instance.RPC_CreateMonster(new DataReader(param.Ptr));
            // The death payload is a byte 0 followed by a position. RPC_FSMChangeState reads it as
            // the parameter of the Idle to Death switch.
            var death = new DataWriter();
            death.Write((byte)0);
            death.Write(new Vector3(0, 0.8f, 0));
            GameRPC.Instance[9].RPC_FSMChangeState("Idle", "Death", "Death", new DataReader(death.Ptr), null);

            var combat = Form("Combat");
            Assert.Same(combat, Form("victory").Parent);
            Click("victory", "BtnVictory");
            // Clicking the victory button detaches its form and attaches BattleResult to the
            // Combat form instead.
            Assert.Null(Form("victory").Parent);
            var result = Form("BattleResult");
            Assert.Same(combat, result.Parent);
            Assert.Equal("WIN", ((TextBlock)result.FindControl("TextResult")).Text);
            // Row 1 of the result answers to MatchInfo slot 0. That is why it is visible and shows
            // "ann" and the name of the chief's template 1001.
            var row = result.FindControl("GridHeroInfoParent1");
            Assert.Equal(Visibility.Visible, row.Visibility);
            Assert.Equal("ann", ((TextBlock)row.FindControl("TextPlayerName")).Text);
            Assert.Equal("Hero 1001", ((TextBlock)row.FindControl("TextHeroName")).Text);
            Click("BattleResult", "BtnBattleResultGameOver");
            Assert.Null(result.Parent);
            // Return must switch the current stage back to the hall and attach the hall's "1v1"
            // mode form to the UI root.
            Assert.Same(HallStage.Instance, Client.Game.Instance.CurrentStage);
            Assert.Same(Client.Game.Instance.RootUIMsg.Root, Form("1v1").Parent);
        }
    }
}
