/*
 * Loads one fixed map into a private World when constructed, and while Rendering is true draws
 * that world each frame into its own 1024x1024 off-screen environment with its own camera. Setting
 * Rendering to true builds the environment and camera controller, and setting it to false tears
 * them down. Render does nothing until Rendering is true. Actors are moved in and out of the
 * captured world with AddActor and RemoveActor. Each rendered frame ends by handing the
 * environment's final-show texture to the device as the scene capture.
 */
using System;
using SlimDX;

namespace CCore.Graphics
{
    public class WorldCapture
    {
        bool mRendering = false;
        public bool Rendering
        {
            get { return mRendering; }
            set
            {
                // Setting the current value again returns early, so the environment is never built
                // twice or cleaned up when absent.
                if (mRendering == value)
                    return;

                if(value)
                    InitializeEnviroment();
                else
                    CleanupEnviroment();

                // The flag is set only after setup or teardown finishes, so Render never sees true
                // before the environment exists.
                mRendering = value;
            }
        }

        World.WorldRenderParam mRenderParam;
        World.World mWorld;
        Camera.CameraController mEquipUICameraController;

        void InitializeEnviroment()
        {
            REnviromentInit initInfo = new REnviromentInit();
            initInfo.ViewInit = new ViewInit();
            initInfo.bUseIntZ = false;
            initInfo.bUseRT = true;
            initInfo.bMainScene = false;
            mRenderParam = new World.WorldRenderParam();
            mRenderParam.Enviroment = new REnviroment();
            mRenderParam.Enviroment.Initialize(initInfo, 1024, 1024, 1.0f);
                        
            // An alpha of 0 means pixels that no geometry covers come out fully transparent, even
            // though the colour channels are red.
            mRenderParam.Enviroment.SetClearColorMRT(CSUtility.Support.Color.FromArgb(0, CSUtility.Support.Color.Red));

            // 相机控制器
            mEquipUICameraController = new Camera.CameraController();
            // The controller drives the environment's camera, so it can only be created after
            // Initialize above.
            mEquipUICameraController.Camera = mRenderParam.Enviroment.Camera;
            mEquipUICameraController.Enable = true;
            var pos = new Vector3(-0.6f, 1.32f, -7.5f);
            var la = new Vector3(0, 1.32f, 1.0f);
            // Position and look-at point share the height 1.32, so the view is level and looks
            // along +Z, with a small -0.6 offset in X.
            var up = Vector3.UnitY;
            mEquipUICameraController.SetPosLookAtUp(ref pos, ref la, ref up);
        }

        void CleanupEnviroment()
        {
            // Guarded so that a second call, for example Cleanup after Rendering was already set
            // false, does nothing to the environment.
            if (mRenderParam != null && mRenderParam.Enviroment != null)
            {
                mRenderParam.Enviroment.Cleanup();
                mRenderParam.Enviroment = null;
                mRenderParam = null;
            }

            mEquipUICameraController = null;
        }

        public WorldCapture()
        {
            var mapGuid = Guid.Parse("9da0d6a1-37f2-4e44-9e12-48d5985e6c65");
            var path = CSUtility.Map.MapManager.Instance.GetMapPath(mapGuid);
            mWorld = new World.World(mapGuid);
            var worldInit = World.WorldInitFactory.Instance.CreateWorldInit(0);
            // The same map path feeds the init object, the world initialisation and the world
            // load, so all three read one map.
            worldInit.Load(path);
            mWorld.Initialize(worldInit);
            mWorld.Initialize(path, "");
            mWorld.LoadWorld(path, "");
            mWorld.ActorOneFrameOneRender = false;
            mRendering = false;
        }
        ~WorldCapture()
        {
            Cleanup();
        }

        public void Cleanup()
        {
            if (mWorld != null)
            {
                mWorld.Cleanup();
            }
            CleanupEnviroment();
        }

        public void AddActor(World.Role.RoleActor actor)
        {
            mWorld.AddActor(actor);
        }

        public void RemoveActor(World.Role.RoleActor actor)
        {
            mWorld.RemoveActor(actor, false);
        }

        public void Tick()
        {
        }

        /// <summary>
        /// The order matters: old draw commits are cleared, the world commits its draws into the
        /// environment, then post-processing, rendering and pipe swap run. Only after that is the
        /// FinalShow target at index 0 fetched for the device.
        /// </summary>
        public void Render(DeviceContext context)
        {
            if (!mRendering)
                return;

            mRenderParam.Enviroment.ClearAllDrawingCommits();

            mRenderParam.Enviroment.Tick();

            mWorld.Render2Enviroment(mRenderParam);

            mWorld.Tick();

            mRenderParam.Enviroment.RefreshPostProcess(mWorld.PostProceses);
            mRenderParam.Enviroment.Render(context);
            mRenderParam.Enviroment.SwapPipe();

            var texture = mRenderParam.Enviroment.CurrentR2TManager.GetTexture(R2TManager.RTType.FinalShow, 0);
            DllImportAPI.pridarelDevice_SetSceneCapture1(Engine.Instance.Client.Graphics.Device, texture);
        }
    }
}
