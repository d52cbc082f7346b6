/*
 * The engine singleton: starts the native engine once, owns the client object, and runs one frame
 * per EngineTickLoop call, measuring the time since the previous frame and the time the frame took.
 * Per-frame actor counts are filled by the world's tick.
 */
using System;
using System.Diagnostics;

namespace CCore
{
    public class Engine
    {
        static Engine smInstance = new Engine();
        public static Engine Instance
        {
            get { return smInstance; }
        }

        Client mClient = new Client();
        public Client Client
        {
            get { return mClient; }
        }

        Stopwatch mWatch = Stopwatch.StartNew();
        long mPrevFrameTime = 0;
        long mElapsedMillisecond = 0;
        long mFrameMillisecond = 0;

        public Platform.enPlatform CurPlatform { get; private set; }
        public bool IsEditorMode { get; set; }
        public bool DirectMoveWhenNotFindPath { get; set; } = true;
        public bool Inited { get; private set; }
        public long CurRenderFrame { get; private set; }

        public int TickActorNumber;
        public int TickActor_Common_Number;
        public int TickActor_Player_Number;
        public int TickActor_Npc_Number;
        public int TickActor_NpcInitializer_Number;
        public int TickActor_Effect_Number;
        public int TickActor_EffectNpc_Number;
        public int TickActor_Trigger_Number;
        public int TickActor_Light_Number;
        public int TickActor_Decal_Number;
        public int RenderActorNumber;
        public int RenderActor_Common_Number;
        public int RenderActor_Player_Number;
        public int RenderActor_Npc_Number;
        public int RenderActor_NpcInitializer_Number;
        public int RenderActor_Effect_Number;
        public int RenderActor_EffectNpc_Number;
        public int RenderActor_Trigger_Number;
        public int RenderActor_Light_Number;
        public int RenderActor_Decal_Number;

        /// <summary>
        /// Starts the native engine and the client's graphics; a second call does nothing.
        /// </summary>
        public bool InitEngine(Platform.enPlatform platform, bool editorMode, bool multiThread, bool openLog)
        {
            if (Inited)
                return true;
            CurPlatform = platform;
            IsEditorMode = editorMode;
            DllImportAPI.Engine_Init((int)platform, openLog);
            mClient.Graphics = new Graphics.Graphics();
            mPrevFrameTime = _GetTickCount();
            Inited = true;
            return true;
        }

        public long _GetTickCount()
        {
            return mWatch.ElapsedMilliseconds;
        }

        /// <summary>
        /// Milliseconds between the start of the previous frame and the start of this one.
        /// </summary>
        public long GetElapsedMillisecond()
        {
            return mElapsedMillisecond;
        }

        /// <summary>
        /// Milliseconds the last frame's work took.
        /// </summary>
        public long GetFrameMillisecond()
        {
            return mFrameMillisecond;
        }

        /// <summary>
        /// Runs one frame: the caller calls it every interval ms; frames that come early are
        /// skipped so the game never ticks faster than the interval.
        /// </summary>
        public void EngineTickLoop(int interval, Action frame)
        {
            var now = _GetTickCount();
            if (CurRenderFrame > 0 && now - mPrevFrameTime < interval)
                return;
            mElapsedMillisecond = CurRenderFrame > 0 ? now - mPrevFrameTime : 0;
            mPrevFrameTime = now;
            TickActorNumber = 0;
            RenderActorNumber = 0;
            frame?.Invoke();
            mFrameMillisecond = _GetTickCount() - now;
            CurRenderFrame++;
        }
    }
}
