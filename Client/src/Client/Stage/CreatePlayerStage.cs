/*
 * Attaches the character-creation form under the game's root UI element on entry and detaches it
 * on leave; leaving is always allowed and ticking does nothing.
 */
using CCore.Game;
using CCore.MsgProc;
using CCore.Support;
using UISystem;
using CSUtility.Support;

namespace Client.Stage
{
    class CreatePlayerStage : IStage
    {
        public static CreatePlayerStage Instance
        {
            get { return ReflectionManager.Instance.GetClassObject<CreatePlayerStage>(""); }
        }

        public bool CanLeave
        {
            get { return true; }
        }

        public void Enter(CCore.Game.Game game)
        {
            WinForm formCreate = ReflectionManager.Instance.GetUIForm("CreatePlayer", "") as WinForm;
            // A missing form, or one that is not a WinForm, makes entering a no-op.
            if (formCreate == null)
                return;

            formCreate.Parent = Game.Instance.RootUIMsg.Root;
        }

        public void Leave(CCore.Game.Game game)
        {
            WinForm formCreate = ReflectionManager.Instance.GetUIForm("CreatePlayer", "") as WinForm;
            if (formCreate == null)
                return;

            // Setting the parent to null takes the form out of the UI tree, so it stops showing.
            formCreate.Parent = null;
        }

        public void Tick(CCore.Game.Game game)
        {
        }

        public FBehaviorProcess FindBehavior(BehaviorParameter bhInit)
        {
            return null;
        }

        public StageCallBack CallBack
        {
            get { return mStageCallBack; }
        }
        StageCallBack mStageCallBack = new StageCallBack();
    }
}
