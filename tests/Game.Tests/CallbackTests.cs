/*
 * The stage handlers that the game-start callback (060) registers: each does its stage's work when
 * Game.SetCurrentStage enters or leaves its stage, and every id 060 registers resolves to a class
 * whose EventCall has the stage callback's delegate type.
 */
using System;
using System.IO;
using CCore.Game;
using CCore.Support;
using Client.Stage;
using UISystem;
using Xunit;

// The game, its world, its connection and its UI root are shared by every test: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    // The game, its stages and the saved user settings are shared: these tests run alone.
    [CollectionDefinition("Stages", DisableParallelization = true)]
    public class StagesCollection
    {
    }

    [Collection("Stages")]
    public class CallbackTests
    {
        class TestGame : Client.Game
        {
            public TestGame()
            {
                RootUIMsg = new CCore.MsgProc.UIMsgReceiver();
                REnviroment = new CCore.Graphics.REnviroment(new CCore.Graphics.REnviromentInit(), null);
            }
        }

        // Left into, so that the stage under test is entered and left afresh.
        class IdleStage : IStage
        {
            public StageCallBack CallBack { get; } = new StageCallBack();
            public bool CanLeave
            {
                get { return true; }
            }
            public void Enter(CCore.Game.Game game)
            {
            }
            public void Leave(CCore.Game.Game game)
            {
            }
            public void Tick(CCore.Game.Game game)
            {
            }
        }
        static readonly IdleStage Idle = new IdleStage();

        static CallbackTests()
        {
            // UiTests' form folder, with the real account forms and plain stage forms added.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(UiTests).TypeHandle);
            var dir = ReflectionManager.Instance.UIFormDirectory;
            foreach (var name in new[] { "UI_Account", "UI_LoadingProgressBar" })
                System.IO.File.Copy(Path.Combine(AppContext.BaseDirectory, "Assets", "UI", name + ".xml"), Path.Combine(dir, name + ".xml"), true);
            foreach (var name in new[] { "HeroSelect", "battle", "BattleUI" })
                System.IO.File.WriteAllText(Path.Combine(dir, name + ".xml"), "<WinForm Name='" + name + "'/>");
            if (CCore.Game.Game.smInstance?.RootUIMsg == null)
                CCore.Game.Game.smInstance = new TestGame();
        }

        static WinBase Form(string name)
        {
            return (WinBase)ReflectionManager.Instance.GetUIForm(name, "");
        }

        static GameUIRoot Root
        {
            get { return Client.Game.Instance.RootUIMsg.Root; }
        }

        static void Switch(IStage stage)
        {
            Assert.True(Client.Game.Instance.SetCurrentStage(stage, true));
        }

        // The game start: 060 registers the stage handlers and enters LoginStage.
        static void Start()
        {
            Switch(Idle);
            EventCallBack.Class_c40f2ae9_a1c9_4422_8659_4873e84f2f84.EventCall(null);
        }

        [Fact]
        public void GameStartRegistersHandlersOfTheStageCallbackTypes()
        {
            Start();
            Assert.Same(LoginStage.Instance, Client.Game.Instance.CurrentStage);
            var ids = new[] { "608d445d-be09-45fa-920d-a5cf56c4238c", "0d0fd2d0-cb35-445c-ac28-6ce34bd48b23",
                "2ea0d594-bfc0-4738-8c25-a5febe19a84f", "988465de-7a04-494c-8024-57ab5ec8e1b2",
                "f4954a91-2338-4584-a894-214030c5ea51", "fea534eb-b955-4240-9d8e-fdfe22fffc37",
                "e226bd9f-ed1f-447d-9528-7c82bead0bc0", "82e33d28-50bf-42c4-8f0c-0cb82ff48eb3" };
            var stages = new[] { LoginStage.Instance.CallBack, GameUpdateStage.Instance.CallBack, RoleSelect.Instance.CallBack, MainStage.Instance.CallBack };
            for (int i = 0; i < ids.Length; i++)
            {
                var type = i % 2 == 0 ? typeof(StageCallBack.FStageEnterCB) : typeof(StageCallBack.FStageLeaveCB);
                var cb = CSUtility.Helper.EventCallBackManager.Instance.GetCallee(type, Guid.Parse(ids[i]), true);
                Assert.NotNull(cb);
                Assert.Equal(type, cb.CBType);
                Assert.IsType(type, cb.Callee);
                Assert.Same(cb, i % 2 == 0 ? stages[i / 2].StageEnterCB : stages[i / 2].StageLeaveCB);
            }
        }

        [Fact]
        public void LoginEnterFillsAccountBoxesFromSavedSettingsAndLeaveDetachesLoadingRoot()
        {
            using var state = new SharedState();
            var user = Client.UserInfo.Instance;
            user.UserDefaultName = "alice";
            user.UserDefaultPassword = "secret";
            user.Save();
            user.UserDefaultName = user.UserDefaultPassword = "";
            Start();
            var account = Form("UI_Account");
            Assert.Equal("alice", ((RichTextBox)account.FindControl("username")).Text);
            Assert.Equal("secret", ((RichTextBox)account.FindControl("password")).Text);
            // with a saved account 025 shows the saved-account screen when the form folder has one
            var select = LoginStage.Instance.SelectSeverForm;
            Assert.Equal((Visibility.Visible, select == null ? Visibility.Visible : Visibility.Hidden), ((select ?? account).Visibility, account.Visibility));
            Assert.Same(Root, Form("UI_LoadingRoot").Parent);
            Switch(Idle);
            Assert.Null(Form("UI_LoadingRoot").Parent);
        }

        [Fact]
        public void GameUpdateLeaveStartsTheFullDownloadAndDetachesItsForm()
        {
            Start();
            // Entered without a "GameUpdate" form, so 016 starts no download; the form comes after.
            Switch(GameUpdateStage.Instance);
            var file = Path.Combine(ReflectionManager.Instance.UIFormDirectory, "GameUpdate.xml");
            System.IO.File.WriteAllText(file, "<WinForm Name='GameUpdate'/>");
            var form = Form("GameUpdate");
            System.IO.File.Delete(file);
            form.Parent = Root;
            var downloads = CSUtility.FileDownload.FileDownloadManager.Instance;
            downloads.DownloadState = CSUtility.FileDownload.FileDownloadManager.enDownloadState.DownloadPackageFilesInfo;
            Switch(Idle);
            Assert.Equal(CSUtility.FileDownload.FileDownloadManager.enDownloadState.DownloadFullPackage, downloads.DownloadState);
            Assert.Null(form.Parent);
        }

        [Fact]
        public void RoleSelectLeaveDetachesHeroSelect()
        {
            Start();
            Switch(RoleSelect.Instance);
            Assert.Same(Root, Form("HeroSelect").Parent);
            Switch(Idle);
            Assert.Null(Form("HeroSelect").Parent);
        }

        [Fact]
        public void MainStageEnterAttachesBattleFormsAndLeaveDetachesThem()
        {
            Start();
            Switch(MainStage.Instance);
            Assert.Same(Root, Form("battle").Parent);
            Assert.Same(Root, Form("BattleUI").Parent);
            Switch(Idle);
            Assert.Null(Form("battle").Parent);
            Assert.Null(Form("BattleUI").Parent);
        }
    }
}
