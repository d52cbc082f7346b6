/*
 * Hero selection of a matched hall. Its enter callback (078) puts the "HeroSelect" form under the
 * UI root and calls InitRoleSelectStage with the number of hero buttons ("Hero0".."HeroN-1", each
 * Tag a hero template id). Clicking a hero pre-selects it on the server, "Confirm" locks it in;
 * UpdateRoleSelect shows each hall slot's player ("Name1".."Name10") and state.
 */
using CCore.Game;
using CSUtility.Data;
using CSUtility.Event.Attribute;
using UISystem;

namespace Client.Stage
{
    [AllowClass("Stage.RoleSelect", CSUtility.Helper.enCSType.Client, "RoleSelect", AllowClass.enClassType.Singleton)]
    public class RoleSelect : IStage
    {
        public static RoleSelect Instance
        {
            get { return CCore.Support.ReflectionManager.Instance.GetClassObject<RoleSelect>(""); }
        }

        [AllowMember("Stage.RoleSelect.StageCallBack", CSUtility.Helper.enCSType.Client, "StageCallBack")]
        public StageCallBack CallBack { get; } = new StageCallBack();

        public bool CanLeave
        {
            get { return true; }
        }

        WinForm mForm;
        /// <summary>
        /// The hero chosen last; GameRPC.GameBegin enters the map with it.
        /// </summary>
        public ushort SelectedHeroId { get; set; } = ushort.MaxValue;

        public void Enter(CCore.Game.Game game)
        {
            SelectedHeroId = AppConfig.Instance.DefaultRoleTemplateId;
            CallBack.Enter(game, this);
        }

        public void Leave(CCore.Game.Game game)
        {
            CallBack.Leave(game, this);
            mForm = null;
        }

        public void Tick(CCore.Game.Game game)
        {
        }

        public CCore.MsgProc.FBehaviorProcess FindBehavior(CCore.MsgProc.BehaviorParameter bhInit)
        {
            return null;
        }

        [AllowMember("Stage.RoleSelect.InitRoleSelectStage", CSUtility.Helper.enCSType.Client, "初始化RoleSelect")]
        public void InitRoleSelectStage(WinForm form, int count)
        {
            mForm = form;
            if (form == null)
                return;
            for (int i = 0; i < count; i++)
            {
                var hero = form.FindControl("Hero" + i) as Button;
                if (hero == null)
                    continue;
                hero.WinButtonClick -= OnHeroClick;
                hero.WinButtonClick += OnHeroClick;
            }
            var confirm = form.FindControl("Confirm") as Button;
            if (confirm != null)
            {
                confirm.WinButtonClick -= OnConfirmClick;
                confirm.WinButtonClick += OnConfirmClick;
            }
            UpdateRoleSelect();
        }

        void OnHeroClick(WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            if (sender == null || sender.Tag == null)
                return;
            SelectedHeroId = System.Convert.ToUInt16(sender.Tag);
            HallStage.Instance.ChangeMatchingHallState(MatchingType.PreSelect, SelectedHeroId);
        }

        void OnConfirmClick(WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            HallStage.Instance.ChangeMatchingHallState(MatchingType.SelectRoleed, SelectedHeroId);
        }

        /// <summary>
        /// Shows every hall slot's player name and whether the hero is locked in.
        /// </summary>
        public void UpdateRoleSelect()
        {
            var match = HallStage.Instance.MatchInfo;
            if (mForm == null || match == null)
                return;
            for (int i = 0; i < match.Length; i++)
            {
                var text = mForm.FindControl("Name" + (i + 1)) as TextBlock;
                if (text == null)
                    continue;
                var info = match[i] == null ? null : match[i].InfoData;
                if (info == null)
                {
                    text.Text = "";
                    continue;
                }
                text.Text = info.Accountinfo != null ? info.Accountinfo.NickName : info.Name;
            }
        }
    }
}
