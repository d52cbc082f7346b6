/*
 * Keeps four callbacks for one stage, for entering it, leaving it, and the start and end of its
 * loading. Each Set method looks up a callee in EventCallBackManager by its delegate type and a
 * Guid picked in the editor, and stores it in the matching property. Each invoke method does
 * nothing while its callback is null. Otherwise it hands TryInvokeDelegate a lambda that casts the
 * callee to the expected delegate and calls it with the stage, the event context and, for entering
 * and leaving, the game. IStage exposes an instance of this class through its CallBack property.
 */
using System;
using CSUtility;
using CSUtility.Support;
using CSUtility.Helper;
using CSUtility.Event;
using CSUtility.Event.Attribute;
using CSUtility.Editor;

namespace CCore.Game
{
    public class StageCallBack
    {
        [DelegateMethodEditor_AllowedDelegate("Game")]
        public delegate void FStageEnterCB(Game game, IStage stage, CSUtility.Support.Fiber.EventContext context);
        
        [DelegateMethodEditor_AllowedDelegate("Game")]
        public delegate void FStageLeaveCB(Game game, IStage stage, CSUtility.Support.Fiber.EventContext context);
        
        [DelegateMethodEditor_AllowedDelegate("Game")]
        public delegate void FBeginLoadingCB(IStage stage, CSUtility.Support.Fiber.EventContext context);
        
        [DelegateMethodEditor_AllowedDelegate("Game")]
        public delegate void FEndLoadingCB(IStage stage, CSUtility.Support.Fiber.EventContext context);

        /// <summary>
        /// Null until SetEnterCB assigns it, and still null if the lookup finds no callee for the
        /// id; Enter then does nothing.
        /// </summary>
        EventCallBack mStageEnterCB;
        public EventCallBack StageEnterCB
        {
            get { return mStageEnterCB; }
            set { mStageEnterCB = value; }
        }

        EventCallBack mStageLeaveCB;
        public EventCallBack StageLeaveCB
        {
            get { return mStageLeaveCB; }
            set { mStageLeaveCB = value; }
        }

        EventCallBack mBeginLoadingCB;
        public EventCallBack BeginLoadingCB
        {
            get { return mBeginLoadingCB; }
            set { mBeginLoadingCB = value; }
        }

        EventCallBack mEndLoadingCB;
        public EventCallBack EndLoadingCB
        {
            get { return mEndLoadingCB; }
            set { mEndLoadingCB = value; }
        }

        /// <summary>
        /// 设置进入舞台事件
        /// </summary>
        /// <param name="id"></param>
        [AllowMember("IStage.SetEnterCB", enCSType.Client, "设置当前舞台进入事件")]
        public void SetEnterCB([Editor_PropertyGridDataTemplate("EventSet", typeof(FStageEnterCB))] Guid id)
        {
            // Replaces any earlier enter callback, so the last id set wins. Passing another id
            // later swaps it, and the lookup also needs the FStageEnterCB type to match.
            StageEnterCB = EventCallBackManager.Instance.GetCallee(typeof(FStageEnterCB), id);
        }

        /// <summary>
        /// 设置离开舞台事件
        /// </summary>
        /// <param name="id"></param>
        [AllowMember("IStage.SetLeaveCB", enCSType.Client, "设置当前舞台离开事件")]
        public void SetLeaveCB([Editor_PropertyGridDataTemplate("EventSet", typeof(FStageLeaveCB))] Guid id)
        {
            StageLeaveCB = EventCallBackManager.Instance.GetCallee(typeof(FStageLeaveCB), id);
        }

        /// <summary>
        /// 设置加载开始的事件
        /// </summary>
        /// <param name="id"></param>
        [AllowMember("IStage.SetBeginLoadingCB", enCSType.Client, "设置当前舞台初始化加载开始事件")]
        public void SetBeginLoadingCB([Editor_PropertyGridDataTemplate("EventSet", typeof(FBeginLoadingCB))] Guid id)
        {
            BeginLoadingCB = EventCallBackManager.Instance.GetCallee(typeof(FBeginLoadingCB), id);
        }

        /// <summary>
        /// 设置加载结束的事件
        /// </summary>
        /// <param name="id"></param>
        [AllowMember("IStage.SetEndLoadingCB", enCSType.Client, "设置当前舞台初始化加载结束事件")]
        public void SetEndLoadingCB([Editor_PropertyGridDataTemplate("EventSet", typeof(FEndLoadingCB))] Guid id)
        {
            EndLoadingCB = EventCallBackManager.Instance.GetCallee(typeof(FEndLoadingCB), id);
        }

        /// <summary>
        /// Runs the enter callback synchronously through the callback's own invoke, with the same
        /// two flags Game uses for its start and stop events.
        /// </summary>
        public void Enter(Game game, IStage stage)
        {
            if (StageEnterCB != null)
            {
                StageEnterCB.TryInvokeDelegate((cal, context) =>
                {
                    // A callee that is not an FStageEnterCB fails the cast and is skipped without
                    // an error, so a wrong event set silently does nothing.
                    var a = cal as FStageEnterCB;
                    if (a != null)
                        a(game, stage, context);
                }, true, false);
            }
        }

        /// <summary>
        /// Mirrors Enter for the leave callback; the game and stage passed in reach the delegate
        /// unchanged.
        /// </summary>
        public void Leave(Game game, IStage stage)
        {
            if (StageLeaveCB != null)
            {
                StageLeaveCB.TryInvokeDelegate((cal, context) =>
                {
                    var a = cal as FStageLeaveCB;
                    if (a != null)
                        a(game, stage, context);
                }, true, false);
            }
        }

        /// <summary>
        /// The loading callbacks take only the stage and the context, so no game reference reaches
        /// them.
        /// </summary>
        public void BeginLoading(IStage stage)
        {
            if (BeginLoadingCB != null)
            {
                BeginLoadingCB.TryInvokeDelegate((cal, context) =>
                {
                    var a = cal as FBeginLoadingCB;
                    if (a != null)
                        a(stage, context);
                }, true, false);
            }
        }
        /// <summary>
        /// Like BeginLoading, this does nothing when no end-loading callback has been set.
        /// </summary>
        public void EndLoading(IStage stage)
        {
            if (EndLoadingCB != null)
            {
                EndLoadingCB.TryInvokeDelegate((cal, context) =>
                {
                    var a = cal as FEndLoadingCB;
                    if (a != null)
                        a(stage, context);
                }, true, false);
            }
        }
    }
}
