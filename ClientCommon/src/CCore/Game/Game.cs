/*
 * The game: Start sets up the render environment and the UI root, then fires the FGameStart
 * callback that the AppConfig names; Tick runs the logic (current stage, logic timers, the world,
 * the runners) and then the render side. Stages switch through SetCurrentStage, which leaves the
 * current stage and enters the new one through their callbacks.
 */
using System;
using System.Collections.Generic;
using CSUtility.Helper;
using CSUtility.Performance;

namespace CCore.Game
{
    public class Game
    {
        public delegate void FGameStart(CSUtility.Support.Fiber.EventContext context);
        public delegate void FGameStop(CSUtility.Support.Fiber.EventContext context);

        public static Game smInstance;
        public static Game Instance
        {
            get
            {
                if (smInstance == null)
                    smInstance = new Game();
                return smInstance;
            }
        }

        public static PerfCounter mLogicTickTimer = PerfCounter.GetPerfCounter("IGame.LTick", true);
        public static PerfCounter mRenderTickTimer = PerfCounter.GetPerfCounter("IGame.RTick", true);

        public AppConfig AppConfigInstance { get; set; }

        GameInit mGameInit;
        public virtual GameInit GameInit
        {
            get { return mGameInit; }
        }

        public Graphics.REnviroment REnviroment { get; protected set; }
        public MsgProc.UIMsgReceiver RootUIMsg { get; protected set; }
        public bool IsPaused { get; private set; }

        IStage mCurrentStage;
        public IStage CurrentStage
        {
            get { return mCurrentStage; }
        }
        IStage mPendingStage;

        float mFps;
        public float Fps
        {
            get { return mFps; }
        }
        long mFpsStart;
        int mFpsFrames;

        /// <summary>
        /// The stage singleton of that class (its static Instance), searched in the loaded
        /// assemblies; null if there is none.
        /// </summary>
        public static IStage GetStageWithClassName(string className)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                var type = assembly.GetType(className);
                if (type == null || !typeof(IStage).IsAssignableFrom(type))
                    continue;
                var flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy;
                var prop = type.GetProperty("Instance", flags);
                if (prop != null)
                    return prop.GetValue(null) as IStage;
                var field = type.GetField("Instance", flags) ?? type.GetField("smInstance", flags);
                if (field != null)
                    return field.GetValue(null) as IStage;
            }
            return null;
        }

        /// <summary>
        /// Leaves the current stage and enters the new one. A stage that can't leave yet keeps
        /// the game until it can (the switch waits in Tick), unless force is set. Returns whether
        /// the switch happened now.
        /// </summary>
        public bool SetCurrentStage(IStage stage, bool force = false)
        {
            if (stage == mCurrentStage)
                return true;
            if (!force && mCurrentStage != null && !mCurrentStage.CanLeave)
            {
                mPendingStage = stage;
                return false;
            }
            mPendingStage = null;
            var old = mCurrentStage;
            if (old != null)
                old.Leave(this);
            mCurrentStage = stage;
            if (stage != null)
                stage.Enter(this);
            return true;
        }

        static void FireGameEvent(Type cbType, Guid id)
        {
            if (id == Guid.Empty)
                return;
            var cb = EventCallBackManager.Instance.GetCallee(cbType, id);
            if (cb == null)
                return;
            cb.TryInvokeDelegate((cal, context) =>
            {
                var start = cal as FGameStart;
                if (start != null)
                    start(context);
                var stop = cal as FGameStop;
                if (stop != null)
                    stop(context);
            }, true, false);
        }

        public virtual bool Start(AppConfig appCfg, GameInit init)
        {
            if (AppConfigInstance == null)
                AppConfigInstance = appCfg;
            mGameInit = init;

            var renv = new Graphics.REnviromentInit();
            renv.bMainScene = true;
            if (init != null && init.ViewTarget != null)
            {
                renv.Width = init.ViewTarget.Width;
                renv.Height = init.ViewTarget.Height;
            }
            if (appCfg != null)
                renv.bUseIntZ = appCfg.UseIntZ;
            REnviroment = new Graphics.REnviroment(renv, init != null ? init.ViewTarget : null);
            RootUIMsg = new MsgProc.UIMsgReceiver();
            RootUIMsg.Root.SetViewSize(renv.Width, renv.Height);
            Engine.Instance.Client.MsgRecieverMgr.AddReceiver(RootUIMsg);
            mFpsStart = Engine.Instance._GetTickCount();

            if (appCfg != null)
                FireGameEvent(typeof(FGameStart), appCfg.StartGameGuild);
            return true;
        }

        public virtual void Stop()
        {
            if (AppConfigInstance != null)
                FireGameEvent(typeof(FGameStop), AppConfigInstance.StopGameGuild);
            if (mCurrentStage != null)
                mCurrentStage.Leave(this);
            mCurrentStage = null;
            mPendingStage = null;
        }

        public virtual void Tick()
        {
            if (IsPaused)
                return;
            LogicTick();
            OnParallelThreadBegin(false);
            RenderTick(Engine.Instance.Client.Graphics.ImmDeviceContext);
            OnParallelThreadEnd(false);
        }

        protected virtual void LogicTick()
        {
            var elapsed = Engine.Instance.GetElapsedMillisecond();
            if (mPendingStage != null && (mCurrentStage == null || mCurrentStage.CanLeave))
                SetCurrentStage(mPendingStage, true);
            if (mCurrentStage != null)
                mCurrentStage.Tick(this);
            LogicTimerManager.Instance.Tick(elapsed);
            RootUIMsg?.Tick(elapsed);
            Engine.Instance.Client.MainWorld.Tick(elapsed);
            CSUtility.Support.Runner.RunnerManager.Instance.Tick();
        }

        protected virtual void RenderTick(Graphics.DeviceContext context)
        {
            if (REnviroment != null)
                REnviroment.Render(context, Engine.Instance.Client.MainWorld);
            mFpsFrames++;
            var now = Engine.Instance._GetTickCount();
            if (now - mFpsStart >= 1000)
            {
                mFps = mFpsFrames * 1000.0f / (now - mFpsStart);
                mFpsFrames = 0;
                mFpsStart = now;
            }
        }

        protected virtual void OnParallelThreadBegin(bool bMultiThread)
        {
        }

        protected virtual void OnParallelThreadEnd(bool bMultiThread)
        {
        }

        public virtual bool OnPause()
        {
            IsPaused = true;
            return true;
        }

        public virtual bool OnResume()
        {
            IsPaused = false;
            return true;
        }

        /// <summary>
        /// Publishes the engine's counters (fps, ticked and rendered actors) as performance views
        /// for the debug form and the remote performance query.
        /// </summary>
        public void LoadDebugUIForm()
        {
            var fps = PerformanceViewManager.Instance.GetPerformanceView("Game.Fps", true);
            fps.GetValueNameAction = () => new string[] { "Fps" };
            fps.GetValueAction = () => new object[] { Fps };
            var actors = PerformanceViewManager.Instance.GetPerformanceView("Engine.Actors", true);
            actors.GetValueNameAction = () => new string[] { "Tick", "Render" };
            actors.GetValueAction = () => new object[] { Engine.Instance.TickActorNumber, Engine.Instance.RenderActorNumber };
        }

        /// <summary>
        /// After the minimal packages are in place the rest of the full packages download in the
        /// background: each file of the full lists the update stage fetched to temp/ that is not
        /// on disk with its MD5 comes from the publish folder and is unpacked and checked as the
        /// stage does for the min ones; a mismatch stops the downloads.
        /// </summary>
        public void StartDownloadingFullPackageFiles()
        {
            var downloads = CSUtility.FileDownload.FileDownloadManager.Instance;
            downloads.DownloadState = CSUtility.FileDownload.FileDownloadManager.enDownloadState.DownloadFullPackage;
            var root = CSUtility.Support.IFileManager.Instance.Root;
            foreach (var platform in new[] { CSUtility.Platform.enPlatform.Common, CSUtility.Platform.CurrentPlatform })
            {
                var list = CSUtility.FileDownload.ResourceDataManager.LoadResourceDatas(root + "temp/" + CSUtility.Platform.GetFullFilesInfoFileName(platform));
                foreach (var data in list.Values)
                {
                    if (data.ResourceType == CSUtility.Support.enResourceType.Folder || !GameUpdateStage.IsUnderRoot(data.RelativeFile) ||
                        CSUtility.Program.GetMD5HashFromFile(root + data.RelativeFile) == data.MD5)
                        continue;
                    downloads.AddDownloadFile(CSUtility.Program.DownloadServerPublishFolderUrl + data.RelativeFile + ".zip", root + data.RelativeFile + ".zip", true, "", false, 1, fd =>
                    {
                        try
                        {
                            CSUtility.Compress.CompressManager.UnCompressFile(fd.SavePath, fd.SrcFullFileName);
                            System.IO.File.Delete(fd.SavePath);
                            if (CSUtility.Program.GetMD5HashFromFile(fd.SrcFullFileName) != data.MD5)
                                throw new System.IO.InvalidDataException("MD5 mismatch");
                        }
                        catch (Exception ex)
                        {
                            CSUtility.Program.LogInfo(fd.SrcFullFileName + ": " + ex.Message + ", the full package downloads stop");
                            downloads.StopAllDownload();
                        }
                    }, false);
                }
            }
        }
    }
}
