/*
 * Runs the client's matchmaking hall. It shows the mode-selection form and sends match requests
 * and state changes to the gate server over RPC. It then shows the match-success screen with a
 * ready countdown before switching to the role-select stage. Enter builds a fresh ten-slot
 * MatchInfo table and opens the mode form. A mode button calls MatchingHall, whose successful
 * reply sets IsInMatching and locks the buttons. FreshMachingInfo reads HallData.ActiveState to
 * move the UI between the mode form, the success screen and RoleSelect, while Tick updates the
 * elapsed-match timer and the ready countdown; MatchInfo, IsInMatching, Matchingsuc and LeaveHall
 * are shared across these paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using CSUtility;
using CSUtility.Support;
using CSUtility.Helper;
using CSUtility.Event.Attribute;
using Client;
using Logic.Player;
using VMessageBox;
using RPC;
using CCore.MsgProc;
using CCore;
using CCore.Game;
using CCore.World;
using CCore.Support;
using Server;
using UISystem;

namespace Client.Stage
{
	/// <summary>
	/// Registered as a client singleton and implementing the stage members Enter, Leave, Tick,
	/// FindBehavior and CanLeave; other code reaches it through the Instance property.
	/// </summary>
	[CSUtility.Event.Attribute.AllowClass("Stage.HallStage", CSUtility.Helper.enCSType.Client, "HallStage", AllowClass.enClassType.Singleton)]
    public class HallStage : UISystem.UIBindAutoUpdate, CCore.Game.IStage
    {
        #region CallBack
        //回调函数
        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.StageCallBack", CSUtility.Helper.enCSType.Client, "StageCallBack")]
        public CCore.Game.StageCallBack CallBack { get; }= new CCore.Game.StageCallBack();
        #endregion

        #region 成员
        public static HallStage Instance
        {
            get
            {
                // Looks the registered object up through ReflectionManager on every access instead
                // of caching it in a field.
                return CCore.Support.ReflectionManager.Instance.GetClassObject<HallStage>("");
            }
        }
        /// <summary>
        /// Starts as an empty HallsData so FreshMachingInfo can read ActiveState before anything is
        /// assigned; the setter replaces the whole object, so the new state is seen only after a
        /// caller assigns it.
        /// </summary>
        CSUtility.Data.HallsData mHallData = new CSUtility.Data.HallsData();
        public CSUtility.Data.HallsData HallData
        {
            get { return mHallData; }
            set { mHallData = value; }
        }

        RoleCommonTemplate mRoleComTemp = null;

        public RoleCommonTemplate RoleComTemp
        {
            get 
            {
                // Template 0 is fetched once and cached; if GetItemTemp returns null, the lookup
                // runs again on the next access. Its MatchingWaitReadyTime sets the ready
                // countdown, and its char ids pick the timeout messages.
                if (mRoleComTemp == null)
                {
                    mRoleComTemp = RoleCommonTemplate.GetItemTemp(0);
                }
                return mRoleComTemp;
            }
        }

        public bool CanLeave
        {
            get 
            {
                // Always true, so the game may switch away from this stage at any time, including
                // while a match request is running.
                return true;
            }
        }

        public UISystem.WinForm mHallUiForm;

        /// <summary>
        /// Holds the clicked button's Tag (5, 3, 1 or 0). The same number is used as the map info
        /// id looked up in template 0 and as the addtype sent with the match request.
        /// </summary>
        int mMapInfoId;
        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.匹配map的id", CSUtility.Helper.enCSType.Client, "匹配map的id")]
        public int MapInfoId
        {
            get { return mMapInfoId; }
            set { mMapInfoId = value; }
        }

        //大厅类型//客户端用,就客户端显示图片用
        public CSUtility.Data.EHallType HallType{get;set;}
        //记录当前大厅类型
        public CSUtility.Data.EHallType CurHallType{get;set;} = CSUtility.Data.EHallType.Single;
        //记录当前大厅类型Int 号码
        public int CurHallTypeInt{get;set;} = -1;
        /// <summary>
        /// Null until a mode button is clicked or BeginMatchingHall builds a default; both
        /// GetTeamMatchInfo overloads return an empty list while it is null.
        /// </summary>
        Logic.Player.MapInfo MapInfo = null;
        System.Guid mMapsourceid;
        //定义本次匹配的Map,Map决定React模式
        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.MapSourceid", CSUtility.Helper.enCSType.Client, "MapSourceid")]
        public System.Guid Mapsourceid
        {
            // Mirrors the value into MainStage so both stages hold the same map id; the getter
            // reads only the local field.
            set
            {
                mMapsourceid = value;
                MainStage.Instance.Mapsourceid = Mapsourceid;
            }
            get
            {
                return mMapsourceid;
            }
        }
        //匹配出来的大厅地址
        public System.Guid MatchedHallId{get;set;} = System.Guid.Empty;

        /// <summary>
        /// Only cleared in this class, by a successful RemoveMatchingHall reply.
        /// </summary>
        public bool Ready2Select { get; set; }

        /// <summary>
        /// Slot count for MatchInfo and for the pos1..pos10 icons on the success screen; every loop
        /// over MatchInfo indexes 0 to TotalNum-1, so the array must have at least this length.
        /// </summary>
        public const int TotalNum = 10;

        public int MatchingNum
        {
            get
            {
                // Counts slots whose StateType is 1 or more, skipping empty slots and slots
                // without InfoData. For example, three filled slots with states 0, 1 and 5 give 2.
                // The loop needs MatchInfo to have been created by Enter.
                int num = 0;
                foreach (var roleinfo in MatchInfo)
                {
                    if (roleinfo != null && roleinfo.InfoData != null && roleinfo.InfoData.StateType >= 1)
                    {
                        num++;
                    }
                }
                return num;
            }
        }
        #endregion

        #region 操作
        // 匹配信息
        UISystem.WinForm mMatchingMsg = null;
        public UISystem.WinForm MatchingMsg
        {
            get
            {
                if (mMatchingMsg == null)
                {
                    // Each form is looked up by name once and cached; a lookup that returned null
                    // is tried again on the next access.
                    mMatchingMsg = CCore.Support.ReflectionManager.Instance.GetUIForm("MatchingMsg") as UISystem.WinForm;
                }
                return mMatchingMsg;
            }
        }
        // 模式选择界面
        UISystem.WinForm mModeSelect = null;
        public UISystem.WinForm ModeSelect
        {
            get
            {
                if (mModeSelect == null)
                {
                    mModeSelect = CCore.Support.ReflectionManager.Instance.GetUIForm("ModeSelect") as UISystem.WinForm;
                }
                return mModeSelect;
            }
        }
        // 组队（邀请）界面
        UISystem.WinForm mTeamPlay = null;
        public UISystem.WinForm TeamPlay
        {
            get
            {
                if (mTeamPlay == null)
                {
                    mTeamPlay = CCore.Support.ReflectionManager.Instance.GetUIForm("TeamPlay") as UISystem.WinForm;
                }
                return mTeamPlay;
            }
        }
        //匹配成功
        UISystem.WinForm mMatchingSuccess = null;
        public UISystem.WinForm MatchingSuccess
        {
            get
            {
                if (mMatchingSuccess == null)
                {
                    mMatchingSuccess = CCore.Support.ReflectionManager.Instance.GetUIForm("MatchingSuccess") as UISystem.WinForm;
                }
                return mMatchingSuccess;
            }
        }
        // 记录大厅信息
        MatchingRoleInfo[] mMatchInfo = null;
        //匹配模式
        UISystem.WinForm mConfrontation = null;
        /// <summary>
        /// Ten-slot table of matched players, replaced with a new empty array by Enter, by a
        /// successful match reply and by LeaveMatch, apart from the public setter. InfoData holds
        /// each slot's state, faction and account.
        /// </summary>
        public MatchingRoleInfo[] MatchInfo
        {
            get { return mMatchInfo; }
            set { mMatchInfo = value; }
        }
        //通过阵营刷新匹配信息
        public List<MatchingRoleInfo> GetTeamMatchInfo(int facion)
        {
            // Returns the occupied slots whose RoleFacion equals facion, in slot order, or an
            // empty list while MapInfo is null.
            List<MatchingRoleInfo> rolist = new List<MatchingRoleInfo>();
            if (MapInfo == null)
            {
                return rolist;
            }
            for (int i = 0; i < TotalNum; i++)
            {
                var roleinfo = MatchInfo[i];
                if (roleinfo != null && roleinfo.InfoData != null && roleinfo.InfoData.RoleFacion == facion)
                {
                    rolist.Add(roleinfo);
                }
            }
            return rolist;
        }

        //通过玩家ID刷新匹配信息
        public List<MatchingRoleInfo> GetTeamMatchInfo(Guid accountId)
        {
            List<MatchingRoleInfo> rolist = new List<MatchingRoleInfo>();
            if (MapInfo == null)
            {
                return rolist;
            }
            // -99 marks an account that was not found. If no slot matches accountId, the second
            // loop collects only slots whose faction is -99. If several slots share the account,
            // the last one's faction is used.
            int acc = -99;
            for (int i = 0; i < TotalNum; i++)
            {
                var roleinfo = MatchInfo[i];
                if (roleinfo != null && roleinfo.InfoData != null && roleinfo.InfoData.Accounid == accountId)
                {
                    acc = roleinfo.InfoData.RoleFacion;
                }
            }
            // The second pass collects every occupied slot in that faction, including the player's
            // own slot.
            for (int i = 0; i < TotalNum; i++)
            {
                var roleinfo = MatchInfo[i];
                if (roleinfo != null && roleinfo.InfoData != null && roleinfo.InfoData.RoleFacion == acc)
                {
                    rolist.Add(roleinfo);
                }
            }

            return rolist;
        }

        public void Enter(CCore.Game.Game game)
        {
            // Clearing LeaveHall lets a later SelectHero state switch stages. The slot table
            // starts empty before the mode form is shown.
            CallBack.Enter(game,this);
            LeaveHall = false;
            mMatchInfo = new MatchingRoleInfo[TotalNum];
            EnterConfrontation();

        }

        //匹配
        public UISystem.WinForm Confrontation
        {
            get
            {
                if (mConfrontation == null)
                {
                    // The mode-selection form is the one registered as "1v1"; it holds the 5v5,
                    // 3v3, 1v1 and single buttons.
                    mConfrontation = CCore.Support.ReflectionManager.Instance.GetUIForm("1v1") as UISystem.WinForm;
                }
                return mConfrontation;
            }
        }

        /// <summary>
        /// Controls found by name in EnterConfrontation; any of them is null when the form lacks a
        /// control of that name and type.
        /// </summary>
        UISystem.Container.Grid.Grid UIMatchTimeGrid = null;
        //Ui控件
        UISystem.TextBlock UIMatchTime;

        UISystem.TextBlock UIMatchbut;

        UISystem.Button UIMatch5v5;

        UISystem.Button UIMatch3v3;
        UISystem.Button UIMatch1v1;
        UISystem.Button UIMatchSingle;
        UISystem.Image mAccountDefaultIcon = null;
        /// <summary>
        /// Taken from the HeadImage control of the HeroHead form and cached. Only its UVAnimId is
        /// read, as the starting animation for the player's head and for the success-screen icons.
        /// </summary>
        public UISystem.Image AccountDefaultIcon
        {
            get
            {
                if (mAccountDefaultIcon == null)
                {
                    var formRoot = CCore.Support.ReflectionManager.Instance.GetUIForm("HeroHead") as UISystem.WinForm;
                    mAccountDefaultIcon = formRoot.FindControl("HeadImage") as UISystem.Image;
                }
                return mAccountDefaultIcon;
            }
        }

        public void EnterConfrontation()
        {
            // Attaching the form to the root UI shows it; LeaveConfrontation hides it by clearing
            // Parent.
            Confrontation.Parent = Game.Instance.RootUIMsg.Root;
            UIMatch5v5 = Confrontation.FindControl("5v5") as UISystem.Button;
            if(UIMatch5v5!=null)
            {
                // The Tag carries the mode number that ConfrontationWinButtonClick reads back: 5,
                // 3, 1, and 0 for single. Removing the handler before adding it keeps a single
                // subscription, because this method runs again each time a match is left.
                UIMatch5v5.Tag = 5;
                UIMatch5v5.WinButtonClick -= ConfrontationWinButtonClick;
                UIMatch5v5.WinButtonClick += ConfrontationWinButtonClick;                
            }
            UIMatch3v3 = Confrontation.FindControl("3v3") as UISystem.Button;
            if (UIMatch3v3 != null)
            {
                UIMatch3v3.Tag = 3;
                UIMatch3v3.WinButtonClick -= ConfrontationWinButtonClick;
                UIMatch3v3.WinButtonClick += ConfrontationWinButtonClick;
            }
            UIMatch1v1 = Confrontation.FindControl("1v1") as UISystem.Button;
            if (UIMatch1v1 != null)
            {
                UIMatch1v1.Tag = 1;
                UIMatch1v1.WinButtonClick -= ConfrontationWinButtonClick;
                UIMatch1v1.WinButtonClick += ConfrontationWinButtonClick;
            }
            UIMatchSingle = Confrontation.FindControl("single") as UISystem.Button;
            if (UIMatchSingle != null)
            {
                UIMatchSingle.Tag = 0;
                UIMatchSingle.WinButtonClick -= ConfrontationWinButtonClick;
                UIMatchSingle.WinButtonClick += ConfrontationWinButtonClick;
            } 
						

            var UIMatchRet = Confrontation.FindControl("return") as UISystem.Button;
            var imagehead = Confrontation.FindControl("ImagePlayerHead") as UISystem.Image;
            if (imagehead != null)
            {
                // The default head animation is applied first, so the head shows it when neither
                // branch below replaces it.
                imagehead.State.UVAnimId = AccountDefaultIcon.State.UVAnimId;

                // When the account has no head URL, the avatar comes from the UV animation named
                // by SummonerHeadGuid. When it has one, the texture is GoogleInfosPath followed by
                // the account's name (the Google id), and only if that path has been set.
                if (string.IsNullOrEmpty(GameRPC.Instance.Account.SummonerHeadUrl))
                {
                    if (GameRPC.Instance.Account.SummonerHeadGuid != System.Guid.Empty)
                    {
                        var anim = UISystem.UVAnimMgr.Instance.Find(GameRPC.Instance.Account.SummonerHeadGuid, true);
                        if (anim != null && anim.Id != System.Guid.Empty)
                        {
                            imagehead.State.UVAnim = anim;
                        }
                    }
                }
                else if (!string.IsNullOrEmpty(GoogleInfosPath))
                {
                    imagehead.State.UVAnim.Texture = GoogleInfosPath+GameRPC.Instance.Account.UserName; 
                }
                
               
            }
            var nameplay = Confrontation.FindControl("TextPlayerName") as UISystem.TextBlock;
            if (nameplay != null)
            {
                nameplay.Text = GameRPC.Instance.Account.NickName;
            }

            // These controls are looked up again on every entry, so later timer and button updates
            // reach the attached form. SetUiEnable then puts the buttons in the idle state.
            UIMatchTime = Confrontation.FindControl("time") as UISystem.TextBlock;
            UIMatchTimeGrid = Confrontation.FindControl("MatchTimeGrid") as UISystem.Container.Grid.Grid;
            UIMatchbut = Confrontation.FindControl("match") as UISystem.TextBlock;
            SetUiEnable();
        }

        public void LeaveConfrontation()
        {
            // Detaching the form hides it. The timer text is cleared, and clearing IsInMatching
            // stops TickMatching from updating it.
            Confrontation.Parent = null;
            if (UIMatchTime != null)
            {
                UIMatchTime.Text = "";
            }
            IsInMatching = false;
        }

        public void SetUiEnable()
        {
            // Idle state: the elapsed-time grid is hidden, the 5v5, 1v1 and single buttons become
            // clickable at full opacity, and the match label reads Start. The 3v3 button is
            // changed neither here nor in SetUIDisEnable.
            UIMatchTimeGrid.Visibility = UISystem.Visibility.Hidden;
            UIMatch5v5.HitTestVisible = true;
            if (UIMatch1v1 != null)
                UIMatch1v1.HitTestVisible = true;
            UIMatchSingle.HitTestVisible = true;
            if (UIMatchbut != null)
            {
                UIMatchbut.Text = "Start";
            }
            UIMatch5v5.Opacity = 1.0f;
            UIMatchSingle.Opacity = 1.0f;
            if (UIMatch1v1 != null)
            {
                UIMatch1v1.Opacity = 1.0f;
            }

        }
        public void SetUIDisEnable()
        {
            // Matching state, applied when a match request succeeds: the label reads StopMatch,
            // and the mode buttons stop taking hits and are dimmed, 1v1 to 0.7 and the others to
            // 0.3.
            if (UIMatchbut != null)
            {
                UIMatchbut.Text = "StopMatch";
            }
            UIMatch5v5.HitTestVisible = false;
            UIMatchSingle.HitTestVisible = false;
            if (UIMatch1v1 != null)
                UIMatch1v1.HitTestVisible = false;
            UIMatch5v5.Opacity = 0.3f;
            UIMatchSingle.Opacity = 0.3f;
            if (UIMatch1v1 != null)
            {
                UIMatch1v1.Opacity = 0.7f;
            }

        }
        /// <summary>
        /// Prefix for the player's head texture; EnterConfrontation appends the account's UserName.
        /// While it is empty, that branch leaves the texture unchanged.
        /// </summary>
        string mGoogleInfosPath = "";
        public string GoogleInfosPath
        {
            get
            {
                return mGoogleInfosPath;
            }
            set
            {
                mGoogleInfosPath = value;
            }
        }

        public void ConfrontationWinButtonClick(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // Acts as a toggle: while a match is running, a click cancels it and returns to the
            // mode form; otherwise it starts a match for the clicked button's mode.
            if (IsInMatching)
            {
                LeaveMatchEnterHallSelect();
                UIMatchTimeGrid.Visibility = UISystem.Visibility.Hidden;
            }
            else
            {
                // For example, clicking 3v3 gives Tag 3, so MapInfoId and CurHallTypeInt become 3,
                // and map info 3 of template 0 supplies the map and hall type for the request. The
                // timer grid is shown at once, but IsInMatching changes only when the server
                // answers with success.
                MapInfoId = (int)sender.Tag;
                CurHallTypeInt = MapInfoId;
                MapInfo = Logic.Player.RoleCommonTemplate.GetItemTemp(0).GetMapInfo((ushort)MapInfoId);
                Mapsourceid = MapInfo.MapSourceid;
                HallType = MapInfo.MatchingHallType;
                BeginMatchingHall((ushort)MapInfoId);
                UIMatchTimeGrid.Visibility = UISystem.Visibility.Visible;
            }
        }
        //比较多的逻辑
        public void FreshMachingInfo()
        {
            // Acts on the hall state held in HallData.ActiveState, so HallData must be updated
            // before this is called. States with no case, and those in the empty group below,
            // change nothing.
            var hallstafte = (CSUtility.Data.EHallState)(HallData.ActiveState);

            switch (hallstafte)
            {
                case CSUtility.Data.EHallState.EnterMaped:
                    // The map has been entered, so the loading flag on MainStage is cleared and
                    // the game is started.
                    MainStage.Instance.IsLoading=false;
                    GameRPC.Instance.GameBegin();
                    break;
                case CSUtility.Data.EHallState.FullStrength:
                case CSUtility.Data.EHallState.MatchSuc:
                    // Shows or refreshes the success screen. The counter shows how many slots have
                    // StateType 1 or more, and the total shows HallType's integer value.
                    UpdateMatchingMsg();
                    if (CurSuccNum != null)
                    {
                        CurSuccNum.Text = MatchingNum.ToString();
                    }
                    if (TotalSuccNum != null)
                    {
                        TotalSuccNum.Text = ((int)HallType).ToString();
                    }
                    break;
                case CSUtility.Data.EHallState.SelectHero://选英雄阶段
                    {
                        // LeaveHall is set once the success screen has been left. A repeated
                        // SelectHero state then only refreshes hero selection instead of switching
                        // stages again.
                        if (LeaveHall)//玩家还没成功匹配回包
                        {
                            if (RoleSelect.Instance != null)
                            {
                                RoleSelect.Instance.UpdateRoleSelect();//开始选择
                            }
                            return;
                        }
                        // Hall type 1 also closes the mode form. The order that follows matters:
                        // PreSelect is sent, then LeaveMatchingSucc sets LeaveHall so later
                        // SelectHero states only refresh, and only then is RoleSelect made the
                        // current stage.
                        if (HallData.HallType == 1)
                        {
                            LeaveConfrontation();
                        }
                        UpdateMatchingMsg();
                        ChangeMatchingHallState(CSUtility.Data.MatchingType.PreSelect, 65535);
                        LeaveMatchingSucc();
                        Game.Instance.SetCurrentStage(RoleSelect.Instance);
                        break;
                    }
                case CSUtility.Data.EHallState.AllSelected:
                    if (RoleSelect.Instance != null)
                    {
                        RoleSelect.Instance.UpdateRoleSelect();//开始选择
                    }
                    break;
                case CSUtility.Data.EHallState.OnLoading:
                    {
                        // For each entry in MainStage's loading list, the first slot with the same
                        // account is found. If that slot's StateType is 5, the loading entry is
                        // set to 5 too. The inner loop stops at the first matching account whether
                        // or not it copies the state.
                        foreach (var val in MainStage.Instance.mLoadingMatchInfo)
                        {
                            foreach (var info in MatchInfo)
                            {

                                if (info != null && info.InfoData != null && info.InfoData.Accounid == val.Accounid)
                                {
                                    if (info.InfoData.StateType != 5)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        val.StateType = 5;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case CSUtility.Data.EHallState.RoleSelectSuccess:
                case CSUtility.Data.EHallState.NextBattleGround:
                case CSUtility.Data.EHallState.RoleSelectFailed:
                case CSUtility.Data.EHallState.RoleSelectTimeOut:
                case CSUtility.Data.EHallState.BattleEnd:
                case CSUtility.Data.EHallState.ReadyRelease:
                    break;
                case CSUtility.Data.EHallState.GameOver:
                    // Returns to the mode form; through LeaveMatch this also sends ExitHall to the
                    // server.
                    LeaveMatchEnterHallSelect();
                    break;
            }
        }

        //在stage中定义开始计匹配时间
        public void EnterMatchingSucc()
        {
            // TickMatchSuc measures the ready countdown from this tick value.
            BeginMatchingSucTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            MatchingSuccess.Parent = Game.Instance.RootUIMsg.Root;
            MatchingSuccess.Visibility = UISystem.Visibility.Visible;
            UISystem.Button UIReadyMatch = MatchingSuccess.FindControl("enter") as UISystem.Button;
            // The enter button gets Tag 1. Handlers are removed before being added so repeated
            // entries keep one subscription: enter sends ReadyToSelectRole, and exit returns to
            // the mode form.
            UIReadyMatch.Tag = 1;
            UIReadyMatch.WinButtonClick -= ReadyMatch;
            UIReadyMatch.WinButtonClick += ReadyMatch;

            var UILeaveMatch = MatchingSuccess.FindControl("exit") as UISystem.Button;
            if (UILeaveMatch != null)
            {
                UILeaveMatch.WinButtonClick -= LeaveMatchEnterHallSelect;
                UILeaveMatch.WinButtonClick += LeaveMatchEnterHallSelect;
            }
            CurSuccNum = MatchingSuccess.FindControl("cur") as UISystem.TextBlock;
            TotalSuccNum = MatchingSuccess.FindControl("total") as UISystem.TextBlock;
            CurMatchTime = MatchingSuccess.FindControl("time") as UISystem.TextBlock;
            // Binds icons pos1..pos10 to slots 0..9, creating empty slot objects where needed so
            // each icon has a holder. For example, control pos4 goes to MatchInfo[3].
            for (int i = 1; i < TotalNum+1; i++)
            {
                UISystem.Image pos1 = MatchingSuccess.FindControl("pos" + i) as UISystem.Image;
                if (pos1 != null)
                {
                    if (MatchInfo[i - 1] == null)
                    {
                        MatchInfo[i - 1] = new MatchingRoleInfo();
                    }
                    MatchInfo[i - 1].MatchSuccIcon = pos1;
                }

            }
            // Marks the screen as shown, so UpdateMatchingMsg does not rebuild it and TickMatchSuc
            // starts counting down.
            Matchingsuc = true;
        }
        public void LeaveMatchingSucc()
        {
            // Detaching and collapsing the form hides it; clearing Matchingsuc stops TickMatchSuc.
            MatchingSuccess.Parent = null;
            MatchingSuccess.Visibility = UISystem.Visibility.Collapsed;
            Matchingsuc = false;
            // Leaving the success screen always sets LeaveHall, so the SelectHero branch only
            // refreshes hero selection.
            LeaveHall = true;
        }
        public void UpdateMatchingMsg()
        {
            // The first update switches from the mode form to the success screen; later updates
            // only redraw the icons.
            if (Matchingsuc == false)
            {
                LeaveConfrontation();
                EnterMatchingSucc();
            }
            for (int i = 0; i < TotalNum; i++)
            {
                var rolemat = MatchInfo[i];
                int index = i + 1;
                if (rolemat == null)
                {
                    rolemat = new MatchingRoleInfo();

                    UISystem.Image pos1 = MatchingSuccess.FindControl("pos" + index) as UISystem.Image;
                    rolemat.MatchSuccIcon = pos1;
                }
                 else
                {
                    // The icon control is looked up again on each update, so each slot's holder
                    // refers to the control on the form that is attached now.
                    UISystem.Image pos1 = MatchingSuccess.FindControl("pos" + index) as UISystem.Image;
                    rolemat.MatchSuccIcon = pos1;
                }
                if (rolemat.MatchSuccIcon != null)
                {
                    if (rolemat.InfoData != null)
                    {
                        rolemat.MatchSuccIcon.Visibility = UISystem.Visibility.Visible;
                        // Each occupied slot starts from the default head animation. A slot's
                        // Google texture path, when set, comes before the summoner head animation,
                        // and the texture is only reassigned when it differs.
                        rolemat.MatchSuccIcon.State.UVAnimId = AccountDefaultIcon.State.UVAnimId;
                        if (rolemat.InfoData.Accountinfo != null)
                        {
                            if (!string.IsNullOrEmpty(rolemat.GoogleFilePath))
                            {
                                if (rolemat.MatchSuccIcon.State.UVAnim.Texture!= rolemat.GoogleFilePath)
                                {
                                    rolemat.MatchSuccIcon.State.UVAnim.Texture = rolemat.GoogleFilePath;

                                }
                            }
                            else if (rolemat.InfoData.Accountinfo.SummonerHeadGuid != System.Guid.Empty)
                            {
                                var anim = UISystem.UVAnimMgr.Instance.Find(rolemat.InfoData.Accountinfo.SummonerHeadGuid, true);
                                if (anim != null && (anim.Id != System.Guid.Empty))
                                {
                                    rolemat.MatchSuccIcon.State.UVAnim = anim;
                                }
                            }
                        }
                        // Slots still in ReadyMatching are drawn at 0.3 opacity and any other
                        // state at full opacity, so slots in that state stand out.
                        if (rolemat.InfoData.StateType == (byte)(CSUtility.Data.MatchingType.ReadyMatching))
                        {
                            rolemat.MatchSuccIcon.Opacity = 0.3f;
                        }
                        else
                        {
                            rolemat.MatchSuccIcon.Opacity = 1.0f;
                        }

                    }
                    else
                    {
                        // A slot without InfoData hides its icon.
                        rolemat.MatchSuccIcon.Visibility = UISystem.Visibility.Collapsed;
                    }
                }
            }
        }

        public void ReadyMatch(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            // ReadyToSelectRole is the confirm action sent to the server from the success screen's enter
            // button.
            ChangeMatchingHallState(CSUtility.Data.MatchingType.ReadyToSelectRole, 65535);
        }
        public void LeaveMatchEnterHallSelect(UISystem.WinBase sender, CCore.MsgProc.BehaviorParameter beh, CSUtility.Support.Fiber.EventContext context)
        {
            LeaveMatchEnterHallSelect();
        }

        public void LeaveMatchEnterHallSelect()
        {
            // Has no effect once MainStage is current. From any other stage, the hall stage is
            // made current again before the match state is reset.
            if (Game.Instance.CurrentStage == MainStage.Instance)
            {
                return;
            }
            if (Game.Instance.CurrentStage != this)
            {
                Game.Instance.SetCurrentStage(Instance);
            }
            LeaveMatch();
            // LeaveMatch set LeaveHall through LeaveMatchingSucc; it is cleared here so the next
            // SelectHero state switches stages again.
            LeaveHall = false;
            EnterConfrontation();
        }

        public void LeaveMatch()
        {
            // Hides the success screen, restarts the countdown base, discards the slot table and
            // tells the server the player left.
            LeaveMatchingSucc();
            BeginMatchingSucTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            mMatchInfo = new MatchingRoleInfo[TotalNum];
            // MatchingType.ExitHall is the value sent here when leaving a match.
            ChangeMatchingHallState(CSUtility.Data.MatchingType.ExitHall, 65535);
            IsInMatching = false;
        }

        public CCore.MsgProc.FBehaviorProcess FindBehavior(CCore.MsgProc.BehaviorParameter bhInit)
        {
            // This stage handles no behaviors.
            return null;
        }

        public void Leave(CCore.Game.Game game)
        {
            // Setting LeaveHall means a SelectHero state that arrives while another stage is
            // current only refreshes RoleSelect. The hall UI form is detached if one was set.
            CallBack.Leave(game, this);
            LeaveHall = true;
            if (mHallUiForm != null)
            {
                mHallUiForm.Parent = null;
            }
        }
        public void Tick(CCore.Game.Game game)
        {
            // Both tickers get the same timestamp; each checks its own flag and returns early when
            // it is inactive.
            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            TickMatching(curTime);
            TickMatchSuc(curTime);
        }
        /// <summary>
        /// True while the success screen is shown; it stops UpdateMatchingMsg from rebuilding the
        /// screen and enables TickMatchSuc.
        /// </summary>
        bool Matchingsuc = false;
        UISystem.TextBlock CurSuccNum = null;
        UISystem.TextBlock TotalSuccNum = null;
        UISystem.TextBlock CurMatchTime = null;
        /// <summary>
        /// Chooses how FreshMachingInfo handles SelectHero: true only refreshes RoleSelect, false
        /// switches stages. It is set by LeaveMatchingSucc and Leave, and cleared by Enter and
        /// LeaveMatchEnterHallSelect.
        /// </summary>
        bool LeaveHall = false;
        /// <summary>
        /// Timestamp of the last countdown redraw; TickMatchSuc redraws once more than 1,000,000
        /// ticks have passed since it.
        /// </summary>
        long tickonemunite = 0;
        /// <summary>
        /// Set when a match request is sent; TickMatching shows the time elapsed since then.
        /// </summary>
        long BeginMatchingtime = 0;
        /// <summary>
        /// Set only by a successful match reply; cleared by LeaveConfrontation and LeaveMatch.
        /// </summary>
        bool IsInMatching = false;
        /// <summary>
        /// Start of the ready countdown, set by EnterMatchingSucc and reset by LeaveMatch.
        /// </summary>
        long BeginMatchingSucTime = 0;
        public void TickMatching(long time)
        {    
            if(IsInMatching)
            {
                long dur = (time - BeginMatchingtime);

                UISystem.TextBlock time1 = UIMatchTime;
                if (time1 != null)
                {
                    // The code treats 1,000,000 ticks as one second, so totalminute holds whole
                    // seconds. For example, dur = 125,000,000 gives 125 seconds, shown as 02:05.
                    // Minutes are not capped, so 100 minutes shows as 100:00.
                    int totalminute = (int)(dur / 1000000);
                    int seconds = totalminute % 60;
                    int m =  (totalminute/60) ;
                    string s = seconds.ToString();
                    if (seconds < 10)
                    {
                        s = "0" + seconds.ToString();
                    }
                    string mu = m.ToString();
                    if (m < 10)
                    {
                        mu = "0" + m.ToString();
                    }
                    time1.Text = mu + ":" + s;
                }
            }
        }



        public void TickMatchSuc(long time)
        {
            if (Matchingsuc == false)
            {
                return;
            }
            long dur = (time - BeginMatchingSucTime);
            // The expiry check runs only at a redraw. l is the time left: with
            // MatchingWaitReadyTime 10 and 3,400,000 ticks elapsed, l is 6,600,000 and the text
            // shows 6. At 0 or below, the player goes back to the mode form, which also sends
            // ExitHall.
            if (time - tickonemunite > 1000000)
            {
                tickonemunite = time;
                long l = (long)RoleComTemp.MatchingWaitReadyTime * 1000000 - dur;
                if (l <= 0)
                {
                    //如果不确认就退出HALLSTAGE;
                    LeaveMatchEnterHallSelect();
                }
                else
                {

                    if (CurMatchTime != null)
                    {
                        CurMatchTime.Text = ((int)(l / 1000000)).ToString();
                    }
                }

            }
        }


        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.BeginMatchingHall", CSUtility.Helper.enCSType.Client, "BeginMatchingHall")]
        public void BeginMatchingHall(ushort id)
        {
            // When no mode was chosen, a default MapInfo with the configured default map is built,
            // and its MatchingHallType is whatever a new MapInfo holds. MapInfoId is sent as the
            // addtype.
            if (MapInfo == null)
            {
                MapInfo = new Logic.Player.MapInfo();
                MapInfo.MapSourceid = AppConfig.Instance.DefaultMapId;
            }
            MatchingHall(MapInfo.MatchingHallType, MapInfo.MapSourceid, MapInfoId);
        }
        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.MatchingHall", CSUtility.Helper.enCSType.Client, "MatchingHall")]
        public void MatchingHall(int type, Guid mapsourceid)
        {
            // Overload for callers that pass the hall type as a number; it sends the current
            // MapInfoId as addtype.
            MatchingHall((CSUtility.Data.EHallType)type, mapsourceid, MapInfoId);
        }


        bool IsTryingMatching = false;
        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.开始匹配", CSUtility.Helper.enCSType.Client, "开始匹配")]
        public void MatchingHall(CSUtility.Data.EHallType type, Guid mapsourceid, int addtype = 0)
        {
            // IsTryingMatching blocks a second request until the reply or the timeout arrives; the
            // callback clears it on both paths.
            if (IsTryingMatching == true)
            {
                return;
            }
            IsTryingMatching = true;
            // The elapsed timer counts from when the request is sent, not from the server's reply.
            BeginMatchingtime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            PackageWriter pkg = new RPC.PackageWriter();
            H_RPCRoot.smInstance.HGet_GateServer(pkg).TryMatchingHall(pkg, (int)type, addtype, mapsourceid);
            pkg.WaitDoCommandWithTimeOut(100.0f, CCore.Engine.Instance.Client.GateSvrConnect, CommandTargetType.Key, "HGet_GateServer.TestRPCVersion").OnFarCallFinished = delegate(PackageProxy _io, bool bTimeOut, CSUtility.Support.Fiber.EventContext context)
            {
                IsTryingMatching = false;
                if (bTimeOut == true)
                {
                    return;
                }
                else
                {
                    sbyte succeed = -1;
                    // The reply is read in order: an sbyte result, then the hall Guid only when
                    // the result is 1. Any other result, or a timeout, leaves the stage idle
                    // without a message.
                    _io.Read(out succeed);
                    if (succeed == 1)
                    {
                        IsInMatching = true;
                        System.Guid hallid = Guid.Empty;
                        _io.Read(ref hallid);
                        MatchedHallId = hallid;
                        HallType = type;
                        Mapsourceid = mapsourceid;
                        // A successful reply clears the slot table and locks the mode buttons.
                        // IsInMatching makes TickMatching show the timer and turns the next button
                        // click into a cancel.
                        mMatchInfo = new MatchingRoleInfo[TotalNum];
                        SetUIDisEnable();
                    }
                }
            };
        }

        //更新角色的匹配信息
        public void ChangeMatchingHallState(CSUtility.Data.MatchingType type, ushort heroid)
        {
            // Sends one state change with a hero id; every call in this class passes 65535. A
            // timeout shows the translated HallCreateTimeOutCharId text in an OK box. A result of
            // 1 is followed in the reply by a byte and a ushort, and a result of 2 by an error
            // byte, read in that order.
            byte typevalue = (byte)type;
            PackageWriter pkg = new RPC.PackageWriter();
            H_RPCRoot.smInstance.HGet_GateServer(pkg).ChangeMatchingHallState(pkg, typevalue, heroid);
            pkg.WaitDoCommandWithTimeOut(100.0f, CCore.Engine.Instance.Client.GateSvrConnect, CommandTargetType.Key, "HGet_GateServer.TestRPCVersion").OnFarCallFinished = delegate(PackageProxy _io, bool bTimeOut, CSUtility.Support.Fiber.EventContext context)
            {
                if (bTimeOut == true)
                {
                    string msg = CSUtility.Support.Language.LanguageManager.Instance.Translate(RoleComTemp.HallCreateTimeOutCharId);
                    VMessageBox.VMessageBox.Instance.Show(Game.Instance.RootUIMsg.Root, Game.Instance.LanguageWraning, msg, Game.Instance.LanguageOK, Game.Instance.LanguageCancel, VMessageBox.VMessageBoxType.Ok);
                    return;
                }
                sbyte succeed = -1;
                _io.Read(out succeed);
                if (succeed == 1)
                {
                    byte gfailestate = 0;
                    _io.Read(out gfailestate);
                    ushort strcmdtag;
                    _io.Read(out strcmdtag);
                }
                else if (succeed == 2)
                {
                    byte errorcode = 0;
                    _io.Read(out errorcode);
                }
            };
        }

        //退出房间删除当前自己信息
        [CSUtility.Event.Attribute.AllowMember("Stage.HallStage.RemoveMatchingHall", CSUtility.Helper.enCSType.Client, "RemoveMatchingHall")]
        public void RemoveMatchingHall()
        {
            // A timeout shows the translated HallRemoveTimeOutCharId text. A result of 1 clears
            // Ready2Select and sets HallType back to Single; MatchInfo and IsInMatching are left
            // unchanged.
            PackageWriter pkg = new RPC.PackageWriter();
            H_RPCRoot.smInstance.HGet_GateServer(pkg).RemoveMatchingHall(pkg);
            pkg.WaitDoCommandWithTimeOut(100.0f, CCore.Engine.Instance.Client.GateSvrConnect, CommandTargetType.Key, "HGet_GateServer.TestRPCVersion").OnFarCallFinished = delegate(PackageProxy _io, bool bTimeOut, CSUtility.Support.Fiber.EventContext context)
            {
                if (bTimeOut == true)
                {
                    string str = CSUtility.Support.Language.LanguageManager.Instance.Translate(RoleComTemp.HallRemoveTimeOutCharId);

                    VMessageBox.VMessageBox.Instance.Show(Game.Instance.RootUIMsg.Root, Game.Instance.LanguageWraning, str, Game.Instance.LanguageOK, Game.Instance.LanguageCancel, VMessageBox.VMessageBoxType.Ok);
                    return;
                }
                else
                {
                    sbyte succeed = -1;
                    _io.Read(out succeed);
                    if (succeed == 1)
                    {
                        Ready2Select = false;
                        HallType = CSUtility.Data.EHallType.Single;
                    }
                }
            };
        }

        #endregion


    }
}
