/*
 * Holds game settings read from game.cfg through DataValue properties. LoadAppConfig must run
 * first: it publishes this instance, starts the Android file system with the JNI handle, activity
 * and asset manager, and initialises the file manager. It then fills this object from game.cfg and
 * the engine file config from engine_file.cfg, and last loads the effect cache. Property
 * initializers give the values in place before the file is applied. Some setters write through to
 * CSUtility.Program statics, so those settings become global as soon as they are filled.
 */
using System;
using System.Runtime.InteropServices;
using CSUtility.Support;

namespace CCore.Game
{
    public class AppConfig
    {
        /// <summary>
        /// Null until LoadAppConfig runs and assigned there.
        /// </summary>
        public static AppConfig sInstance;

        public AppConfig()
        {
        }

        public void LoadAppConfig(Android.Content.Res.AssetManager assets, IntPtr gameActivity, string packageName)
        {
            // Assigned first, so it is already set even if a later loading step throws.
            sInstance = this;

            // Stored before any of the file reads below.
            IFileManager.AndroidAssets = assets;
            CCore.Support.File.Android_InitializeSystem(Android.Runtime.JNIEnv.Handle, gameActivity, assets.Handle);

            IFileManager.Instance.Initialize(packageName);

            var file = "game.cfg";
            IConfigurator.FillProperty(this, file);

            file = "engine_file.cfg";
            IConfigurator.FillProperty(IFileConfig.Instance, file);

            // Root is only meaningful after the file manager's Initialize, so the cache path is
            // built here.
            file = IFileManager.Instance.Root + "effectcache.ecc";
            DllImportAPI.pridarelEffectMgr_LoadCacheFile(file);
        }

        #region game.cfg
       
        [DataValue("Interval", false)]
        public int Interval { get; set; }
        bool mFinalRelease;
        [DataValue("FinalRelease", false)]
        public bool FinalRelease
        {
            get { return mFinalRelease; }
            // Mirrors the value into CSUtility.Program.FinalRelease as soon as game.cfg fills it.
            set
            {
                mFinalRelease = value;
                CSUtility.Program.FinalRelease = mFinalRelease;
            }
        }
        [DataValue("DefaultLanguage", false)]
        public string DefaultLanguage { get; set; } = "zh_cn";
        [DataValue("Version", false)]
        public string Version { get; set; } = "0.0.0";
        [DataValue("HostIpAddress", false)]
        public string HostIpAddress { get; set; } = "127.0.0.1";
        [DataValue("HostPort", false)]
        public ushort HostPort { get; set; } = 9999;
        [DataValue("UseIntZ", false)]
        public bool UseIntZ { get; set; } = true;
        [DataValue("MRTWidth", false)]
        public int MRTWidth { get; set; } = 1280;
        [DataValue("ShadowMap", false)]
        public bool ShadowMap { get; set; } = true;
        [DataValue("Lighting", false)]
        public bool Lighting { get; set; } = true;
        [DataValue("MTRendering", false)]
        public bool MTRendering { get; set; }
        [DataValue("ThreadHealthCheck", false)]
        public bool ThreadHealthCheck { get; set; }
        [DataValue("OpenGLErrorCheck", false)]
        public bool OpenGLErrorCheck { get; set; }
        [DataValue("OpenEngineLog", false)]
        public bool OpenEngineLog { get; set; }
        [DataValue("EnableLogicGraphDebug", false)]
        public bool EnableLogicGraphDebug
        {
            // Has no backing field: reads and writes go straight to the CSUtility.Program static.
            get => CSUtility.Program.EnableLogicGraphDebug;
            set => CSUtility.Program.EnableLogicGraphDebug = value;
        }
        /// <summary>
        /// The publish folder the update stage downloads from ("http://host:port/"); the server
        /// stand-in serves it there.
        /// </summary>
        [DataValue("DownloadServerPublishFolderUrl", false)]
        public string DownloadServerPublishFolderUrl
        {
            get => CSUtility.Program.DownloadServerPublishFolderUrl;
            set => CSUtility.Program.DownloadServerPublishFolderUrl = value;
        }

        Guid mStartGameGuild;
        /// <summary>
        /// The Guid is kept as loaded. The editor template ties it to the FGameStart event set.
        /// </summary>
        [DataValue("GameStart", false)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", typeof(Game.FGameStart))]
        public Guid StartGameGuild
        {
            get { return mStartGameGuild; }
            set
            {
                mStartGameGuild = value;
            }
        }

        Guid mStopGameGuild;
        [DataValue("GameStop", false)]
        [CSUtility.Editor.Editor_PropertyGridDataTemplate("EventSet", typeof(Game.FGameStop))]
        public Guid StopGameGuild
        {
            get { return mStopGameGuild; }
            set
            {
                mStopGameGuild = value;
            }
        }
        #endregion
    }
}
