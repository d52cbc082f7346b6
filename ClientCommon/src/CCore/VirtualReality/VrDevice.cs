/*
 * Wraps a native VR device handle and turns its live state into engine objects and messages. Every
 * input query and pose read goes straight through DllImportAPI on the stored pointer, so each
 * result reflects the runtime at the moment of the call, with no cached frame. Each call to Update
 * does four things in order. The first call that finds a render model name and at least one model
 * source builds a mesh and actor, once. Later calls place the actor at the device transform, run
 * trigger checks, and add or remove the actor from the main world by connection state. Every call
 * that gets past the name check then dispatches touch and button messages. The per-part component
 * list built during that first build is shared with SetButtonMaterial, which swaps materials on
 * the parts tied to one button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SlimDX;
using Valve.VR;

namespace CCore.VirtualReality
{
    public class VrDevice
    {
        /// <summary>
        /// One record per model source, filled in Update; index is the loop counter of that source
        /// and also the mesh part index, which is how SetButtonMaterial addresses the part.
        /// </summary>
        public class RenderModelComponent
        {
            public UInt32 index = 0;//对应Model的组件索引
            public string componentName;
            public string componentRenderModelName;
            //组合键，用来判断组件是否属于某个按钮
            //例如扳机，显然这个组件是TipButton的而不是WhiteButton的
            public UInt64 buttonMask;
            /// <summary>
            /// Default material for this part, built from the default VR technique with this
            /// source's texture; SetButtonMaterial falls back to it when given null.
            /// </summary>
            public CCore.Material.Material material;
            //当前渲染组件对应的Mesh
            public Mesh.Mesh mesh;
        }
        /// <summary>
        /// Created lazily during the first mesh build and filled in model source order, so entry i
        /// always describes mesh part i.
        /// </summary>
        private List<RenderModelComponent> renderModelComponentList;

        /// <summary>
        /// mDeviceMesh and mMeshActor stay null until the first build in Update and are assigned
        /// together there; their null check is what stops the build from running twice.
        /// </summary>
        private Mesh.Mesh mDeviceMesh = null;
        private World.MeshActor mMeshActor = null;

        /// <summary>
        /// Native device handle given at construction and passed unchanged to every DllImportAPI
        /// call.
        /// </summary>
        protected IntPtr mInner = IntPtr.Zero;
        [Browsable(false)]
        public System.IntPtr Inner
        {
            get { return mInner; }
        }
        public VrDevice(IntPtr ptr)
        {
            mInner = ptr;
        }
        ~VrDevice()
        {

        }

        private string mName;

        /// <summary>
        /// Buttons polled for press messages; Axis0 and Axis1 appear here and in axisIds, so those
        /// two can raise both press and touch messages.
        /// </summary>
        private EVRButtonId[] buttonIds = {
                    EVRButtonId.k_EButton_ApplicationMenu,
                    EVRButtonId.k_EButton_Grip,
                    EVRButtonId.k_EButton_Axis0,
                    EVRButtonId.k_EButton_Axis1,
                };

        /// <summary>
        /// Axes polled for touch messages; only the touch-hold message also carries the value from
        /// GetAxis.
        /// </summary>
        private EVRButtonId[] axisIds = {
                    EVRButtonId.k_EButton_Axis0,
                    EVRButtonId.k_EButton_Axis1,
                };

        bool mIsAttached2MixedCamera = false;

        #region Methods
        /// <summary>
        /// The press and touch queries map the native int to bool as any positive value is true,
        /// zero or negative is false, unlike the status properties, which need exactly 1.
        /// </summary>
        public bool GetPress(EVRButtonId buttonId)
        {
            int rtn = DllImportAPI.vVRDevice_GetPress(mInner, buttonId);
            return (rtn > 0) ? (true) : (false);
        }

        /// <summary>
        /// _DispatchInputEvent queries down, up and hold separately, so one frame can send several
        /// messages for the same button if the runtime reports more than one as true.
        /// </summary>
        public bool GetPressDown(EVRButtonId buttonId)
        {
            int rtn = DllImportAPI.vVRDevice_GetPressDown(mInner, buttonId);
            return (rtn > 0) ? (true) : (false);
        }

        public bool GetPressUp(EVRButtonId buttonId)
        {
            int rtn = DllImportAPI.vVRDevice_GetPressUp(mInner, buttonId);
            return (rtn > 0) ? (true) : (false);
        }

        public bool GetTouch(EVRButtonId buttonId)
        {
            int rtn = DllImportAPI.vVRDevice_GetTouch(mInner, buttonId);
            return (rtn > 0) ? (true) : (false);
        }

        public bool GetTouchDown(EVRButtonId buttonId)
        {
            int rtn = DllImportAPI.vVRDevice_GetTouchDown(mInner, buttonId);
            return (rtn > 0) ? (true) : (false);
        }

        public bool GetTouchUp(EVRButtonId buttonId)
        {
            int rtn = DllImportAPI.vVRDevice_GetTouchUp(mInner, buttonId);
            return (rtn > 0) ? (true) : (false);
        }

        /// <summary>
        /// The native call receives a pointer to a zeroed Vector2 that is then returned by value,
        /// so if nothing is written the result is (0, 0); the default Axis0 is the first entry of
        /// axisIds.
        /// </summary>
        public SlimDX.Vector2 GetAxis(EVRButtonId buttonId = EVRButtonId.k_EButton_Axis0)
        {
            Vector2 rtn = new Vector2();
            unsafe
            {
                DllImportAPI.vVRDevice_GetAxis(mInner, buttonId, &rtn);
            }
            return rtn;
        }

        /// <summary>
        /// duration and buttonId go to the native call unchanged, with no range check.
        /// </summary>
        public void TriggerHapticPulse(UInt32 duration, EVRButtonId buttonId)
        {
            DllImportAPI.vVRDevice_TriggerHapticPulse(mInner, duration, buttonId);
        }
        #endregion

        /// <summary>
        /// While the runtime reports a null or empty render model name, the whole call returns at
        /// once, so no mesh build, placement or input messages happen, even for a connected device.
        /// </summary>
        public void Update()
        {
            if (string.IsNullOrEmpty(renderModelName) == true)
                return;

            #region Mesh Init
            // With modelSourceCount at 0 nothing is built and the check repeats on later calls
            // until sources appear.
            if (modelSourceCount > 0 && mDeviceMesh == null && mMeshActor == null)
            {
                //Mesh
                Mesh.MeshInit meshInit = new Mesh.MeshInit();
                mDeviceMesh = new Mesh.Mesh();

                //Actor
                World.MeshActorInit actorInit = new World.MeshActorInit();
                actorInit.ActorFlag = CSUtility.Component.ActorInitBase.EActorFlag.WithOutSceneManager;
                actorInit.SceneFlag = CSUtility.Component.enActorSceneFlag.Dynamic_Loc;
                actorInit.Layer = RLayer.RL_DSBase;
                actorInit.AcceptShadow = true;
                actorInit.CastShadow = true;

                mMeshActor = new World.MeshActor();
                mMeshActor.Initialize(actorInit);
                mMeshActor.SetPlacement(new CSUtility.Component.StandardPlacement(mMeshActor));
                mMeshActor.Visual = mDeviceMesh;
                mMeshActor.ProcessTriggerEnable = true;
                mMeshActor.ActorName = "RemoteControl";
                #region Model Source
                // The bound calls modelSourceCount again on every iteration; with 3 sources, parts
                // ModelSource0 to ModelSource2 pair with list entries 0 to 2.
                for (UInt32 i = 0; i < modelSourceCount; i++)
                {
                    IntPtr ptr = GetModelSourcePtr(i);
                    IntPtr texturePtr = GetModelSourceTexturePtr(i);
                    Mesh.MeshInitPart initPart = new Mesh.MeshInitPart();
                    initPart.MeshName = "ModelSource" + i.ToString();
                    initPart.ModelSourcePtr = ptr;
                    initPart.Techs.Add(CSUtility.Support.IFileConfig.DefaultVRTechniqueId);

                    meshInit.MeshInitParts.Add(initPart);
                    #region 配置每个组件的按钮名和Mask

                    if (renderModelComponentList == null)
                    {
                        renderModelComponentList = new List<RenderModelComponent>();
                    }

                    RenderModelComponent renderModelComponent = new RenderModelComponent();

                    renderModelComponent.index = i;
                    renderModelComponent.componentName = GetComponentName(i);
                    renderModelComponent.componentRenderModelName = GetComponentRenderModelName(i);
                    renderModelComponent.buttonMask = GetComponentButtonMask(i);

                    //为每个组件赋予材质
                    renderModelComponent.material = Engine.Instance.Client.Graphics.MaterialMgr.LoadTechnique(CSUtility.Support.IFileConfig.DefaultVRTechniqueId);
                    // Wraps the native texture pointer of source i and binds it as diffuse on this
                    // component's material, so each part shows its own texture.
                    CCore.Graphics.Texture texture = new Graphics.Texture();
                    texture.__SetTexture(texturePtr);
                    renderModelComponent.material.SetTexture("diffuse", texture);
                    
                    renderModelComponentList.Add(renderModelComponent);
                    #endregion

                }
                // The mesh is built from all parts at once after the loop, and materials are set
                // only afterwards because MethPartsCount and GetMaxMaterial are read from the
                // built mesh.
                mDeviceMesh.Initialize(meshInit, null);

                // Every material slot of part i gets component i's material, which holds only
                // because parts and list entries were added in the same order.
                for (int i = 0; i < mDeviceMesh.MethPartsCount; i++)
                {
                    for (int j = 0; j < mDeviceMesh.GetMaxMaterial(i); j++)
                    {
                        mDeviceMesh.SetMaterial(i, j, renderModelComponentList[i].material);
                    }

                }
                #endregion
            }
            #endregion

            // Placement and world membership are updated only when a main world exists and the
            // actor has been built.
            if (Client.MainWorldInstance != null && mMeshActor != null)
            {
                // SetMatrix takes the matrix by ref, so the property value is copied to a local;
                // reading it each call keeps the mesh on the controller pose.
                Matrix trans = transform;
                mMeshActor.Placement.SetMatrix(ref trans);
                // Trigger enter and leave checks use the location just set from this call's
                // transform.
                if (mMeshActor?.ProcessTriggerEnable == true)
                {
                    //检测进入与离开 渲染设备trigger
                    Vector3 inputPos = mMeshActor.Placement.GetLocation();
                    mMeshActor?.ProcessEnterTrigger(ref inputPos);
                }

                // While connected the actor is added only when its World is null, so it is added
                // once; while disconnected RemoveActor is called on every Update, not only on the
                // change.
                if (connected == true)
                {
                    if (mMeshActor.World == null)
                    {
                        Client.MainWorldInstance.AddActor(mMeshActor);
                    }
                }
                else
                {
                    Client.MainWorldInstance.RemoveActor(mMeshActor);
                }
            }

            // Input dispatch runs even without a main world or built actor; it checks the
            // connection itself.
            _DispatchInputEvent();
        }

        /// <summary>
        /// 按键触发分发Message--MsgTranslator_VR_Button
        /// </summary>
        private void _DispatchInputEvent()
        {
            // Nothing is sent while disconnected. Each message is wrapped in a TransResult typed
            // by the translator and sent through MsgRecieverMgr.Dispatch, in the order touch down,
            // touch up, touch hold per axis, then press down, press up, hold per button.
            if (connected == true)
            {
                #region TouchPad
                foreach (EVRButtonId axisId in axisIds)
                {
                    
                    if (GetTouchDown(axisId))
                    {
                        var rtn = new CCore.MsgProc.Behavior.MsgTranslator_VR_Button()
                        {
                            ButtonId = axisId,
                            IsTouchDown = true,
                            vrDevice = this,
                        };

                        CCore.MsgProc.IMsgTranslator.TransResult trans = new CCore.MsgProc.IMsgTranslator.TransResult();
                        trans.BeType = rtn.GetBehaviorType();
                        trans.BeInit = rtn;

                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(trans.BeType, trans.BeInit);
                    }

                    if (GetTouchUp(axisId))
                    {
                        var rtn = new CCore.MsgProc.Behavior.MsgTranslator_VR_Button()
                        {
                            ButtonId = axisId,
                            IsTouchUp = true,
                            vrDevice = this,
                        };

                        CCore.MsgProc.IMsgTranslator.TransResult trans = new CCore.MsgProc.IMsgTranslator.TransResult();
                        trans.BeType = rtn.GetBehaviorType();
                        trans.BeInit = rtn;

                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(trans.BeType, trans.BeInit);
                    }
                    
                    // Only this hold message fills Axis; the down and up messages leave it at its
                    // default.
                    if (GetTouch(axisId))
                    {
                        var rtn = new CCore.MsgProc.Behavior.MsgTranslator_VR_Button()
                        {
                            ButtonId = axisId,
                            IsTouch = true,
                            vrDevice = this,
                            Axis = GetAxis(axisId)
                        };

                        CCore.MsgProc.IMsgTranslator.TransResult trans = new CCore.MsgProc.IMsgTranslator.TransResult();
                        trans.BeType = rtn.GetBehaviorType();
                        trans.BeInit = rtn;

                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(trans.BeType, trans.BeInit);
                    } 
                }
                #endregion

                #region Button
                // Each message sets exactly one flag, so a button reported as both pressed down
                // and held in one frame sends two separate messages.
                foreach (EVRButtonId buttonId in buttonIds)
                {
                    //按下按钮
                    if (GetPressDown(buttonId))
                    {
                        var rtn = new CCore.MsgProc.Behavior.MsgTranslator_VR_Button()
                        {
                            vrDevice = this,
                            ButtonId = buttonId,
                            IsPressDown = true,
                        };

                        CCore.MsgProc.IMsgTranslator.TransResult trans = new CCore.MsgProc.IMsgTranslator.TransResult();
                        trans.BeType = rtn.GetBehaviorType();
                        trans.BeInit = rtn;

                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(trans.BeType, trans.BeInit);
                    }
                    //松开按钮
                    if (GetPressUp(buttonId))
                    {
                        var rtn = new CCore.MsgProc.Behavior.MsgTranslator_VR_Button()
                        {
                            vrDevice = this,
                            ButtonId = buttonId,
                            IsPressUp = true,
                        };

                        CCore.MsgProc.IMsgTranslator.TransResult trans = new CCore.MsgProc.IMsgTranslator.TransResult();
                        trans.BeType = rtn.GetBehaviorType();
                        trans.BeInit = rtn;

                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(trans.BeType, trans.BeInit);
                    }
                    //按住不动
                    if (GetPress(buttonId))
                    {
                        var rtn = new CCore.MsgProc.Behavior.MsgTranslator_VR_Button()
                        {
                            vrDevice = this,
                            ButtonId = buttonId,
                            IsPress = true,
                        };
                        
                        CCore.MsgProc.IMsgTranslator.TransResult trans = new CCore.MsgProc.IMsgTranslator.TransResult();
                        trans.BeType = rtn.GetBehaviorType();
                        trans.BeInit = rtn;

                        Engine.Instance.Client.MsgRecieverMgr.Dispatch(trans.BeType, trans.BeInit);
                    }
                }
                #endregion
            }
        }

        #region Properties
        /// <summary>
        /// Read and converted from an ANSI pointer on every access; Update calls it each time to
        /// gate all work.
        /// </summary>
        public string renderModelName
        {
            get
            {
                return Marshal.PtrToStringAnsi(DllImportAPI.vVRDevice_GetRenderModelName(Inner));
            }
        }

        /// <summary>
        /// These status properties treat only a native return of exactly 1 as true; any other
        /// value, such as 2, reads as false.
        /// </summary>
        public bool connected
        {
            get
            {
                int rtn = DllImportAPI.vVRDevice_Connected(mInner);
                return (rtn == 1) ? (true) : (false);
            }
        }

        public bool hasTracking
        {
            get
            {
                int rtn = DllImportAPI.vVRDevice_HasTracking(mInner);
                return (rtn == 1) ? (true) : (false);
            }
        }

        public bool outOfRange
        {
            get
            {
                int rtn = DllImportAPI.vVRDevice_OutOfRange(mInner);
                return (rtn == 1) ? (true) : (false);
            }
        }

        public bool calibrating
        {
            get
            {
                int rtn = DllImportAPI.vVRDevice_Calibrating(mInner);
                return (rtn == 1) ? (true) : (false);
            }
        }

        public bool uninitialized
        {
            get
            {
                int rtn = DllImportAPI.vVRDevice_Uninitialized(mInner);
                return (rtn == 1) ? (true) : (false);
            }
        }

        /// <summary>
        /// Filled through a pointer into a zeroed Matrix and returned by value; each access makes a
        /// new native call.
        /// </summary>
        public SlimDX.Matrix transform
        {
            get
            {
                Matrix rtn = new Matrix();
                unsafe
                {
                    DllImportAPI.vVRDevice_GetAbsTransform(mInner, &rtn);
                }
                return rtn;
            }
        }

        /// <summary>
        /// velocity and angularVelocity use the same pointer-fill pattern, so a call that writes
        /// nothing returns the zero vector.
        /// </summary>
        public SlimDX.Vector3 velocity
        {
            get
            {
                Vector3 rtn = new Vector3();
                unsafe
                {
                    DllImportAPI.vVRDevice_GetVelocity(mInner, &rtn);
                }
                return rtn;
            }
        }

        public SlimDX.Vector3 angularVelocity
        {
            get
            {
                Vector3 rtn = new Vector3();
                unsafe
                {
                    DllImportAPI.vVRDevice_GetAngularVelocity(mInner, &rtn);
                }
                return rtn;
            }
        }

        public UInt32 index
        {
            get
            {
                return DllImportAPI.vVRDevice_GetIndex(mInner);
            }
        }

        /// <summary>
        /// Each access is a native call; Update reads it once for the build check and again for
        /// each loop step.
        /// </summary>
        public UInt32 modelSourceCount
        {
            get
            {
                UInt32 rtnCount = DllImportAPI.vVRDevice_GetPRIDARELRenderModelSourceCount(mInner);
                return rtnCount;
            }
        }

        /// <summary>
        /// Update passes indexes from 0 to modelSourceCount - 1; the index is not checked here.
        /// </summary>
        public IntPtr GetModelSourcePtr(uint index)
        {
            IntPtr rtn = DllImportAPI.vVRDevice_GetPRIDARELRenderModelSource(mInner, index);
            return rtn;
        }

        public IntPtr GetModelSourceTexturePtr(uint index)
        {
            IntPtr rtn = DllImportAPI.vVRDevice_GetPRIDARELRenderModelTexture(mInner, index);
            return rtn;
        }

        /// <summary>
        /// Marshal.PtrToStringAnsi gives null for a zero pointer, so the name can be null.
        /// </summary>
        public string GetComponentName(uint index)
        {
            string strName = Marshal.PtrToStringAnsi(DllImportAPI.vVRDevice_GetPRIDARELRenderModelComponentName(mInner, index));
            return strName;
        }

        public string GetComponentRenderModelName(uint index)
        {
            string strcomponentRenderModelName = Marshal.PtrToStringAnsi(DllImportAPI.vVRDevice_GetPRIDARELRenderModelComponentRenderModelName(mInner, index));
            return strcomponentRenderModelName;
        }

        /// <summary>
        /// Returns null before any mesh has been built, otherwise a possibly empty list. The mask
        /// is 1 shifted left by the button id; for example, k_EButton_Grip, which is 2 in OpenVR,
        /// gives 1 &lt;&lt; 2 = 4. A component matches only if its mask equals this exactly, so a
        /// component whose mask covers two buttons matches neither.
        /// </summary>
        private List<RenderModelComponent> GetRenderModelComponent(EVRButtonId buttonId)
        {
            if (renderModelComponentList == null)
                return null;

            List<RenderModelComponent> renderModelComponents = new List<RenderModelComponent>();

            UInt64 buttonMask = 1;
            buttonMask <<= (int)buttonId;
            //遍历渲染组件列表，查找对应属于buttonId的渲染组件
            for (int i = 0; i < renderModelComponentList.Count; i++)
            {
                if (renderModelComponentList[i].buttonMask == buttonMask)
                {
                    renderModelComponents.Add(renderModelComponentList[i]);
                }
            }
            return renderModelComponents;
        }

        /// <summary>
        /// Raw 64-bit mask from the runtime, stored per component in Update and compared in
        /// GetRenderModelComponent.
        /// </summary>
        public UInt64 GetComponentButtonMask(uint index)
        {
            UInt64 buttonMask = DllImportAPI.vVRDevice_GetPRIDARELRenderModelButtonMask(mInner, index);
            return buttonMask;
        }

        /// <summary>
        /// Replaces material slot 0 of every part tied to buttonId, while Update fills all slots of
        /// a part; a null mtl puts back each part's default material. Does nothing before the mesh
        /// is built.
        /// </summary>
        public void SetButtonMaterial(EVRButtonId buttonId, CCore.Material.Material mtl)
        {
            if (mDeviceMesh == null)
            {
                return;
            }

            List<RenderModelComponent> result = GetRenderModelComponent(buttonId);
            if (result == null)
            {
                return;
            }

            for(int i=0;i<result.Count;i++)
            {
                RenderModelComponent component = result[i];
                if(mtl == null)
                    mDeviceMesh.SetMaterial((int)component.index, 0, component.material);
                else
                    mDeviceMesh.SetMaterial((int)component.index, 0, mtl);

            }
        }

        public World.MeshActor MeshActor
        {
            get
            {
                return mMeshActor;
            }
        }

        /// <summary>
        /// Reads as false and ignores writes until the actor exists, so a value set before the
        /// first build is lost.
        /// </summary>
        public bool Visible
        {
            get
            {
                if (mMeshActor == null)
                    return false;

                return mMeshActor.Visible;
            }
            set
            {
                if (mMeshActor == null)
                    return;

                mMeshActor.Visible = value;
            }
        }

        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }

        public bool IsAttached2MixedCamera
        {
            get
            {
                return mIsAttached2MixedCamera;
            }
            set
            {
                mIsAttached2MixedCamera = value;
            }
        }

        public int pressdownTime = 0;
        public bool pressProcessed = false;
        #endregion
    }
}
