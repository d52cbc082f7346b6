/*
 * Client-side game singleton built on the engine's base game class. Start sets the config,
 * language, core log hook and client data factories, calls the base Start, then starts networking
 * and installs a callback that asks the server whether a dynamic block actor blocks. Each logic
 * tick runs networking, then the base logic, then counts down buttons disabled through
 * SetButtonDisable and re-enables each one after 5000 ms. Lazy properties cache the role template
 * with id 0 and its translated OK, Cancel and warning texts. Debug properties toggle the root UI's
 * visibility and hold ping display flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility;
using CSUtility.Support;
using CCore;

namespace Client
{
    public class Game : CCore.Game.Game
    {  // 客户端游戏

        #region 实例

        [CSUtility.AISystem.Attribute.AllowMember(@"Client.实例", CSUtility.Helper.enCSType.All, @"实例")]
        [CSUtility.Event.Attribute.AllowMember(@"Client.实例", CSUtility.Helper.enCSType.All, @"实例")]
        public static new Game Instance
        {
            get
            {
                // When the shared base slot is empty, a Client.Game is created and stored there.
                // The return line casts whatever the slot holds to Client.Game.
                if (CCore.Game.Game.smInstance == null)
                    CCore.Game.Game.smInstance = new Game();
                return (Game)CCore.Game.Game.smInstance;
            }
        }

        #endregion

        /// <summary>
        /// Cached common role template. It is fetched with id 0 on first read, and if GetItemTemp
        /// returns null the lookup is repeated on every later read.
        /// </summary>
        private Logic.Player.RoleCommonTemplate mRoleComTemplate;
        public Logic.Player.RoleCommonTemplate RoleComTemplate
        {
            get
            {
                if (mRoleComTemplate == null)
                {
                    mRoleComTemplate = Logic.Player.RoleCommonTemplate.GetItemTemp((ushort)0);
                }
                return mRoleComTemplate;
            }
        }

        public delegateGoogleHandle GoogleConnect;
        public delegateGoogleHandle GoogleLogin;
        public delegateGoogleHandle GoogleLogout;

        #region Language

        private string mLanguageOK = "";
        /// <summary>
        /// The translation is cached only once it is non-empty. While the template is null or the
        /// translation comes back empty, every read looks it up again. LanguageCancel and
        /// LanguageWraning follow the same pattern.
        /// </summary>
        public string LanguageOK
        {
            get
            {
                if (string.IsNullOrEmpty(mLanguageOK))
                {
                    if (RoleComTemplate != null)
                    {
                        mLanguageOK = CSUtility.Support.Language.LanguageManager.Instance.Translate(RoleComTemplate.OKCharId, "");
                    }
                }
                return mLanguageOK;
            }
        }
        private string mLanguageCancel = "";
        public string LanguageCancel
        {
            get
            {
                if (string.IsNullOrEmpty(mLanguageCancel))
                {
                    if (RoleComTemplate != null)
                    {
                        mLanguageCancel = CSUtility.Support.Language.LanguageManager.Instance.Translate(RoleComTemplate.CancelCharId, "");
                    }
                }
                return mLanguageCancel;
            }
        }
        private string mLanguageWraning = "";
        public string LanguageWraning
        {
            get
            {
                if (string.IsNullOrEmpty(mLanguageWraning))
                {
                    if (RoleComTemplate != null)
                    {
                        mLanguageWraning = CSUtility.Support.Language.LanguageManager.Instance.Translate(RoleComTemplate.WraningCharId, "");
                    }
                }
                return mLanguageWraning;
            }
        }

        #endregion

        /// <summary>
        /// Passed to the core log as its info hook in Start. It drops the level, file and line and
        /// writes only the info text.
        /// </summary>
        public static void OnWriteCoreInfo(CCore.Log.FileLog.ELevelTraceType level, string info, string file, int line)
        {
            CCore.Log.FileLog.WriteLine(info, true);
        }

        public override bool Start(CCore.Game.AppConfig appCfg, CCore.Game.GameInit init)
        {
            // These settings, the log hook and the factory instances below are all assigned before
            // base.Start runs, so they are already in place during it.
            this.AppConfigInstance = AppConfig.Instance;
            CSUtility.Support.Language.LanguageManager.Instance.CurrentLanguage = CCore.Phone.pridarelPhone.Instance.TruePhonelanguage;
            CCore.World.Role.RoleManager.Instance.InitRoleActionNames();
            CCore.Log.FileLog.OnWriteCoreInfo = OnWriteCoreInfo;

            CCore.World.WorldInitFactory.Instance = new Client.World.WorldInitFactory();
            CSUtility.Data.RoleTemplateInitFactory.Instance = new GameData.InitFactory.RoleTemplateInitFactory();
            CSUtility.Map.Role.NPCDataInitFactory.Instance = new GameData.InitFactory.NPCDataInitFactory();
            CSUtility.Map.Trigger.TriggerProcessDataFactory.Instance = new Trigger.TriggerProcessDataFactory();

            CCore.Mesh.MeshSourceManager.Instance.LoadResourceXML("");

            base.Start(appCfg, init);

            // GL error checking is switched on only after base.Start returns.
            CCore.Engine.Instance.Client.Graphics.DoGLCheckError = true;

            GameRPC.Instance.StartNetWork();
            LoadDebugUIForm();


            // Callback for loading a dynamic block actor's scene data. Actors whose init object is
            // not a DynamicBlockActorInit are skipped. For the rest, the block id is sent in an
            // RPC through the gate connection and IsBlock is set from the reply.
            CCore.World.DynamicBlockActor.LoadSceneDataRPCAction = (dbActor) =>
            {
                var blockInit = dbActor.ActorInit as CSUtility.Map.DynamicBlock.DynamicBlockActorInit;
                if (blockInit == null)
                    return;
                var ioRead = new RPC.PackageWriter();
                Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_GetDynamicBlockValue(ioRead, blockInit.DynamicBlockData.Id);
                var far = ioRead.WaitDoClient2PlanesPlayer(CCore.Engine.Instance.Client.GateSvrConnect, -1, "Server.Hall.Role.Player.H_PlayerInstance.RPC_GetDynamicBlockValue");
                far.OnFarCallFinished = (_io, bTimeOut, context) =>
                {
                    if (bTimeOut)
                        return;

                    // The reply starts with an sbyte error code. Only code 1 goes on to read a
                    // bool, which becomes IsBlock. A timeout or any other code leaves IsBlock
                    // unchanged.
                    sbyte errorCode = 0;
                    _io.Read(out errorCode);
                    if (errorCode != 1)
                        return;

                    bool bValue;
                    _io.Read(out bValue);
                    dbActor.IsBlock = bValue;
                    return;
                };
            };
            return true;
        }
        public override void Stop()
        {
            // Networking is stopped before the base Stop runs.
            GameRPC.Instance.StopNetWork();

            base.Stop();
            CCore.Log.FileLog.WriteLineTraceWin("Game.Stop");
        }
        long mPrevGCTime = CCore.Engine.Instance._GetTickCount();
        public override void Tick()
        {
            base.Tick();
        }

        /// <summary>
        /// Times the TickNetWork call inside LogicTick.
        /// </summary>
        public static CSUtility.Performance.PerfCounter mNetWorkTimer = CSUtility.Performance.PerfCounter.GetPerfCounter("IGame.LTick.NetWork", true);
        protected override void RenderTick(CCore.Graphics.DeviceContext context)
        {
            // The render tick timer measures only the base render work.
            CCore.Game.Game.mRenderTickTimer.Begin();

            base.RenderTick(context);

            CCore.Game.Game.mRenderTickTimer.End();
        }
        static CSUtility.DllImportAPI.Delegate_FiberProc dbgTarget = TestFiber;
        public static bool onOff = false;
        /// <summary>
        /// Fiber procedure held by dbgTarget. It ignores its pointer and returns 0.
        /// </summary>
        static int TestFiber(IntPtr pFiber)
        {            
            return 0;
        }
        /// <summary>
        /// Yields "1" and "2", then checks onOff. If onOff is true, the sequence ends there.
        /// Otherwise it goes on to yield "3" and "4", giving four items.
        /// </summary>
        public static IEnumerable<string> ForExample()
        {
            yield return "1";
            yield return "2";            
            bool bBreak;
            bBreak = onOff;
            if (bBreak)
                yield break;

            yield return "3";
            yield return "4";
        }
        
        protected override void OnParallelThreadBegin(bool bMultiThread)
        {
        }

        [CSUtility.Event.Attribute.AllowMember(@"Game.WriteLine", CSUtility.Helper.enCSType.Server, @"WriteLine")]
        public void WriteLine(string str)
        {
            Console.WriteLine(str);
        }

        protected override void OnParallelThreadEnd(bool bMultiThread)
        {
        }

        /// <summary>
        /// Pairs a disabled button with the milliseconds it has left, starting at 5000.
        /// </summary>
        class TickButtonData
        {
            public UISystem.Button Sender;
            public long Time = 5000;
            public TickButtonData(UISystem.Button button)
            {
                Sender = button;
            }
        }

        List<TickButtonData> mTickButtons = new List<TickButtonData>();
        protected override void LogicTick()
        {//逻辑主寻状

            // The network tick runs before the base logic tick, and the button countdown runs
            // after it, all within the logic timer.
            CCore.Game.Game.mLogicTickTimer.Begin();

            // 网络服务
            mNetWorkTimer.Begin();
            GameRPC.Instance.TickNetWork();
            mNetWorkTimer.End();
            
            base.LogicTick();
            // The countdown uses the engine's elapsed milliseconds for this frame.
            TickButtonDisable(CCore.Engine.Instance.GetElapsedMillisecond());

            CCore.Game.Game.mLogicTickTimer.End();
        }

        public override bool OnPause()
        {
            return base.OnPause();
        }
        public override bool OnResume()
        {
            return base.OnResume();
        }

        /// <summary>
        /// Subtracts the elapsed time from each entry. An entry that reaches zero or less
        /// re-enables its button and is removed. The i-- keeps the loop from skipping the entry
        /// that RemoveAt shifts into slot i. Example: with 16 ms frames, 5000 drops to -8 on the
        /// 313th tick.
        /// </summary>
        void TickButtonDisable(long elapsedMillisecond)
        {
            for (int i = 0; i < mTickButtons.Count; i++)
            {
                mTickButtons[i].Time -= elapsedMillisecond;
                if (mTickButtons[i].Time <= 0)
                {
                    mTickButtons[i].Sender.Disable = false;
                    mTickButtons.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// A null sender is ignored. Disabling the same button twice adds two entries, and
        /// whichever expires first re-enables it.
        /// </summary>
        [CSUtility.Event.Attribute.AllowMember(@"Game.SetButtonDisable", CSUtility.Helper.enCSType.All, @"SetButtonDisable")]
        public void SetButtonDisable(UISystem.Button sender)
        {
            if (sender == null)
                return;
            sender.Disable = true;

            TickButtonData tbd = new TickButtonData(sender);
            mTickButtons.Add(tbd);
        }

        
        /// <summary>
        /// The getter returns true only for Visible, so any other visibility reads as false. The
        /// setter writes only Visible or Collapsed.
        /// </summary>
        [CSUtility.Editor.Editor_AssistWindow_DebugOptions("是否显示界面")]
        [CSUtility.Editor.Editor_MenuItem("调试(_D)/是否显示界面")]
        public static bool ShowUI
        {
            get
            {
                if (Instance.RootUIMsg.Root.Visibility == UISystem.Visibility.Visible)
                    return true;
                else
                    return false;
            }
            set
            {
                if (value == true)
                {
                    Instance.RootUIMsg.Root.Visibility = UISystem.Visibility.Visible;
                }
                else
                {
                    Instance.RootUIMsg.Root.Visibility = UISystem.Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Ping display flag, false by default. ShowPingOptions below is true by default.
        /// </summary>
        private bool mShowPing = false;

        public bool ShowPing
        {
            get
            {
                return mShowPing;
            }
            set
            {
                mShowPing = value;
            }
        }

        private bool mShowPingOptions = true;

        public bool ShowPingOptions
        {
            get
            {
                return mShowPingOptions;
            }
            set
            {
                mShowPingOptions = value;
            }
        }

        /// <summary>
        /// Parameterless void callback type used by the GoogleConnect, GoogleLogin and GoogleLogout
        /// fields.
        /// </summary>
        public delegate void delegateGoogleHandle();
    }
}
