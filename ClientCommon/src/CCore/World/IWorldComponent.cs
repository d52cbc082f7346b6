/*
 * Defines the shared create, initialize, load, save and cleanup flow for world parts, plus two
 * concrete parts. Each public entry point does the common work first, such as falling back to the
 * last loaded folder or checking whether the part was loaded for a given argument, and then calls
 * an abstract Override that the subclass implements. LoadWorldComponent records the folder and a
 * per-argument loaded flag on success, and SaveWorldComponent checks those flags, so a part is
 * normally loaded before it is saved. Cleanup clears the flags. Progress goes out through
 * OnLoadProgressReport, with 0 sent before and 1 sent after each load.
 */
using System;
using System.Collections.Generic;
using CCore.Graphics;
using CSUtility.Component;
using CSUtility.Support;
using CSUtility.Animation;
using CSUtility.Helper;
using CSUtility.Data;
using CCore.Mesh;
using CCore.Component;
using CSUtility.Map;
using System.ComponentModel;
using CSUtility.Editor;
using SlimDX;
using CSUtility;

namespace CCore.World
{
    public abstract class IWorldComponent
    {
        /// <summary>
        /// Receives the part and a fraction. LoadWorldComponent sends 0 before and 1 after every
        /// load, whether it succeeds or not, and LoadProgressReport forwards the values reported in
        /// between.
        /// </summary>
        public delegate void Delegate_OnLoadProgressReport(IWorldComponent comp, float percent);
        public Delegate_OnLoadProgressReport OnLoadProgressReport;

        /// <summary>
        /// 上一次载入的文件夹
        /// </summary>
        protected string mLastLoadedAbsFolder = "";
        public string LastLoadedAbsFolder
        {
            get { return mLastLoadedAbsFolder; }
        }

        /// <summary>
        /// Loaded state per argument. A null argument cannot be a dictionary key, so it is stored
        /// under the string key "LoadedFlag" instead. A missing entry means not loaded since the
        /// last Cleanup.
        /// </summary>
        protected Dictionary<object, bool> mLoadedFlag = new Dictionary<object, bool>();

        /// <summary>
        /// Only LoadProgressReport writes this field, so the 0 and 1 sent around a load reach the
        /// delegate but never change LoadProgress.
        /// </summary>
        float mLoadProgress;
        // 载入进度
        public float LoadProgress
        {
            get { return mLoadProgress; }
        }
        /// <summary>
        /// Called with a pointer to a native float, as when hooked into the scene graph. The float
        /// is read through the pointer, stored and forwarded to the delegate. A zero pointer is
        /// ignored and keeps the last progress.
        /// </summary>
        public virtual unsafe void LoadProgressReport(System.IntPtr percent)
        {
            if (percent == IntPtr.Zero) return;
            float progressPercent = *(float*)percent.ToPointer();
            mLoadProgress = progressPercent;
            if (OnLoadProgressReport != null) OnLoadProgressReport(this, mLoadProgress);
        }

        public void Cleanup(World world, object argument)
        {
            // The override runs before the flags are cleared, so it can still see them. Afterwards
            // every argument counts as not loaded, and saves depend on saveWhenNotLoad.
            CleanupOverride(world, argument);
            mLoadedFlag.Clear();
        }

        protected virtual void CleanupOverride(World world, object argument)
        {
        }

        /// <summary>
        /// Marks a part as loaded or not without loading it. It uses the same rule as
        /// LoadWorldComponent, where a null argument maps to the "LoadedFlag" key.
        /// </summary>
        public void SetLoadedFlag(World world, object argument, bool loaded)
        {
            if (argument == null)
            {
                mLoadedFlag[(object)"LoadedFlag"] = loaded;
            }
            else
            {
                mLoadedFlag[argument] = loaded;
            }
        }

        public bool CreateComponent(World world, string worldAbsFolder, object argument)
        {
            // A null or empty folder falls back to the folder of the last successful load, which
            // stays empty until a load succeeds.
            if (string.IsNullOrEmpty(worldAbsFolder))
            {
                worldAbsFolder = mLastLoadedAbsFolder;
            }

            return CreateComponentOverride(world, worldAbsFolder, argument);
        }

        public bool InitializeComponent(World world, string worldAbsFolder, object argument)
        {
            if (string.IsNullOrEmpty(worldAbsFolder))
            {
                worldAbsFolder = mLastLoadedAbsFolder;
            }

            return InitializeComponentOverride(world, worldAbsFolder, argument);
        }

        public bool SaveWorldComponent(DeviceContext context, World world, string worldAbsFolder, object argument, bool forceSave, bool saveWhenNotLoad)
        {
            if (string.IsNullOrEmpty(worldAbsFolder))
            {
                worldAbsFolder = mLastLoadedAbsFolder;
            }

            // There are three cases per key. A flag of true saves. A flag of false returns false
            // even when saveWhenNotLoad is set. A missing entry saves only when saveWhenNotLoad is
            // set. For example, right after Cleanup a call with saveWhenNotLoad false returns
            // false without calling the override.
            bool isLoad = false;
            if (argument == null)
            {
                if (mLoadedFlag.TryGetValue((object)"LoadedFlag", out isLoad))
                {
                    if (isLoad)
                        return SaveWorldComponentOverride(context, world, worldAbsFolder, argument, forceSave);
                }
                else if (saveWhenNotLoad)
                    return SaveWorldComponentOverride(context, world, worldAbsFolder, argument, forceSave);
            }
            else
            {
                if (mLoadedFlag.TryGetValue(argument, out isLoad))
                {
                    if (isLoad)
                        return SaveWorldComponentOverride(context, world, worldAbsFolder, argument, forceSave);
                }
                else if (saveWhenNotLoad)
                    return SaveWorldComponentOverride(context, world, worldAbsFolder, argument, forceSave);
            }
            return false;
        }

        public bool LoadWorldComponent( World world, string worldAbsFolder, object argument)
        {
            if (OnLoadProgressReport != null) OnLoadProgressReport(this, 0f);

            // Unlike create, initialize and save, this passes the folder as given, with no
            // fallback to the last loaded folder.
            bool retValue = LoadWorldComponentOverride(world, worldAbsFolder, argument);
            if (retValue)
            {
                // The folder and flag are recorded only on success, so a failed load leaves the
                // previous folder and flags as they were.
                mLastLoadedAbsFolder = worldAbsFolder;
                if (argument != null)
                {
                    mLoadedFlag[argument] = true;
                }
                else
                {
                    mLoadedFlag[(object)"LoadedFlag"] = true;
                }
            }

            if (OnLoadProgressReport != null) OnLoadProgressReport(this, 1f);
            return retValue;
        }

        protected abstract bool CreateComponentOverride(World world, string worldAbsFolder, object argument);
        protected abstract bool InitializeComponentOverride(World world, string worldAbsFolder, object argument);
        protected abstract bool SaveWorldComponentOverride( DeviceContext context, World world, string worldAbsFolder, object argument, bool forceSave );
        protected abstract bool LoadWorldComponentOverride(World world, string worldAbsFolder, object argument);
    }

    /// <summary>
    /// Does no work of its own. Load and save report success without touching files, so the part is
    /// flagged as loaded and later saves reach the override. Creation reports false.
    /// </summary>
    class WorldComponent_ServerAltitude : IWorldComponent
    {
        protected override bool CreateComponentOverride(World world, string worldAbsFolder, object argument)
        {
            return false;
        }

        protected override bool InitializeComponentOverride(World world, string worldAbsFolder, object argument)
        {
            return true;
        }

        protected override bool SaveWorldComponentOverride(DeviceContext context, World world, string worldAbsFolder, object argument, bool forceSave)
        {
            return true;
        }

        protected override bool LoadWorldComponentOverride(World world, string worldAbsFolder, object argument)
        {
            return true;
        }
    }
    class WorldComponent_ServerActors : IWorldComponent
    {
        protected override void CleanupOverride(World world, object argument)
        {
            // A null argument is skipped. For the NpcInitializer and Trigger game types, the
            // matching helper actor type is hidden through Program.SetActorTypeShow.
            if (argument == null)
                return;
            if (argument.Equals(CSUtility.Component.EActorGameType.NpcInitializer))
            {
                Program.SetActorTypeShow(world, Program.NPCInitializerAssistTypeName, false);
            }
            else if (argument.Equals(CSUtility.Component.EActorGameType.Trigger))
            {
                Program.SetActorTypeShow(world, Program.TriggerAssistTypeName, false);
            }
        }
        protected override bool CreateComponentOverride(World world, string worldAbsFolder, object argument)
        {
            return true;
        }

        protected override bool InitializeComponentOverride(World world, string worldAbsFolder, object argument)
        {
            // actor不需要进行这一步
            return true;
        }

        protected override bool SaveWorldComponentOverride(DeviceContext context, World world, string worldAbsFolder, object argument, bool forceSave)
        {
            // The argument is unboxed as ushort, so it must hold a boxed ushort. With no scene
            // graph nothing is written, but true is still returned.
            world.SceneGraph?.SaveScene_Special(worldAbsFolder, (ushort)argument, forceSave);
            return true;
        }

        protected override bool LoadWorldComponentOverride(World world, string worldAbsFolder, object argument)
        {
            // Without a scene graph the load fails, so no loaded flag is set and later saves for
            // this argument depend on saveWhenNotLoad.
            if (world.SceneGraph == null)
                return false;

            // The delegate is kept in a scene graph field before it is handed to native code,
            // which keeps it reachable while native code may call it. Native progress then arrives
            // through LoadProgressReport.
            world.SceneGraph.mSceneLoadProgressReportEvent = new CCore.Scene.SceneGraph.Delegate_SceneGraph_LoadProgressReport(LoadProgressReport);
            DllImportAPI.vSceneGraph_SetLoadProgressReportEvent(world.SceneGraph.ScenePtr, world.SceneGraph.mSceneLoadProgressReportEvent);

            // Uses the same ushort unboxing as the save path.
            world.SceneGraph.LoadScene_Special(worldAbsFolder, (ushort)argument);
            return true;
        }
    }
}
