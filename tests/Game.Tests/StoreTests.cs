/*
 * The battle store against the server stand-in: the chief made as RPC_EnterMap makes it (hero 1005),
 * the store set up as the battle's enter (072) does, the stand-in's chief given its battle's gold;
 * then the store buys and sells through its own calls and the stand-in's answers and RoleGold push.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Client;
using Client.Bag;
using Client.Stage;
using CSUtility.Net;
using GameServer;
using RPC;
using UISystem;
using Xunit;

namespace Game.Tests
{
    [Collection("Stages")]
    public class StoreTests : IDisposable
    {
        /// <summary>
        /// This is the same kind of battle game SkillTests uses: a UI message receiver, a render
        /// environment and the UI-scaling init.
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

        TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        NetConnection mServer;
        /// <summary>
        /// Field initialisers run before the constructor body, so SharedState captures the game,
        /// the gate and the other shared values before the constructor replaces them.
        /// </summary>
        SharedState mState = new SharedState();
        /// <summary>
        /// The store is a singleton, so its bag and gold carry over between tests unless the
        /// constructor resets them.
        /// </summary>
        store mStore = store.Instance;

        static StoreTests()
        {
            // CallbackTests' form folder (as the other battle tests have it), and the store's forms.
            SharedState.UseForms("Combat", "BattleStore", "StoreItemUnit", "ItemInfo", "EquipmentNavi", "CrossLine");
        }

        public StoreTests()
        {
            CCore.Game.Game.smInstance = new BattleGame();
            // Unlike SkillTests, the factories and the RPC mapping are set up again for each test
            // instance.
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
            RPC_ExecuterNamespace.MappingHashCode2Index.BuildMapping();
            // the method indexes the H_PlayerInstance proxies set
            RPCNetworkMgr.AddExecuterIndxer(ServerRoot.GetItemFromStoreHash, 60);
            // The second index registers the sell call, next to the buy call above.
            RPCNetworkMgr.AddExecuterIndxer(ServerRoot.SaleItemFromBagHash, 59);
            mListener.Start();
            var client = new NetConnection();
            Assert.True(client.Connect("127.0.0.1", ((IPEndPoint)mListener.LocalEndpoint).Port));
            mServer = new NetConnection(mListener.AcceptTcpClient());
            mServer.Root = new ServerRoot();
            client.Root = GameRPC.Instance;
            CCore.Engine.Instance.Client.GateSvrConnect = client;

            MainStage.Instance.ClientChiefRole = Client.Role.RoleActor.CreateChiefPlayer(7, new GameData.Role.PlayerData { TemplateId = 1005 });
            mStore.InitStoreUI();
            mStore.initBag();
            ServerRoot.Chiefs[mServer] = new KeyValuePair<uint, GameData.Role.PlayerData>(7, new GameData.Role.PlayerData { RoleGold = ServerRoot.StartGold });
            ServerRoot.PushGold(mServer);
            // The constructor waits until the store shows StartGold, so each test starts from
            // known gold.
            TickUntil(() => mStore.Gold == ServerRoot.StartGold);
        }

        public void Dispose()
        {
            // The client end is reached through GateSvrConnect, which still holds it here, before
            // mState.Dispose puts the saved gate back.
            CCore.Engine.Instance.Client.GateSvrConnect.Disconnect();
            mServer.Disconnect();
            mListener.Stop();
            ServerRoot.Chiefs.Remove(mServer);
            // mState is disposed last, so the shared values are restored only after this test's
            // connections are closed.
            mState.Dispose();
        }

        /// <summary>
        /// The client side is pumped through GameRPC.Instance.TickNetWork, not by ticking a
        /// connection directly as SkillTests does.
        /// </summary>
        void TickUntil(Func<bool> done)
        {
            var end = Environment.TickCount64 + 5000;
            while (!done() && Environment.TickCount64 < end)
            {
                mServer.Tick();
                foreach (var push in ServerRoot.Pushes)
                    push.Value.DoCommand(push.Key, CommandTargetType.DefaultType);
                ServerRoot.Pushes.Clear();
                GameRPC.Instance.TickNetWork();
                System.Threading.Thread.Sleep(1);
            }
        }

        string GoldText
        {
            get { return ((TextBlock)mStore.mWinForm.FindControl("Gold")).Text; }
        }

        [Fact]
        public void BoughtItemGoesToTheBagAndItsPriceOffTheGold()
        {
            mStore.BuyItem(101);
            // The wait ends only when both the bag item and the gold push have arrived, since they
            // come as separate messages.
            TickUntil(() => mStore.mBag.ItemCount() == 1 && mStore.Gold != ServerRoot.StartGold);

            Assert.Equal((ushort)101, mStore.mBag.BagItem[0].ItemData.ItemTemlateId);
            Assert.Equal(((Button)mStore.mWinForm.FindControl("Bag0")).NormalStateUVAnimId, mStore.mBag.BagItem[0].ItemData.Template.ItemIcon);
            // Item 101 costs 300, so the gold text reads StartGold - 300.
            Assert.Equal((ServerRoot.StartGold - 300).ToString(), GoldText);
        }

        [Fact]
        public void SoldItemLeavesTheBagAndItsSellingPriceIsAdded()
        {
            mStore.BuyItem(101);
            TickUntil(() => mStore.mBag.ItemCount() == 1 && mStore.Gold != ServerRoot.StartGold);
            ((Button)mStore.mWinForm.FindControl("Bag0")).OnClick(null);
            mStore.SaleOrBuyBtn(null, null, null);
            TickUntil(() => mStore.mBag.ItemCount() == 0 && mStore.Gold != ServerRoot.StartGold - 300);

            Assert.Equal(0, mStore.mBag.ItemCount());
            // Selling 101 gives back 150, so the gold text reads StartGold - 300 + 150.
            Assert.Equal((ServerRoot.StartGold - 300 + 150).ToString(), GoldText);
        }

        [Fact]
        public void AStoreItemTouchedAfterABagItemPutsTheBagSlotBack()
        {
            mStore.BuyItem(101);
            TickUntil(() => mStore.mBag.ItemCount() == 1);
            var slot = (Button)mStore.mWinForm.FindControl("Bag0");
            slot.OnClick(null);
            ((WinForm)CCore.Support.ReflectionManager.Instance.GetUIForm("StoreItemUnit", "StoreItemUnit0")).OnMouseDown(new UISystem.Message.MouseEventArgs());

            Assert.Equal(mStore.mBag.BagItem[0].ItemData.Template.ItemIcon, slot.NormalStateUVAnimId);
            Assert.Equal(Visibility.Hidden, mStore.mWinForm.FindControl("bagbg0").Visibility);
        }

        [Fact]
        public void ABuyOutsideTheSuggestedChainKeepsItsSteps()
        {
            // hero 1005's chain is 101, 102, 103; 201 is not in it
            mStore.BuyItem(201);
            // This wait reads the chief's own PlayerData gold instead of the store's, since
            // SuggestItem2Buy runs next.
            TickUntil(() => mStore.mBag.ItemCount() == 1 && MainStage.Instance.ClientChiefRole.RoleData.PlayerData.RoleGold != ServerRoot.StartGold);
            mStore.SuggestItem2Buy();

            var suggest = ((WinForm)CCore.Support.ReflectionManager.Instance.GetUIForm("Combat", "")).FindControl("SuggestItem0");
            // The first suggestion is still 101 after buying 201, so a purchase outside the chain
            // does not advance the chain.
            Assert.Equal((Visibility.Visible, (object)(ushort)101), (suggest.Visibility, suggest.Tag));
        }

        [Fact]
        public void BuyTheGoldDoesNotCoverIsRefused()
        {
            mStore.BuyItem(103);
            // Item 103 is asked for first and refused, so only 101 reaches the bag and only its
            // 300 leaves the gold.
            mStore.BuyItem(101);
            TickUntil(() => mStore.mBag.ItemCount() == 1 && mStore.Gold != ServerRoot.StartGold);

            Assert.Equal(1, mStore.mBag.ItemCount());
            Assert.Equal((ushort)101, mStore.mBag.BagItem[0].ItemData.ItemTemlateId);
            Assert.Equal((ServerRoot.StartGold - 300).ToString(), GoldText);
        }
    }
}
