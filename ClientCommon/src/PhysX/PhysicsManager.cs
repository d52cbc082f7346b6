/*
 * Owns the single native physics device and the list of scenes stepped each frame. Instance
 * creates and initializes the device on first access. Scenes register through AddScene2Manager,
 * and Tick steps each of them with the engine's frame time. CleanUp tears down the scenes, then
 * the collider materials, then the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSUtility;
using CSUtility.Editor;

namespace PhysX
{
    public class PhysicsManager
    {
        private static PhysicsManager smInstance = new PhysicsManager();
        public static PhysicsManager Instance
        {
            get
            {
                // The flag is set at the start of InitializePhysicsDevice, so a failed
                // initialization is not attempted again on later accesses.
                if (smInstance.IsInitialize == false)
                    smInstance.InitializePhysicsDevice();
                return smInstance;
            }
        }

        public static void FinalInstance()
        {
            smInstance.CleanUp();
        }

        private List<PhysicsScene> mScenes = new List<PhysicsScene>();

        private PhysicsManager()
        {
        }

        ~PhysicsManager()
        {
            CleanUp();
        }

        private bool IsInitialize = false;
        /// <summary>
        /// Scenes and collider materials are built from the device, so they are released before the
        /// device itself is deleted.
        /// </summary>
        public void CleanUp()
        {
            foreach (var child in mScenes)
            {
                child.Cleanup();
            }
            mScenes.Clear();

            PhysicsMaterialManager.Instance.Cleanup();

            if (mPhysicsDevice != IntPtr.Zero)
            {
                DllImportAPI.vPhysics_Delete(mPhysicsDevice);
                mPhysicsDevice = IntPtr.Zero;
            }
        }

        private PhyBodyMaterialMgr mPhysicsMaterialMgr = new PhyBodyMaterialMgr();
        public PhyBodyMaterialMgr PhysicsBodyMaterialMgr
        {
            get { return mPhysicsMaterialMgr; }
            set { mPhysicsMaterialMgr = value; }
        }

        public void AddScene2Manager(PhysicsScene scene)
        {
            if (mScenes.Contains(scene))
            {
                return;
            }

            mScenes.Add(scene);
        }
        /// <summary>
        /// A null scene is ignored; any other scene is cleaned up even if it was never registered.
        /// </summary>
        public void RemoveScene(PhysicsScene scene)
        {
            if (scene != null)
            {
                if (mScenes.Contains(scene))
                {
                    mScenes.Remove(scene);
                }

                scene.Cleanup();
            }
        }

        private IntPtr mPhysicsDevice = IntPtr.Zero;
        public IntPtr PhysicsDevice
        {
            get
            {
                return mPhysicsDevice;
            }
        }

        /// <summary>
        /// Loads the body material dictionary before creating the device. It reports success only
        /// if the native init returns nonzero, and a failure is also written to the console.
        /// </summary>
        public bool InitializePhysicsDevice()
        {
            IsInitialize = true;

            mPhysicsMaterialMgr.LoadResourceDictionary();

            mPhysicsDevice = DllImportAPI.vPhysics_New();
            bool bSucceed = ((int)DllImportAPI.vPhysics_InitPhysX(mPhysicsDevice) != 0);
            if (!bSucceed)
            {
                System.Console.WriteLine("物理组件初始化失败！");
            }

            return bSucceed;
        }

        [Editor_AssistWindow_DebugOptions("物理开关")]
        [Editor_MenuItem("调试(_D)/物理开关")]
        public static bool PhysicsSimulate
        {
            get { return mPhysicsSimulate; }
            set { mPhysicsSimulate = value; }
        }
        static bool mPhysicsSimulate = true;

        public void Tick()
        {
            if( mPhysicsSimulate == false )
                return;

            foreach (var scene in mScenes)
            {
                // The engine's elapsed milliseconds are divided by 1000, so a 16 ms frame passes
                // 0.016 to each scene.
                scene.Simulate(CCore.Engine.Instance.GetElapsedMillisecond() / 1000.0f);
            }
        }
    }
}
