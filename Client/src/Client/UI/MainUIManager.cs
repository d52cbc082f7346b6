/*
 * Runs the in-match HUD for the locally controlled role. It binds HP, MP and target-HP values for
 * the UI editor, wires the combat form's skill buttons, movement joystick, head hints, scoreboard,
 * result screen and channel bar, and turns player input into movement and skill commands or server
 * requests. InitMainUI must run first: it looks up controls by name and fills the index-aligned
 * skill caches that ShowMainUI, TickEffect and the skill-button handlers read. MainUIManagerTick
 * is the per-frame entry point. Several secondary forms are fetched lazily and shown or hidden by
 * setting or clearing their Parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CSUtility.Helper;
using CSUtility.Editor;
using CSUtility.Event.Attribute;
using CSUtility.Support;
using Math = System.Math;
using CSUtility.Support.Fiber;
using CSUtility.Support.Language;
using CSUtility.Component;

using CCore;
using CCore.Camera;
using CCore.MsgProc;
using CCore.Support;

using Client.Stage;
using Client.Skill;
using Client.Bag;
using Client.Role;

using GameData.Role;
using GameData.Skill;

using Logic.Skill;
using UISystem;
using UISystem.Device;
using UISystem.Message;
using UISystem.Container;
using UISystem.Container.Grid;

using SlimDX;

using VMessageBox;

using RoleData = CCore.World.Role.RoleData;

namespace Client.UI
{
    /// <summary>
    /// Each property below marked with the binding attribute stores the value and then raises
    /// OnPropertyChanged with its own name, so bound controls refresh; the string passed must match
    /// the property name exactly or the binding will not see the change.
    /// </summary>
    [AllowClass("UI.MainUI", enCSType.Client, "MainUI")]
    public class MainUIManager : UIBindAutoUpdate
    {
        private string mTempTestString;
        [UIEditor_BindingPropertyAttribute()]
        public string TempTestString
        {
            get { return mTempTestString; }
            set 
            {
                mTempTestString = value;
                OnPropertyChanged("TempTestString");
            }
        }

        /// <summary>
        /// Fraction of the chief role's HP, between 0 and 1 while HP stays within its maximum;
        /// InitMainUI fills it from RoleHP / RoleMaxHP.
        /// </summary>
        private double mHpPercent;
        [UIEditor_BindingPropertyAttribute()]
        public double HpPercent
        {
            get { return mHpPercent; }
            set
            {
                mHpPercent = value;
                OnPropertyChanged("HpPercent");
            }
        }

        private double mMpPercent;
        [UIEditor_BindingPropertyAttribute()]
        public double MpPercent
        {
            get { return mMpPercent; }
            set
            {
                mMpPercent = value;
                OnPropertyChanged("MpPercent");
            }
        }

        /// <summary>
        /// Fraction for the targeted monster's bar, written only by SetMonsterHpBar, which also
        /// decides MonsterHpVisible from it.
        /// </summary>
        private double mCurMonsterHpPercent;
        [UIEditor_BindingPropertyAttribute()]
        public double CurMonsterHpPercent
        {
            get { return mCurMonsterHpPercent; }
            set
            {
                mCurMonsterHpPercent = value;
                OnPropertyChanged("CurMonsterHpPercent");
            }
        }

        /// <summary>
        /// Starts hidden; SetMonsterHpBar shows it while the monster's fraction is above zero, and
        /// InitMainUI hides it again on every initialisation.
        /// </summary>
        private Visibility mMonsterHpVisible = Visibility.Hidden;
        [UIEditor_BindingPropertyAttribute()]
        public Visibility MonsterHpVisible
        {
            get { return mMonsterHpVisible; }
            set
            {
                mMonsterHpVisible = value;
                OnPropertyChanged("MonsterHpVisible");
            }
        }

        #region 静态方法

        /// <summary>
        /// Not cached in this class: each access calls ReflectionManager.Instance.GetClassObject
        /// with an empty key, including the call made from HeadHintData.RelifeTime.
        /// </summary>
        public static MainUIManager Instance
        {
            get { return ReflectionManager.Instance.GetClassObject<MainUIManager>(""); }
        }

        #endregion

        #region 技能UI信息
        private const byte cMaxSkillCount = 4;
        /// <summary>
        /// CD overlay images found in InitMainUI; each image carries its SkillData in Tag, and an
        /// image is added only once even if InitMainUI runs again.
        /// </summary>
        private List<Image> mSkillCDImages = new List<Image>();
        /// <summary>
        /// Cooldown labels keyed by skill index; TickEffect pairs key i with mSkillUIDataCls[i], so
        /// both collections must follow the same skill order.
        /// </summary>
        private Dictionary<int, TextBlock> mSkillCDTextBlocks = new Dictionary<int, TextBlock>();
        private List<Image> mSkillLevelImages = new List<Image>();
        #endregion
        /// <summary>
        /// Resting scale of a skill button group; a press shrinks toward mScaleMinValue and a
        /// release animates back to this value.
        /// </summary>
        private float mGridBeforeScaleValue = 1f;
        /// <summary>
        /// Slot indices whose button group is still animating in TickScaleEffect; an index leaves
        /// the list once all three of its controls report they are back at rest scale.
        /// </summary>
        private List<int> mScaleEffects = new List<int>();
        /// <summary>
        /// Ring glow entries built in InitMainUI; ShowSkillButtonRingEffect reads it by the
        /// button's Tag, so position k must belong to skill k.
        /// </summary>
        private List<RingEffectDate> mRingEffectImages = new List<RingEffectDate>();
        /// <summary>
        /// Range background image per slot index, shown under a skill button while it is held; the
        /// same reference travels in mSkillDecalForm.Tag during the drag.
        /// </summary>
        private Dictionary<int, Image> mSkillDecalGrounds = new Dictionary<int, Image>();
        /// <summary>
        /// Cached controls for each skill slot, appended by UpdateRoleSkill; entry i is read as
        /// skill i by every handler that converts a button Tag into an index.
        /// </summary>
        private List<SkillUIDataCls> mSkillUIDataCls = new List<SkillUIDataCls>();
        /// <summary>
        /// True while a held skill button has not yet been dragged outside its own rectangle; while
        /// true, ShowSkillAttackDecal aims by facing or lock target and OnFireSkillButtonUp sends a
        /// zero direction.
        /// </summary>
        private bool mFirstLimitDecal = true;
        /// <summary>
        /// Scoreboard slot count for both sides: MaxTeamCount / 2 = 5 slots per faction, indices
        /// 0-4 for faction 1 and 5-9 for faction 2.
        /// </summary>
        private const int MaxTeamCount = 10;
        /// <summary>
        /// Slot 0 doubles as the "rows built" flag for UpdatemAgainstInfo: non-null means the rows
        /// exist and are only refreshed.
        /// </summary>
        private AgainstInfoData[] mAgainstDataList = new AgainstInfoData[MaxTeamCount];
        private AgainstInfoData[] mBattleResultArray = new AgainstInfoData[MaxTeamCount];
        /// <summary>
        /// Fetched lazily from ReflectionManager and stored in mWinForm, the same field that
        /// ShowMainUI, MoveWinJoysticks, ShowDeathUI and the ring effect read directly; those only
        /// find the form once this getter has been read, which InitMainUI does first.
        /// </summary>
        public WinForm CombatWinForm
        {
            get
            {
                if (mWinForm == null)
                {
                    mWinForm = ReflectionManager.Instance.GetUIForm("Combat", "") as WinForm;
                }
                return mWinForm;
            }
        }

        /// <summary>
        /// Match clock in milliseconds, accumulated by TickEffect from elapsed time and zeroed by
        /// InitFightData.
        /// </summary>
        private long mGameTime;
        public long GameTime
        {
            get { return mGameTime; }
            set { mGameTime = value; }
        }

        private TextBlock mGameTimeText;
        /// <summary>
        /// These labels are resolved in InitFightData; until then each Set...Count method below
        /// does nothing because its field is still null.
        /// </summary>
        private TextBlock mKillText;
        private TextBlock mDeathText;
        private TextBlock mAssistsText;
        private TextBlock mOwnerKillText;
        private TextBlock mEnemyKillText;
        /// <summary>
        /// Cancel zone toggle cached in InitMainUI; during a skill drag its Checked state follows
        /// whether the pointer is over it, and releasing over it aborts the skill.
        /// </summary>
        private ToggleButton mCancelSkillFireBase;
        public void SetKillCount(int count)
        {
            if (mKillText != null)
            {
                mKillText.Text = count.ToString();
            }
        }

        public void SetDeathCount(int count)
        {
            if (mDeathText != null)
            {
                mDeathText.Text = count.ToString();
            }
        }

        public void SetAssistsCount(int count)
        {
            if (mAssistsText != null)
            {
                mAssistsText.Text = count.ToString();
            }
        }

        public void SetOwnerKillCount(int count)
        {
            if (mOwnerKillText != null)
            {
                mOwnerKillText.Text = count.ToString();
            }
        }

        public void SetEnemyKillCount(int count)
        {
            if (mEnemyKillText != null)
            {
                mEnemyKillText.Text = count.ToString();
            }
        }

        /// <summary>
        /// Only collapses the form; cached controls, lists and subscriptions are left as they are.
        /// </summary>
        public void CloseForm()
        {
            if (CombatWinForm != null)
            {
                CombatWinForm.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Must run before ShowMainUI and before any tick. It computes mScaleSpeed, finds the
        /// combat and decal forms, attaches the combat form collapsed and topmost, and resolves
        /// controls by name. If the combat form is missing nothing else is set up; if the chief
        /// role or its skill list is missing, it stops after the joystick, minimap, clock and KDA
        /// setup, skipping skill wiring, HP/MP values, head hints and the battle-info handler.
        /// </summary>
        [AllowMember("UI.MainUI.InitMainUI", enCSType.Client, "InitMainUI")]
        public void InitMainUI()
        {
            // (1 - 0.8) / 100 = 0.002 scale units per millisecond, so a full shrink or restore
            // takes about 100 ms of elapsed time.
            mScaleSpeed = (mGridBeforeScaleValue - mScaleMinValue) / (double)mScaleTime;

            mSkillDecalForm = ReflectionManager.Instance.GetUIForm("SkillDecalUI", "") as WinForm;

            if (CombatWinForm == null)
                return;

            // Attached under the UI root but left collapsed; ShowMainUI makes it visible later.
            CombatWinForm.Parent = Game.Instance.RootUIMsg.Root;
            CombatWinForm.TopMost = true;
            CombatWinForm.Visibility = Visibility.Collapsed;

            // Cached once here; ShowSkillCancelButton and HideSkillCancelButton look the same
            // control up again by name instead of using this field.
            mCancelSkillFireBase = CombatWinForm.FindControl("SkillCancelButton") as ToggleButton;

            mMoveJoysticks = CombatWinForm.FindControl("MoveJoysticks") as UISystem.Joysticks.Joysticks;
            mJoysticksEffectImage = CombatWinForm.FindControl("JoysticksEffect") as Image;
            // The direction indicator starts collapsed and only appears once Move reports a
            // direction.
            HideJoysticksEffect();
            MiniMapManagerUI.Instance.Init();

            mGameTimeText = CombatWinForm.FindControl("GameTime") as TextBlock;
            // Runs before the skill-list check below, so KDA labels and the match clock are reset
            // even when the chief's skills are not available yet.
            InitFightData();

            MainStage stage = MainStage.Instance;

            if(stage.ClientChiefRole == null ||
                stage.ClientChiefRole.RoleData == null ||
                stage.ClientChiefRole.RoleData.PlayerData == null ||
                stage.ClientChiefRole.RoleData.PlayerData.Skills == null )
            {
                return;
            }
            Button shopBtn = CombatWinForm.FindControl("Gold") as Button;
            // Removing the handler before adding it keeps repeated InitMainUI calls from
            // subscribing the store toggle more than once.
            shopBtn.WinButtonClick -= store.Instance.ShowOrCloseStore;
            shopBtn.WinButtonClick += store.Instance.ShowOrCloseStore;

            // Only the ring list is rebuilt on each call; the other caches below add an entry only
            // when the control or index is new, so re-running InitMainUI neither duplicates nor
            // replaces them.
            mRingEffectImages.Clear();
            for (int i = 0; i < stage.ClientChiefRole.RoleData.PlayerData.Skills.Count; i++)
            {
                SkillData skill = MainStage.Instance.ClientChiefRole.RoleData.PlayerData.Skills[i];
                // Controls follow the pattern Name{i}, with i the skill's position in
                // PlayerData.Skills; a missing control simply skips that part for index i.
                Image cdImage = CombatWinForm.FindControl(string.Format("SkillCDImage{0}", i)) as Image;
                if (cdImage != null)
                {
                    cdImage.Tag = skill;
                    cdImage.State.UVAnim.MaterialObject.SetFloat("time", 1f);
                    if (!mSkillCDImages.Contains(cdImage))
                        mSkillCDImages.Add(cdImage);
                }

                TextBlock blockText = CombatWinForm.FindControl(string.Format("SkillCDText{0}", i)) as TextBlock;
                if (blockText != null)
                {
                    blockText.Text = "0";
                    // The skill rides in Tag so TickEffect can read cooldown state from the label
                    // without going back to PlayerData; the label starts hidden until a cooldown
                    // is running.
                    blockText.Tag = skill;
                    blockText.Visibility = Visibility.Hidden;
                    if(!mSkillCDTextBlocks.ContainsKey(i))
                        mSkillCDTextBlocks.Add(i, blockText);
                }

                cdImage = CombatWinForm.FindControl(string.Format("SkillDecalImage{0}", i)) as Image;
                if (cdImage != null)
                {
                    cdImage.Visibility = Visibility.Hidden;
                    if (!mSkillDecalGrounds.ContainsKey(i))
                        mSkillDecalGrounds.Add(i, cdImage);
                }

                cdImage = CombatWinForm.FindControl(string.Format("RingEffectImage{0}", i)) as Image;
                if (cdImage != null)
                {
                    cdImage.Visibility = Visibility.Hidden;
                    // Added only when RingEffectImage{i} exists, so a missing image moves every
                    // later skill's ring to a lower position than its index.
                    mRingEffectImages.Add(new RingEffectDate(cdImage, skill.Template.BoolCommonAttack));
                }
            }

            // Builds or refreshes the per-slot button cache that TickEffect and the fire handlers
            // depend on.
            UpdateRoleSkill();
            
            // Example: RoleHP 450 and RoleMaxHP 600 give 0.75. The casts make this a double
            // division, so a maximum of 0 yields Infinity or NaN rather than throwing.
            Instance.HpPercent = (double)stage.ClientChiefRole.RoleData.RoleHP / (double)stage.ClientChiefRole.RoleData.RoleMaxHP;
            Instance.MpPercent = (double)stage.ClientChiefRole.RoleData.RoleMP / (double)stage.ClientChiefRole.RoleData.RoleMaxMP;

            stage = MainStage.Instance;

            // Placed after the skill check, so head hints are created only when the chief role and
            // its skills are present.
            InitHeadHint();

            #region AgainstInfo
            if (CombatWinForm != null)
            {
                Image  ButtonViewInfo = CombatWinForm.FindControl("ImageAgainstInfo") as Image;
                if (ButtonViewInfo != null)
                {
                    // Same remove-then-add pattern, keeping a single subscription across
                    // re-initialisation.
                    ButtonViewInfo.WinMouseButtonUp -= this.OnButtonBattleInfoClick;
                    ButtonViewInfo.WinMouseButtonUp += this.OnButtonBattleInfoClick;               
                }
            }
            MonsterHpVisible = Visibility.Hidden;
            FightingShow.Instance.Init();
            #endregion
        }

        /// <summary>
        /// Reveals the HUD after InitMainUI. The decal form is attached here but stays hidden until
        /// a skill button is pressed.
        /// </summary>
        public void ShowMainUI()
        {
            if (mSkillDecalForm != null)
            {
                mSkillDecalForm.Parent = Game.Instance.RootUIMsg.Root;
                mSkillDecalForm.TopMost = true;
                mSkillDecalForm.Visibility = Visibility.Hidden;
            }

            if (CombatWinForm == null)
                return;

            CombatWinForm.Visibility = Visibility.Visible;
            CombatWinForm.UpdateUI();

            if (mMoveJoysticks != null)
            {
                // The joystick idles at half opacity; its current spot, converted to combat-form
                // coordinates after the form is shown and updated, becomes mStartPoint, where
                // LeftScreenButtonUp returns it after each drag.
                mMoveJoysticks.Opacity = 0.5f;
                Point location = mMoveJoysticks.AbsRect.Location;
                mStartPoint = mWinForm.AbsToLocal(ref location);
            }
        }

        /// <summary>
        /// Copies kill, death and assist totals from the chief's PlayerData into the score labels,
        /// zeroes both team kill counters and the match clock; with no chief role, or PlayerData
        /// that is not a PlayerData, nothing is changed.
        /// </summary>
        public void InitFightData()
        {
            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
            {
                return;
            }

            PlayerData data = roleActor.RoleData.PlayerData as PlayerData;
            if (data == null)
            {
                return;
            }

            // 初始化KDA
            mKillText = CombatWinForm.FindControl("KillCountText") as TextBlock;
            mDeathText = CombatWinForm.FindControl("DeathCountText") as TextBlock;
            mAssistsText = CombatWinForm.FindControl("AssistsCountText") as TextBlock;
            mOwnerKillText = CombatWinForm.FindControl("OwnerKillCountText") as TextBlock;
            mEnemyKillText = CombatWinForm.FindControl("EnemyKillCountText") as TextBlock;
            SetKillCount(data.KillCount);
            SetDeathCount(data.DeathsCount);
            SetAssistsCount(data.AssistsCount);
            // Team kill counters start at 0 here; only callers of SetOwnerKillCount and
            // SetEnemyKillCount change them afterwards.
            SetOwnerKillCount(0);
            SetEnemyKillCount(0);

            // 初始化比赛时间
            mGameTime = 0;
        }

        /// <summary>
        /// Creates a slot for each skill seen for the first time and refreshes the cached controls
        /// of existing slots. A slot is created only when SkillButton{i} exists; because slots are
        /// appended, a missing button puts every later slot at a lower index than its skill. Called
        /// from InitMainUI and after a successful level-up.
        /// </summary>
        public void UpdateRoleSkill()
        {
            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
            {
                return;
            }

            for (int i = 0; i < roleActor.RoleData.PlayerData.Skills.Count; i++)
            {
                SkillData skill = roleActor.RoleData.PlayerData.Skills[i];
                if (mSkillUIDataCls.Count <= i)
                {
                    SkillUIDataCls cls = new SkillUIDataCls();

                    Button skillBtn = CombatWinForm.FindControl(string.Format("SkillButton{0}", i)) as Button;
                    if (skillBtn != null)
                    {
                        cls.SkillButton = skillBtn;
                        // Tag holds the slot index as a boxed int; the fire handlers and
                        // SkillLevelUpClick convert it back to choose the skill.
                        skillBtn.Tag = i;
                        UpdateSkillButton(skillBtn, skill);

                        Button lvUpButton = CombatWinForm.FindControl(string.Format("SkillLvUpButton{0}", i)) as Button;
                        if (lvUpButton != null)
                        {
                            cls.SkillLevelUpButton = lvUpButton;
                            lvUpButton.Tag = i;
                            UpdateSkillLevelUpButton(lvUpButton, skill);
                        }

                        Image image = CombatWinForm.FindControl(string.Format("levels{0}", i)) as Image;
                        cls.SkillCurLevelsImage = image;
                        UpdateSkillCurLevelImage(image, skill);

                        TextBlock textBlock = CombatWinForm.FindControl(string.Format("SkillLevelText{0}", i)) as TextBlock;
                        cls.SkillCurLevelText = textBlock;
                        UpdateSkillCurLevelText(textBlock, skill);

                        image = CombatWinForm.FindControl(string.Format("ground{0}", i)) as Image;
                        cls.SkillGroundImage = image;
                        
                        mSkillUIDataCls.Add(cls);
                    }
                }
                else
                {
                    // The refresh path reuses controls found on the first pass; each helper
                    // tolerates a null control.
                    SkillUIDataCls cls = mSkillUIDataCls[i];
                    UpdateSkillButton(cls.SkillButton, skill);
                    UpdateSkillLevelUpButton(cls.SkillLevelUpButton, skill);
                    UpdateSkillCurLevelImage(cls.SkillCurLevelsImage, skill);
                    UpdateSkillCurLevelText(cls.SkillCurLevelText, skill);
                }
            }
        }

        /// <summary>
        /// Disables the button while the skill is at level 0 but never re-enables it; TickEffect
        /// and UpdateRoleSummonerSkill do that. Each state icon is written only when it differs
        /// from the template's, avoiding redundant writes.
        /// </summary>
        private void UpdateSkillButton(Button button, SkillData skill)
        {
            if (button == null)
                return;
            if (skill.SkillLevel == 0)
            {
                button.Disable = true;
            }
            if (button.NormalState.UVAnimId != skill.Template.SkillIcon)
            {
                button.NormalState.UVAnimId = skill.Template.SkillIcon;
            }
            if (button.PressState.UVAnimId != skill.Template.SkillPressIcon)
            {
                button.PressState.UVAnimId = skill.Template.SkillPressIcon;
            }
            if (button.DisableState.UVAnimId != skill.Template.SkillDisableIcon)
            {
                button.DisableState.UVAnimId = skill.Template.SkillDisableIcon;
            }
            if (button.LightState.UVAnimId != skill.Template.SkillLightIcon)
            {
                button.LightState.UVAnimId = skill.Template.SkillLightIcon;
            }
        }

        /// <summary>
        /// Shows the level-up button only when all three hold: a next level exists in
        /// SkillLevelDatas, a skill point is available, and the role level meets that next level's
        /// requirement. Example: with 3 level entries and SkillLevel 1, entry [1] is checked; at
        /// SkillLevel 3 the count test fails and the button collapses. The count test comes first
        /// so the index is checked before it is used.
        /// </summary>
        private void UpdateSkillLevelUpButton(Button lvUpButton, SkillData skill)
        {
            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
            {
                return;
            }
            if (lvUpButton != null)
            {
                if (skill.Template.SkillLevelDatas.Count > skill.SkillLevel &&
                    roleActor.RoleData.PlayerData.RoleSkillPoint > 0 &&
                    skill.Template.SkillLevelDatas[skill.SkillLevel].LevelupNeedRoleLevel <= roleActor.RoleData.RoleLevel)
                {
                    lvUpButton.Visibility = Visibility.Visible;
                }
                else
                {
                    lvUpButton.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Passes the current level and a total of 6 when the template has more than 3 level
        /// entries, otherwise 3, to the level image's material.
        /// </summary>
        private void UpdateSkillCurLevelImage(Image image, SkillData skill)
        {
            if (image != null && image.State != null && image.State.UVAnim != null)
            {
                image.State.UVAnim.MaterialObject.SetFloat("Level", skill.SkillLevel);
                image.State.UVAnim.MaterialObject.SetFloat("TotalLevel", skill.Template.SkillLevelDatas.Count > 3 ? 6f : 3f);
            }
        }

        private void UpdateSkillCurLevelText(TextBlock text, SkillData skill)
        {
            if (text != null)
            {
                text.Text = skill.SkillLevel.ToString();
            }
        }

        /// <summary>
        /// 刷新召唤师技能显示隐藏
        /// </summary>
        public void UpdateRoleSummonerSkill()
        {
            // Unlike UpdateRoleSkill, this looks every control up by name on each call, sets
            // Disable in both directions from the level, and leaves LightState untouched; the
            // level-up visibility rule is the same.
            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
            {
                return;
            }

            for (int i = 0; i < roleActor.RoleData.PlayerData.Skills.Count; i++)
            {
                Button skillBtn = CombatWinForm.FindControl(string.Format("SkillButton{0}", i)) as Button;
                if (skillBtn != null)
                {
                    skillBtn.Tag = i;
                    SkillData skill = roleActor.RoleData.PlayerData.Skills[i];
                    if (skill.SkillLevel > 0)
                    {
                        skillBtn.Disable = false;
                    }
                    else
                    {
                        skillBtn.Disable = true;
                    }
                    if (skillBtn.NormalState.UVAnimId != skill.Template.SkillIcon)
                    {
                        skillBtn.NormalState.UVAnimId = skill.Template.SkillIcon;
                    }
                    if (skillBtn.PressState.UVAnimId != skill.Template.SkillPressIcon)
                    {
                        skillBtn.PressState.UVAnimId = skill.Template.SkillPressIcon;
                    }
                    if (skillBtn.DisableState.UVAnimId != skill.Template.SkillDisableIcon)
                    {
                        skillBtn.DisableState.UVAnimId = skill.Template.SkillDisableIcon;
                    }

                    Button lvUpButton = CombatWinForm.FindControl(string.Format("SkillLvUpButton{0}", i)) as Button;
                    if (lvUpButton != null)
                    {
                        lvUpButton.Tag = i;
                        if (skill.Template.SkillLevelDatas.Count > skill.SkillLevel &&
                            roleActor.RoleData.PlayerData.RoleSkillPoint > 0 &&
                            skill.Template.SkillLevelDatas[skill.SkillLevel].LevelupNeedRoleLevel <= roleActor.RoleData.RoleLevel)
                        {
                            lvUpButton.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            lvUpButton.Visibility = Visibility.Collapsed;
                        }
                    }

                    Image image = CombatWinForm.FindControl(string.Format("levels{0}", i)) as Image;
                    if (image != null && image.State != null && image.State.UVAnim != null)
                    {
                        image.State.UVAnim.MaterialObject.SetFloat("Level", skill.SkillLevel);
                        image.State.UVAnim.MaterialObject.SetFloat("TotalLevel", skill.Template.SkillLevelDatas.Count > 3 ? 6 : 3);
                    }

                    TextBlock textBlock = CombatWinForm.FindControl(string.Format("SkillLevelText{0}", i)) as TextBlock;
                    if (textBlock != null)
                    {
                        textBlock.Text = skill.SkillLevel.ToString();
                    }
                }
            }
        }

        public void SetMonsterHpBar(int curHp, int maxHp, RoleTemplate roleTemplate)
        {
            // Example: 300 of 1200 gives 0.25 and shows the bar; 0 of 1200 gives 0 and hides it.
            CurMonsterHpPercent = (double)curHp / (double)maxHp;
            if (CurMonsterHpPercent > 0)
            {
                MonsterHpVisible = Visibility.Visible;
            }
            else
            {
                MonsterHpVisible = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 将秒数转化为时间
        /// </summary>
        private string GetDateTimeStrWithTime(int time)
        {
            // Splits the seconds into minutes and seconds, then each into a tens and ones digit.
            // Example: 754 gives 12 minutes 34 seconds and "12:34"; 65 gives "01:05". Minutes of
            // 100 or more print extra digits, so 6000 seconds gives "100:00".
            int timeSecond1Gege = time % 60;
            int timeMin1Shiwei = time / 60;

            int timeSecond0Shiwei = timeSecond1Gege % 10;
            int timeSecond1Shiwei = timeSecond1Gege / 10;

            int timeMin0Shiwei = timeMin1Shiwei % 10;
            int timeMin1Shiwei0 = timeMin1Shiwei / 10;
            return string.Format("{0}{1}:{2}{3}", timeMin1Shiwei0, timeMin0Shiwei, timeSecond1Shiwei, timeSecond0Shiwei);
        }

        /// <summary>
        /// Per-frame HUD step: advances the clock, updates each slot's cooldown label and button
        /// state, then steps the button scale and ring glow animations.
        /// </summary>
        public void TickEffect(long milliSecondElapsedTime)
        {
            mGameTime += milliSecondElapsedTime;
            if (mGameTimeText != null)
            {
                // Integer division floors to whole seconds, so 1999 ms still shows "00:01".
                int time = (int)(mGameTime / 1000);
                mGameTimeText.Text = GetDateTimeStrWithTime(time);
            }

            // Iterates slots rather than skills; label i must belong to the same skill as slot i,
            // and the skill is read from the label's Tag set during InitMainUI.
            for (int i = 0; i < mSkillUIDataCls.Count; i++)
            {
                SkillUIDataCls cls = mSkillUIDataCls[i];
                TextBlock textBlock = null;
                if (mSkillCDTextBlocks.ContainsKey(i))
                {
                    textBlock = mSkillCDTextBlocks[i];
                }
                if (textBlock != null)
                {
                    SkillData skill = textBlock.Tag as SkillData;
                    // Skills at level 0 are skipped entirely, leaving their label and button as
                    // they are.
                    if (skill != null && skill.SkillLevel != 0)
                    {
                        SkillTemplate.SkillLevelParam lvParam = skill.GetSkillLevelTemp();
                        float ratio = 1;
                        if (lvParam != null)
                        {
                            // Fraction of the cooldown already elapsed. Example: CD 8 and RemainCD
                            // 3.2 give 0.6, so the label shows (int)3.2 + 1 = 4. Without level
                            // data the ratio stays 1 and the skill counts as ready.
                            ratio = 1 - ((float)skill.RemainCD / (float)lvParam.CD);
                        }
                        if (ratio < 1)
                        {
                            // On the first tick of a cooldown the button is disabled; if the
                            // finger captured for this slot is still on this button, the drag is
                            // aborted: scales restored, range and decals hidden and the capture
                            // released.
                            if (!cls.SkillButton.Disable)
                            {
                                cls.SkillButton.Disable = true;
                                if (Touch.Instance.GetCapFinger(cls.FingerIndex) == cls.SkillButton)
                                {
                                    RecoverSkillImage(cls);
                                    Hide();
                                    Touch.Instance.UnCapture(cls.FingerIndex);
                                }
                            }
                            textBlock.Text = ((int)skill.RemainCD + 1).ToString();
                            textBlock.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            // Ready: the label is reset and hidden and the button re-enabled,
                            // which undoes the disable OnFireSkillButtonUp applies to skills whose
                            // template is not BoolCommonAttack.
                            textBlock.Text = "0";
                            if (cls.SkillButton.Disable)
                            {
                                cls.SkillButton.Disable = false;
                            }
                            textBlock.Visibility = Visibility.Hidden;
                        }
                    }
                }
            }

            TickScaleEffect(milliSecondElapsedTime);
            TickRingEffect(milliSecondElapsedTime);
        }

        /// <summary>
        /// Snaps all three controls of a slot back to rest scale and clears mIsDraged, so later
        /// ScaleWinBaseEffect calls grow toward rest instead of shrinking.
        /// </summary>
        private void RecoverSkillImage(SkillUIDataCls uiCls)
        {
            if (uiCls == null)
                return;
            if (uiCls.SkillButton != null)
            {
                uiCls.SkillButton.ScaleY = mGridBeforeScaleValue;
                uiCls.SkillButton.ScaleX = mGridBeforeScaleValue;
            }

            if (uiCls.SkillGroundImage != null)
            {
                uiCls.SkillGroundImage.ScaleX = mGridBeforeScaleValue;
                uiCls.SkillGroundImage.ScaleY = mGridBeforeScaleValue;
            }

            if (uiCls.SkillCurLevelsImage != null)
            {
                uiCls.SkillCurLevelsImage.ScaleX = mGridBeforeScaleValue;
                uiCls.SkillCurLevelsImage.ScaleY = mGridBeforeScaleValue;
            }

            mIsDraged = false;
        }

        /// <summary>
        /// Each entry is a slot index; entries past the slot count are dropped. The calls are
        /// written as call &amp;&amp; state so every control is stepped each tick; state ends true
        /// only when all three report they are back at rest.
        /// </summary>
        private void TickScaleEffect(long milliSecondElapsedTime)
        {
            for (int i = 0; i < mScaleEffects.Count; i++)
            {
                if (mSkillUIDataCls.Count <= mScaleEffects[i])
                {
                    mScaleEffects.Remove(mScaleEffects[i]);
                    continue;
                }

                SkillUIDataCls cls = mSkillUIDataCls[mScaleEffects[i]];
                bool state = ScaleWinBaseEffect(cls.SkillButton, milliSecondElapsedTime);
                state = ScaleWinBaseEffect(cls.SkillCurLevelsImage, milliSecondElapsedTime) && state;
                state = ScaleWinBaseEffect(cls.SkillGroundImage, milliSecondElapsedTime) && state;

                if (state)
                {
                    mScaleEffects.Remove(mScaleEffects[i]);
                }
            }
        }

        /// <summary>
        /// Returns true only when the control sits exactly at rest scale while not dragging, which
        /// ends its animation. While dragging it subtracts mScaleSpeed times elapsed and clamps to
        /// mScaleMinValue once it undershoots; holding at the minimum returns false so the entry
        /// stays listed. Example with 16 ms ticks: 1.0, 0.968, ... 0.808, 0.776, then clamped to
        /// 0.8. A null control counts as finished.
        /// </summary>
        private bool ScaleWinBaseEffect(WinBase win, long milliSecondElapsedTime)
        {
            if(win == null)
                return true;

            if (mIsDraged)
            {
                // 缩小值已达到固定值
                if (win.ScaleX == mScaleMinValue && win.ScaleY == mScaleMinValue)
                {
                    return false;
                }

                if (win.ScaleX < mScaleMinValue)
                {
                    win.ScaleX = mScaleMinValue;
                }
                else if (win.ScaleX > mScaleMinValue)
                {
                    // Scaling goes by elapsed time, so the shrink lasts about the same time
                    // whatever the frame rate.
                    win.ScaleX -= (float)(mScaleSpeed * milliSecondElapsedTime);
                }

                if (win.ScaleY < mScaleMinValue)
                {
                    win.ScaleY = mScaleMinValue;
                }
                else if (win.ScaleY > mScaleMinValue)
                {
                    win.ScaleY -= (float)(mScaleSpeed * milliSecondElapsedTime);
                }
            }
            else
            {
                // 放大值已还原
                if (win.ScaleX == mGridBeforeScaleValue && win.ScaleY == mGridBeforeScaleValue)
                {
                    return true;
                }

                // An overshoot above rest is clamped on the next tick, after which the equality
                // test above ends the animation.
                if (win.ScaleX > mGridBeforeScaleValue)
                {
                    win.ScaleX = mGridBeforeScaleValue;
                }
                else if (win.ScaleX < mGridBeforeScaleValue)
                {
                    win.ScaleX += (float)(mScaleSpeed * milliSecondElapsedTime);
                }

                if (win.ScaleY > mGridBeforeScaleValue)
                {
                    win.ScaleY = mGridBeforeScaleValue;
                }
                else if (win.ScaleY < mGridBeforeScaleValue)
                {
                    win.ScaleY += (float)(mScaleSpeed * milliSecondElapsedTime);
                }
            }

            return false;
        }

        /// <summary>
        /// Two ring modes. Entries with IsGeneral false count EffectTime down by elapsed
        /// milliseconds and hide at zero or below. IsGeneral entries add a fixed 0.05 per tick to
        /// EffectValue and feed it to the material's GlowScale, so a rise of 1.0 takes 20 ticks
        /// whatever the frame time, then reset and hide.
        /// </summary>
        private void TickRingEffect(long milliSecondElapsedTime)
        {
            foreach (RingEffectDate item in mRingEffectImages)
            {
                if (item.IsShowEffect)
                {
                    if (!item.IsGeneral)
                    {
                        item.EffectTime -= milliSecondElapsedTime;
                        if (item.EffectTime <= 0)
                        {
                            HideSkillButtonRingEffect(item);
                        }
                    }
                    else
                    {
                        item.EffectValue += mRingEffectSpeed;
                        item.RingImage.State.UVAnim.MaterialObject.SetFloat("GlowScale", item.EffectValue);
                        if (item.EffectValue >= 1)
                        {
                            item.Reset();
                            HideSkillButtonRingEffect(item);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the joystick inside the combat form at the left and bottom edges only; the right
        /// and top edges are not clamped. The direction effect image is moved to the same point so
        /// both stay aligned.
        /// </summary>
        private void MoveWinJoysticks(ref Point pt)
        {
            if (mMoveJoysticks == null)
                return;

            if (pt.X < 0)
            {
                pt.X = 0;
            }
            if (pt.Y + mMoveJoysticks.Height > mWinForm.Height)
            {
                pt.Y = mWinForm.Height - mMoveJoysticks.Height;
            }

            mMoveJoysticks.MoveWin(ref pt);
            if(mJoysticksEffectImage != null)
                mJoysticksEffectImage.MoveWin(ref pt);
        }

        #region 角色移动控制
        /// <summary>
        /// Same backing field as CombatWinForm; the code in this region reads it directly and
        /// relies on that getter having filled it.
        /// </summary>
        private WinForm mWinForm;
        private Image mJoysticksEffectImage;
        private UISystem.Joysticks.Joysticks mMoveJoysticks;
        /// <summary>
        /// Joystick idle position in combat-form coordinates, captured in ShowMainUI.
        /// </summary>
        private Point mStartPoint;
        /// <summary>
        /// Touch point of the current joystick press in combat-form coordinates; LeftScreenMove
        /// passes it to StartMove as the drag origin.
        /// </summary>
        private Point mDragedPoint;

        /// <summary>
        /// Smallest scale a held skill button group shrinks to.
        /// </summary>
        private const float mScaleMinValue = 0.8f;
        /// <summary>
        /// Intended duration in milliseconds of a shrink or restore; InitMainUI turns it into
        /// mScaleSpeed.
        /// </summary>
        private const long mScaleTime = 100;
        private double mScaleSpeed;
        /// <summary>
        /// GlowScale increase per tick, independent of elapsed time.
        /// </summary>
        private const float mRingEffectSpeed = 0.05f;

        /// <summary>
        /// Set while a left-screen press is active; LeftScreenMove ignores moves outside a press.
        /// </summary>
        private bool mIsRoleMove = false;
        [AllowMember("UI.MainUI.左半屏鼠标点击", enCSType.Client, "左半屏鼠标点击")]
        public void LeftScreenButtonDown(WinBase sender, MouseEventArgs e, EventContext context)
        {
            if (e == null || mMoveJoysticks == null)
                return;

            // The finger is captured to the sender so its later moves and release come back to
            // this control.
            Touch.Instance.CaptureFinger(sender, e.BehaviorId);

            Point p = e.Location;
            Point ps = mWinForm.AbsToLocal(ref p);
            mDragedPoint = ps;
            // Centres the joystick on the touch. Example: a touch at local (300, 500) with a
            // 200x200 joystick moves it to (200, 400), then MoveWinJoysticks applies its edge
            // clamps.
            ps.X -= mMoveJoysticks.Width / 2;
            ps.Y -= mMoveJoysticks.Height / 2;

            MoveWinJoysticks(ref ps);

            if (mMoveJoysticks != null)
            {
                mMoveJoysticks.Opacity = 1;
            }

            mIsRoleMove = true;
        }

        [AllowMember("UI.MainUI.左半屏鼠标抬起", enCSType.Client, "左半屏鼠标抬起")]
        public void LeftScreenButtonUp(WinBase sender, MouseEventArgs e, EventContext context)
        {
            if (mMoveJoysticks == null)
                return;

            Touch.Instance.UnCapture(e.BehaviorId);
            mMoveJoysticks.EndMove();

            // The joystick goes back to the idle spot saved in ShowMainUI, with half opacity
            // restored below.
            MoveWinJoysticks(ref mStartPoint);

            mMoveJoysticks.Opacity = 0.5f;

            mIsRoleMove = false;
        }

        [AllowMember("UI.MainUI.左半屏移动主角", enCSType.Client, "左半屏移动主角")]
        public void LeftScreenMove(WinBase sender, MouseEventArgs e, EventContext context)
        {
            if (e == null || mMoveJoysticks == null)
                return;
            if (!mIsRoleMove)
                return;

            Point p = e.Location;

            // BottomForm
            WinBase Bottom = mMoveJoysticks.Parent as WinBase;
            // Converts into the joystick parent's coordinates and hands both the press origin and
            // this point to StartMove on every move during a press.
            Point ps = Bottom.AbsToLocal(ref p);

            mMoveJoysticks.StartMove(mDragedPoint, ps);
        }

        /// <summary>
        /// 正常移动
        /// </summary>
        [AllowMember("UI.MainUI.移动主角", enCSType.Client, "移动主角")]
        public void Move(WinBase sender, Vector3 dir, EventContext context)
        {
            // The indicator is rotated from the raw stick direction before Z is flipped. The
            // flipped vector is treated as a view-space direction and turned into world space with
            // the inverted view matrix, so the role moves relative to the camera; without a camera
            // the identity matrix leaves it unchanged. Any exception is caught and discarded.
            try
            {
                if (mMoveJoysticks != null)
                {
                    mMoveJoysticks.Opacity = 1;
                }

                ShowJoysticksEffect(dir);

                dir.Z = -dir.Z;

                Matrix matView = Matrix.Identity;
                if (ClientChiefRoleActorController.Instance.CameraController != null && ClientChiefRoleActorController.Instance.CameraController.Camera != null)
                    ClientChiefRoleActorController.Instance.CameraController.Camera.GetViewMatrix(ref matView);
                matView.Invert();
                dir = Vector3.TransformNormal(dir, matView);

                Stage.MainStage.Instance.ClientChiefRole?.ActorController.Move(dir);
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Rotation in degrees is 90 plus atan2(Z, X). Example: X 1, Z -1 gives 90 - 45 = 45. The
        /// explicit branches for a zero X or Z give the same angle as the formula up to a full
        /// turn: Z -1 gives 0, Z 1 gives 180, X 1 gives 90, and X -1 gives -90 where the formula
        /// gives 270. A zero vector keeps 0.
        /// </summary>
        private void ShowJoysticksEffect(Vector3 dir)
        {
            if (mJoysticksEffectImage == null)
                return;

            double n = 0.0f;
            if (dir.Z < 0f)
            {
                if (dir.X > 0)
                {
                    n = 90.0f + Math.Atan2(dir.Z, dir.X) * 180.0f / Math.PI;
                }
                else if (dir.X < 0)
                {
                    n = 90.0f + Math.Atan2(dir.Z, dir.X) * 180.0f / Math.PI;
                }
                else
                {
                    n = 0.0f;
                }
            }
            else if (dir.Z > 0f)
            {
                if (dir.X != 0)
                {
                    n = 90.0f + Math.Atan2(dir.Z, dir.X) * 180.0f / Math.PI;
                }
                else
                {
                    n = 180.0f;
                }
            }
            else if (dir.X > 0)
            {
                n = 90.0f;
            }
            else if (dir.X < 0)
            {
                n = -90.0f;
            }

            mJoysticksEffectImage.Rotation = (float)n;
            if (mJoysticksEffectImage.Visibility != Visibility.Visible)
            {
                mJoysticksEffectImage.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Restores idle opacity, hides the indicator, and switches the chief role's current state
        /// to Idle when both the role and its state exist.
        /// </summary>
        [AllowMember("UI.MainUI.停止移动主角", enCSType.Client, "停止移动主角")]
        public void StopMove(WinBase sender, EventContext context)
        {
            if (mMoveJoysticks != null)
            {
                mMoveJoysticks.Opacity = 0.5f;
            }

            HideJoysticksEffect();

            if(Stage.MainStage.Instance.ClientChiefRole == null || Stage.MainStage.Instance.ClientChiefRole.CurrentState == null)
            {
                return;
            }
            Stage.MainStage.Instance.ClientChiefRole.CurrentState.ToState("Idle", null);
        }    

        private void HideJoysticksEffect()
        {
            if (mJoysticksEffectImage == null)
                return;

            if (mJoysticksEffectImage.Visibility != Visibility.Collapsed)
            {
                mJoysticksEffectImage.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region 释放技能按钮
        /// <summary>
        /// 当前正在移动的主角技能
        /// </summary>
        public SkillData CurSkill { get; private set; }

        #region 技能特效
        /// <summary>
        /// Centres the ring of the pressed slot over the button by shifting it by half the size
        /// difference. Example: a 120-wide ring on an 80-wide button moves 20 to the left. The list
        /// is read by the button's Tag, so a Tag past its end does nothing.
        /// </summary>
        private void ShowSkillButtonRingEffect(Button sender)
        {
            if (sender == null)
                return;

            int index = Convert.ToInt32(sender.Tag);
            if (index >= mRingEffectImages.Count)
            {
                return;
            }
            Image RingImage = mRingEffectImages[index].RingImage;
            Point CurPos = sender.AbsRect.Location;
            Point Localpos = mWinForm.AbsToLocal(ref CurPos);
            Localpos.X -= (RingImage.Width - sender.Width) / 2;
            Localpos.Y -= (RingImage.Height - sender.Height) / 2;
            RingImage.MoveWin(ref Localpos);


            if (RingImage.Visibility != Visibility.Visible)
            {
                RingImage.Visibility = Visibility.Visible;
            }
            mRingEffectImages[index].IsShowEffect = true;
        }

        /// <summary>
        /// Called by both ring modes in TickRingEffect when their effect ends.
        /// </summary>
        private void HideSkillButtonRingEffect(RingEffectDate date)
        {
            if (date == null || date.RingImage == null)
                return;
            if (date.RingImage.Visibility != Visibility.Hidden)
            {
                date.RingImage.Visibility = Visibility.Hidden;
            }
            date.Reset();
        }
        #endregion

        #region 缩放
        /// <summary>
        /// True from a skill button press until its release or a cooldown-forced RecoverSkillImage;
        /// ScaleWinBaseEffect shrinks while it is set, and OnFireSkillButtonMove ignores moves
        /// otherwise.
        /// </summary>
        private bool mIsDraged = false;
        /// <summary>
        /// Small follower drawn at the pointer during a skill drag; its Tag holds the range
        /// background of the held slot, or null when no drag is open.
        /// </summary>
        private WinForm mSkillDecalForm;
        private string mRelifeTimeStr;
        #endregion

        #region 技能按钮
        /// <summary>
        /// Press handler. The ring glow appears even for a skill still cooling down, because the
        /// cooldown check comes later. The touch id is stored on the slot so TickEffect can abort
        /// the drag if a cooldown begins. For skills whose template is not BoolCommonAttack it
        /// resets mFirstLimitDecal and queues the scale animation; then it sets mIsDraged, shows
        /// the attack range, centres the range background over the button and opens the pointer
        /// follower.
        /// </summary>
        [AllowMember("UI.MainUI.释放技能（按下）", enCSType.Client, "释放技能（按下）")]
        public void OnFireSkillButtonDown(WinBase sender, BehaviorParameter init, EventContext context)
        {
            if (sender == null || CombatWinForm == null)
                return;

            ShowSkillButtonRingEffect(sender as Button);

            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
            {
                return;
            }

            CurSkill = null;
            int btNumber = System.Convert.ToInt32(sender.Tag);
            if (mSkillUIDataCls.Count > btNumber)
            {
                mSkillUIDataCls[btNumber].FingerIndex = init.BehaviorId;
            }
            if (roleActor == null || roleActor.RoleData?.PlayerData?.Skills.Count <= btNumber)
                return;

            SkillData skill = roleActor.RoleData.PlayerData.Skills[btNumber];
            // A skill still on cooldown stops here after the ring and touch id are recorded, so no
            // range, drag flag or follower is set up.
            if (skill.RemainCD > 0)
            {
                return;
            }

            if (!skill.Template.BoolCommonAttack)
            {
                mFirstLimitDecal = true;
                if (!mScaleEffects.Contains(btNumber))
                    mScaleEffects.Add(btNumber);
            }

            mIsDraged = true;

            roleActor.ShowSkillRange(skill.Template.AttackRadius, EBuildDecalType.AlertDecal);

            if (mSkillDecalGrounds.ContainsKey(btNumber))
            {
                Image skillDecal = mSkillDecalGrounds[btNumber];
                if (skillDecal != null)
                {
                    skillDecal.Visibility = Visibility.Visible;
                    Point p = sender.AbsRect.Location;
                    Point ps = CombatWinForm.AbsToLocal(ref p);
                    // Same centring rule as the ring: the background moves by half its size
                    // difference with the button.
                    ps.X -= (skillDecal.Width - sender.Width) / 2;
                    ps.Y -= (skillDecal.Height - sender.Height) / 2;
                    skillDecal.MoveWin(ref ps);

                    if (mSkillDecalForm != null)
                    {
                        mSkillDecalForm.Tag = skillDecal;
                        mSkillDecalForm.Visibility = Visibility.Visible;
                    }
                    SetSkillDecalFormPosition(skillDecal);
                    ShowSkillAttackDecal(skillDecal, btNumber);
                }
            }
        }

        /// <summary>
        /// Moves the pointer follower to the pointer, clamped to a circle of radius min(width,
        /// height) / 2 around the centre of the range background. Example: a 200x160 background
        /// gives radius 80, and a pointer 100 px right of centre is pulled back to 80 px. The
        /// pointer position is compared directly with combat-form local coordinates, and the
        /// follower is then shifted by half its size so its centre lands on the point.
        /// </summary>
        private void SetSkillDecalFormPosition(WinBase sender)
        {
            if (sender == null || mSkillDecalForm == null)
                return;

            Point mousePos = Mouse.Instance.Position;
            Point ps = sender.AbsRect.Location;          
            Point Localps = CombatWinForm.AbsToLocal(ref ps);       
            Localps.X += sender.Width / 2;
            Localps.Y += sender.Height / 2;

            int limitRadius = Math.Min(sender.Width / 2, sender.Height / 2);
            if (Math.Sqrt(Math.Pow(Math.Abs(mousePos.X - Localps.X), 2) + Math.Pow(Math.Abs(mousePos.Y - Localps.Y), 2)) > limitRadius)
            {
                Vector2 vecCenter = new Vector2(Localps.X, Localps.Y);
                Vector2 vecNormalized = new Vector2(mousePos.X - Localps.X, mousePos.Y - Localps.Y);
                // The unit vector from the centre toward the pointer, scaled to the radius, gives
                // the point on the circle's edge.
                vecNormalized.Normalize();
                Vector2 vecFin = vecCenter + vecNormalized * limitRadius;
                mousePos.X = (int)vecFin.X;
                mousePos.Y = (int)vecFin.Y;
            }
            mousePos.X -= mSkillDecalForm.Width / 2;
            mousePos.Y -= mSkillDecalForm.Height / 2;
            mSkillDecalForm.MoveWin(ref mousePos);
        }

        /// <summary>
        /// Inclusive rectangle test of the pointer against a control's bounds in combat-form
        /// coordinates, used both for the held skill button and for the cancel toggle; a null
        /// control returns false.
        /// </summary>
        private bool IsContainCancelSkillButton(WinBase sender)
        {
            if (sender == null)
                return false;
            Point p = sender.AbsRect.Location;
            Point ps = CombatWinForm.AbsToLocal(ref p);
            Point MousePos = Mouse.Instance.Position;
            if (MousePos.X >= ps.X && MousePos.X <= ps.X + sender.Width && MousePos.Y >= ps.Y &&
                MousePos.Y <= ps.Y + sender.Height)
            {
                return true;
            }
            return false;
        }

        public void ShowSkillCancelButton()
        {
            ToggleButton item = CombatWinForm.FindControl("SkillCancelButton") as ToggleButton;
            if (item != null)
            {
                item.Visibility = Visibility.Visible;
            }
        }

        public void HideSkillCancelButton()
        {
            ToggleButton item = CombatWinForm.FindControl("SkillCancelButton") as ToggleButton;
            if (item != null)
            {
                item.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Drag handler, active only while mIsDraged. The first time the pointer is outside the
        /// held button, mFirstLimitDecal turns false and the cancel toggle appears; from then on
        /// aiming follows the follower's position. The toggle's Checked mirrors whether the pointer
        /// is over it, and the follower and aim decal move on each event while the follower still
        /// holds a background.
        /// </summary>
        [AllowMember("UI.MainUI.释放技能（移动）", enCSType.Client, "释放技能（移动）")]
        public void OnFireSkillButtonMove(WinBase sender, MouseEventArgs e, EventContext context)
        {
            if (sender == null || !mIsDraged)
                return;

            if (!IsContainCancelSkillButton(sender))
            {
                // 第一次显示释放范围
                if (mFirstLimitDecal)
                {
                    mFirstLimitDecal = false;
                    ShowSkillCancelButton();
                }
            }
            if (mCancelSkillFireBase != null)
            {
                if (IsContainCancelSkillButton(mCancelSkillFireBase))
                {
                    mCancelSkillFireBase.Checked = true;
                }
                else
                {
                    mCancelSkillFireBase.Checked = false;
                }
            }

            if (mSkillDecalForm != null && mSkillDecalForm.Tag != null)
            {
                SetSkillDecalFormPosition(mSkillDecalForm.Tag as WinBase);
                ShowSkillAttackDecal((mSkillDecalForm.Tag as WinBase), Convert.ToInt32(sender.Tag));
            }
        }

        /// <summary>
        /// Updates the aim decal on the role for the given slot. After asking SkillController for a
        /// lock target, the default direction is the role's facing, or the vector from the lock
        /// target to the role when one is locked, turned -45 degrees about Y. Once the pointer has
        /// left the button, the direction is instead the follower's position relative to the
        /// background centre. The distance passed is half the smaller side of the background.
        /// </summary>
        private void ShowSkillAttackDecal(WinBase LimitBase, int index)
        {
            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null || mSkillDecalForm == null)
                return;

            RoleData role = roleActor.RoleData;
            if (role?.PlayerData?.Skills.Count <= index)
                return;

            SkillData skillData = roleActor.RoleData.PlayerData.Skills[index];

            SkillController.Instance.GetLockRole(skillData);

            // Facing comes from the role's rotation Y vector: its X and Y components, both
            // negated, become the X and Z of a ground-plane vector.
            Vector3 newVec = new Vector3(-roleActor.Placement.GetRotationYVec().X, 0, -roleActor.Placement.GetRotationYVec().Y);
            if (SkillController.Instance.mLockOnRole != null)
            {
                newVec = roleActor.Placement.GetLocation() - SkillController.Instance.mLockOnRole.Placement.GetLocation();
            }

            // 从八边形图片坐标系转换到屏幕坐标系
            Matrix mat = Matrix.RotationY((float)(-Math.PI / 4));
            Vector4 vecTransform = Vector3.Transform(newVec, mat);
            // After the turn only X is negated, and Y is dropped so the vector stays on the ground
            // plane.
            newVec = new Vector3(-vecTransform.X, 0, vecTransform.Z);

            if (!mFirstLimitDecal)
            {
                Point p = LimitBase.AbsRect.Location;
                Point ps = CombatWinForm.AbsToLocal(ref p);
                ps.X += LimitBase.Width / 2;
                ps.Y += LimitBase.Height / 2;

                p = mSkillDecalForm.AbsRect.Location;
                Point Localps = CombatWinForm.AbsToLocal(ref p);
                // Adds the follower's height to Y when its corner lies right of the centre, and
                // its width to X when it lies above the centre, before the offset from the centre
                // is taken.
                if (Localps.X > ps.X)
                {
                    Localps.Y += mSkillDecalForm.Height; 
                }
                if (Localps.Y < ps.Y)
                {
                    Localps.X += mSkillDecalForm.Width; 
                }

                newVec = new Vector3(Localps.X - ps.X, 0, Localps.Y - ps.Y);
            }

            int dis = Math.Min(LimitBase.Width, LimitBase.Height) / 2;
            roleActor.ShowSkillAttackDecal(skillData.Template, newVec, dis);
        }

        /// <summary>
        /// Hides the follower and the range background it points to, then clears Tag so later move
        /// events stop repositioning anything.
        /// </summary>
        private void HideSkillDecalForm()
        {
            if (mSkillDecalForm != null)
            {
                mSkillDecalForm.Visibility = Visibility.Hidden;

                if (mSkillDecalForm.Tag == null)
                    return;
                WinBase decal = mSkillDecalForm.Tag as WinBase;
                if (decal != null)
                {
                    decal.Visibility = Visibility.Hidden;
                }
                mSkillDecalForm.Tag = null;
            }
        }

        /// <summary>
        /// Clears every drag visual: range and aim decal on the role, cancel toggle and follower.
        /// With no chief role it returns first, leaving those controls as they are.
        /// </summary>
        private void Hide()
        {
            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
                return;

            roleActor.HideSkillRange();
            roleActor.HideSkillAttackDecal();
            HideSkillCancelButton();
            HideSkillDecalForm();
        }

        /// <summary>
        /// Release handler. All drag visuals are cleared and the drag flag dropped before anything
        /// else, so a cancelled skill still leaves the HUD clean. Releasing over the cancel toggle
        /// returns before any command is sent. Otherwise the role's fire timer is reset, buttons of
        /// skills whose template is not BoolCommonAttack are disabled until a TickEffect pass finds
        /// the cooldown ratio at 1, and a command with a direction is queued.
        /// </summary>
        [AllowMember("UI.MainUI.释放技能（松开）", enCSType.Client, "释放技能（松开）")]
        public void OnFireSkillButtonUp(WinBase sender, BehaviorParameter init, EventContext context)
        {                
            if (sender == null)
                return;

            Hide();

            mIsDraged = false;
            if (mCancelSkillFireBase != null)
            {
                mCancelSkillFireBase.Checked = false;
            }

            RoleActor roleActor = MainStage.Instance.ClientChiefRole;
            if (roleActor == null)
            {
                return;
            }

            CurSkill = null;

            // 取消技能
            if (IsContainCancelSkillButton(mCancelSkillFireBase))
            {
                return;
            }
            MainStage.Instance.ClientChiefRole.mFireElapsedTime = 0;
            int btNumber = System.Convert.ToInt32(sender.Tag);
            if (roleActor == null || roleActor.RoleData?.PlayerData?.Skills.Count <= btNumber)
                return;
            
            SkillData skill = roleActor.RoleData.PlayerData.Skills[btNumber];
            if (!skill.Template.BoolCommonAttack)
            {
                Button button = sender as Button;
                if (button != null)
                    button.Disable = true;
            }

            Vector3 curDir = Vector3.Zero;
            // A direction is computed only after the pointer has left the button, and never for
            // slot 0; otherwise Vector3.Zero is sent. It runs from the pointer to the button
            // centre in screen space.
            if (!mFirstLimitDecal && btNumber != 0)
            {
                Point TopPoint = sender.AbsRect.Location;
                Point localTopPoint = CombatWinForm.AbsToLocal(ref TopPoint);

                Vector3 param2 = new Vector3(localTopPoint.X + (sender.Width / 2), 0, localTopPoint.Y + (sender.Height / 2));
                Vector3 param1 = new Vector3(Mouse.Instance.Position.X, 0, Mouse.Instance.Position.Y);

                curDir = param2 - param1;

                #region 转换为角色方向
                Matrix matView = Matrix.Identity;

                // Unlike Move, this applies the view matrix without inverting it, then negates X
                // and drops Y.
                ClientChiefRoleActorController.Instance.CameraController.Camera.GetViewMatrix(ref matView);
                curDir = Vector3.TransformNormal(curDir, matView);
                curDir = new Vector3(-curDir.X, 0, curDir.Z);
                #endregion
            }

            // Basic attacks and NonSkillshot skills pick a lock target before the command is
            // queued.
            if (skill.Template.BoolCommonAttack || skill.Template.SkillOperation == ESkillOperationType.NonSkillshot)
            {
                SkillController.Instance.GetLockRole(skill);
            }

            SkillController.Instance.AddCommand(skill, curDir);
        }
        #endregion

        #region 技能升级

        /// <summary>
        /// Sends the slot index from the button's Tag to the server; the Tag must hold a boxed int,
        /// as UpdateRoleSkill sets. Only a reply of 1 raises the local skill level by one and
        /// refreshes the skill UI; a timeout or any other reply changes nothing locally.
        /// </summary>
        [AllowMember("UI.MainUI.技能升级", enCSType.Client, "技能升级")]
        public void SkillLevelUpClick(WinBase sender, BehaviorParameter init, EventContext context)
        {
            if (sender == null || sender.Tag == null)
                return;
            int skillIndex = (int)sender.Tag;
            RPC.PackageWriter writer = new RPC.PackageWriter();
            Server.Hall.Role.Player.H_PlayerInstance.smInstance.RPC_SkillLevelUp(writer,skillIndex);
            writer.WaitDoClient2PlanesPlayer(Engine.Instance.Client.GateSvrConnect, 10.0f, "Server.Hall.Role.Player.H_PlayerInstance.RPC_SkillLevelUp")
                .OnFarCallFinished = (_io, bTimeOut, context1) =>
                {
                    if (bTimeOut)
                        return;
                    sbyte ret;
                    _io.Read(out ret);
                    if (ret == 1)
                    {
                        MainStage.Instance.ClientChiefRole.RoleData.PlayerData.Skills[skillIndex].SkillLevel++;
                        UpdateRoleSkill();
                    }
                };
        }
        #endregion

        /// <summary>
        /// Toggles the quest form; on first use it is attached to the combat form hidden, so the
        /// first click shows it.
        /// </summary>
        [UIEditor_BindingMethod()]
        public void OnShowTaskUI(WinBase sender, BehaviorParameter init, EventContext context)
        {
            WinForm win = ReflectionManager.Instance.GetUIForm("quest_information", "") as WinForm;
            if (win == null)
                return;
            if (win.Parent == null)
            {
                win.Parent = CombatWinForm;
                win.Visibility = Visibility.Hidden;
            }
            if (win.Visibility != Visibility.Visible)
            {
                win.Visibility = Visibility.Visible;
            }
            else
            {
                win.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        #region 死亡
        [UIEditor_BindingPropertyAttribute()]
        public string RelifeTimeStr
        {
            get { return mRelifeTimeStr; }
            set
            {
                mRelifeTimeStr = value;
                OnPropertyChanged("RelifeTimeStr");
            }
        }

        public void ShowDeathUI(bool show)
        {
            // Reads mWinForm directly, so the image is only found after CombatWinForm has been
            // read at least once.
            Image img = mWinForm.FindControl("DeathImage") as Image;
            if (img == null)
            {
                return;
            }
            if (show)
            {
                img.Visibility = Visibility.Visible;
            }
            else
            {
                img.Visibility = Visibility.Hidden;
            }
        }
     
        /// <summary>
        /// Blocks a second quit request while one is pending; the reply handler clears it whether
        /// the call timed out or answered.
        /// </summary>
        private bool isQuitingPlayer = false;
        [AllowMember("UI.MainUI.返回角色选择界面", enCSType.Client, "返回角色选择界面")]
        public void ExitRoleSelect(WinBase sender, BehaviorParameter init, EventContext context)
        {
            if (isQuitingPlayer)
                return;
            isQuitingPlayer = true;
            RPC.PackageWriter writer = new RPC.PackageWriter();
            Server.H_RPCRoot.smInstance.HGet_GateServer(writer).ClientQuitRole(writer);
            writer.WaitDoCommandWithTimeOut(20.0f, Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.ProcessID, "HGet_GateServer.ClientQuitRole")
                .OnFarCallFinished = (_io, bTimeOut, context1) =>
                {
                    isQuitingPlayer = false;
                    // A timeout shows a translated warning box; Successful returns to role
                    // selection and hides the quit menu; every other reply is ignored.
                    if (bTimeOut == true)
                    {
                        string err = LanguageManager.Instance.Translate(Game.Instance.RoleComTemplate.ReturnSelectRoleCharId);
                        VMessageBox.VMessageBox.Instance.Show(Game.Instance.RootUIMsg.Root, Game.Instance.LanguageWraning, err,
                            Game.Instance.LanguageOK, Game.Instance.LanguageCancel);
                        return;
                    }

                    sbyte retVal = -1;
                    _io.Read(out retVal);

                    switch ((ServerSideProcessPlayerOpRet)retVal)
                    {
                        case ServerSideProcessPlayerOpRet.Failed:
                            break;
                        case ServerSideProcessPlayerOpRet.Successful:
                            {
                                UIInterface winForm = ReflectionManager.Instance.GetUIForm("quitgame", "");
                                MainStage.Instance.BackRoleSelect();
                                winForm.Visibility = Visibility.Hidden;
                            }
                            break;
                        case ServerSideProcessPlayerOpRet.RaceCondition:
                        case ServerSideProcessPlayerOpRet.P2P_Forward:
                        case ServerSideProcessPlayerOpRet.SSPOR_Unknown:
                        default:
                            break;
                    }
                };
        }
        [AllowMember("UI.MainUI.退出游戏", enCSType.Client, "退出游戏")]
        public void ExitGame(WinBase sender, BehaviorParameter init, EventContext context)
        {
        }
        /// <summary>
        /// The HUD's menu button: shows the exit menu ("quitgame") over the HUD.
        /// </summary>
        [UIEditor_BindingMethod()]
        public void ShowExitRoleUI(WinBase sender, BehaviorParameter init, EventContext context)
        {
            UIInterface winForm = ReflectionManager.Instance.GetUIForm("quitgame", "");
            if (winForm != null)
            {
                winForm.Parent = CombatWinForm;
                winForm.Visibility = Visibility.Visible;
            }
        }
        [AllowMember("UI.MainUI.关闭退出菜单", enCSType.Client, "关闭退出菜单")]
        public void CloseExitRoleUI(WinBase sender, BehaviorParameter init, EventContext context)
        {
            UIInterface winForm = ReflectionManager.Instance.GetUIForm("quitgame", "");
            if (winForm != null)
            {
                winForm.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        #region 血条
        /// <summary>
        /// Both head lists are null until InitHeadHint runs, and InitHeadHint replaces them with
        /// new lists each time.
        /// </summary>
        public List<HeadHintData> FriendHeadList
        {
            get { return mFriendHeadList;}
        }

        public List<HeadHintData> EnemyHeadList
        {
            get { return mEnemyHeadList; }
        }

        /// <summary>
        /// Pairs one head-hint form with the match entry it stands for; the controls inside the
        /// form are found on first use and cached.
        /// </summary>
        public class HeadHintData
        {
            public WinForm Head;
            private long mRelifeTime = 0;
            private TextBlock mLifeTime;
            private UISystem.Progress.ProgressBar mBlueHp;
            private MatchingRoleInfo mRoleInfo;
            /// <summary>
            /// Remaining respawn time in milliseconds. Setting 0 or less clamps to 0, hides the
            /// label and restores the alive look through SetDeathStatus with isDeath and isEnemy
            /// both false. A positive value shows whole seconds plus one: 4200 shows 5, and 1 shows
            /// 1.
            /// </summary>
            public long RelifeTime
            {
                get { return mRelifeTime; }
                set
                {
                    mRelifeTime = value;
                    if (mRelifeTime <= 0)
                    {
                        mRelifeTime = 0;
                        if (LifeTime != null)
                        {
                            LifeTime.Visibility = Visibility.Collapsed;
                        }
                        //UI状态重置
                        MainUIManager.Instance.SetDeathStatus(this, false, false);
                    }
                    else
                    {
                        if (LifeTime != null)
                        {
                            int sec = (int)(mRelifeTime / 1000) + 1;
                            LifeTime.Text = sec.ToString();
                            if (LifeTime.Visibility != Visibility.Visible)
                            {
                                LifeTime.Visibility = Visibility.Visible;
                            }
                        }
                    }                  
                }
            }

            /// <summary>
            /// Looked up on first access, so Head must be set before this is read.
            /// </summary>
            public TextBlock LifeTime
            {
                get
                {
                    if (mLifeTime == null)
                        mLifeTime = Head.FindControl("LifeTime") as TextBlock;
                    return mLifeTime;
                }
            }

            public UISystem.Progress.ProgressBar BlueHp
            {
                get
                {
                    if (mBlueHp == null)
                        mBlueHp = Head.FindControl("BlueHP") as UISystem.Progress.ProgressBar;
                    return mBlueHp;
                }
            }

            /// <summary>
            /// 数据
            /// </summary>
            public MatchingRoleInfo MRoleInfo
            {
                get { return mRoleInfo; }
                set { mRoleInfo = value; }
            }  
        }

        /// <summary>
        /// 显示头顶信息包括头像，血条，复活时间
        /// </summary>
        private List<HeadHintData> mFriendHeadList;
        private List<HeadHintData> mEnemyHeadList;
        private StackPanel mFriendStackPanel;
        private StackPanel mEnemyStackPanel;
        /// <summary>
        /// Builds new friend and enemy lists from HallStage.MatchInfo, skipping the local account.
        /// Each other player's form is fetched by the key HeroheadUI{faction}_{i+1} and put in the
        /// friendly or enemy panel by comparing its faction with the chief role's. Friendly heads
        /// show the blue bar at full; enemy heads hide both bars and dim the red armour. The hero
        /// template goes into Head.Tag so SetDeathStatus can swap between normal and grey icons.
        /// </summary>
        private void InitHeadHint()
        {
            // 解决战斗中出现此方法空引用报错的问题，原因不明
            if (CombatWinForm == null)
                return;

            mEnemyHeadList = new List<HeadHintData>();
            mFriendHeadList = new List<HeadHintData>();
            mFriendStackPanel = CombatWinForm.FindControl("BattleUIFriendlySP") as StackPanel;  //友军父节点
            mEnemyStackPanel = CombatWinForm.FindControl("BattleUIEnemySP") as StackPanel;      //敌军父节点
            if (mFriendStackPanel == null || mEnemyStackPanel == null)
            {
                return;
            }

            HallStage stage = HallStage.Instance;
            MatchingRoleInfo[] matchRoleInfo = stage.MatchInfo;
            RoleActor roleActorChif = MainStage.Instance.ClientChiefRole;
            if (stage == null || matchRoleInfo == null || roleActorChif == null)
            {
                return;
            }

            int count = stage.MatchingNum;
            for (int i = 0; i < matchRoleInfo.Length; i++)
            {
                if (matchRoleInfo[i] != null && matchRoleInfo[i].InfoData != null &&
                    GameRPC.Instance.Account.Id != matchRoleInfo[i].InfoData.Accounid)
                {
                    ushort roleId = matchRoleInfo[i].InfoData.HeroId;
                    int roleFaction = matchRoleInfo[i].InfoData.RoleFacion;

                    //是否为友军
                    WinForm FriendHead = ReflectionManager.Instance.GetUIForm("HeroheadUI", "HeroheadUI" + roleFaction + "_" + (i + 1)) as WinForm;
                    // Example: match entry 2 in faction 1 uses key HeroheadUI1_3; a missing form
                    // means that player gets no head hint in either list.
                    if (FriendHead != null)
                    {
                        if (roleActorChif.RoleData.FactionId == roleFaction)
                        {
                            WinBase redHp = FriendHead.FindControl("RedHP");
                            if (redHp != null)
                                redHp.Visibility = Visibility.Collapsed;
                            WinBase redArmy = FriendHead.FindControl("RedArmy");
                            if (redArmy != null)
                                redArmy.Visibility = Visibility.Collapsed;

                            UISystem.Progress.ProgressBar blueHp = FriendHead.FindControl("BlueHP") as UISystem.Progress.ProgressBar;
                            if (blueHp != null)
                            {
                                // Friendly bars start full; UpdateFriendValue lowers them when
                                // RoleHP changes arrive.
                                blueHp.Percent = 1;
                                blueHp.Visibility = Visibility.Visible;
                            }
                            WinBase hpBg = FriendHead.FindControl("HPBg");
                            if (hpBg != null)
                                hpBg.Visibility = Visibility.Visible;

                            Image Head = FriendHead.FindControl("Head") as Image;
                            if (Head != null)
                            {
                                RoleTemplate roleTemplate = CSUtility.Data.RoleTemplateManager.Instance.FindRoleTemplate(roleId) as RoleTemplate;
                                if (roleTemplate != null)
                                {
                                    Head.StateUVAnimId = roleTemplate.HeaderImageRound;
                                    Head.Tag = roleTemplate;
                                }
                            }

                            //复活时间
                            TextBlock LifeTime = FriendHead.FindControl("LifeTime") as TextBlock;
                            if (LifeTime != null)
                            {
                                LifeTime.Visibility = Visibility.Collapsed;
                            }

                            //挂载STACKPANNEL中
                            FriendHead.Parent = mFriendStackPanel;

                            HeadHintData mheadData = new HeadHintData();
                            mheadData.MRoleInfo = matchRoleInfo[i];
                            mheadData.Head = FriendHead;
                            mFriendHeadList.Add(mheadData);
                        }
                        else
                        {
                            WinBase blueHp = FriendHead.FindControl("BlueHP");
                            if (blueHp != null)
                                blueHp.Visibility = Visibility.Collapsed;
                            WinBase blueArmy = FriendHead.FindControl("BlueArmy");
                            if (blueArmy != null)
                                blueArmy.Visibility = Visibility.Collapsed;

                            UISystem.Progress.ProgressBar redHp = FriendHead.FindControl("RedHP") as UISystem.Progress.ProgressBar;
                            if (redHp != null)
                            {
                                redHp.Visibility = Visibility.Collapsed;
                            }
                            WinBase hpBg = FriendHead.FindControl("HPBg");
                            if (hpBg != null)
                                hpBg.Visibility = Visibility.Collapsed;

                            WinBase redArmy = FriendHead.FindControl("RedArmy");
                            if (redArmy != null)
                                redArmy.Opacity = 0.5f;

                            Image Head = FriendHead.FindControl("Head") as Image;
                            if (Head != null)
                            {
                                RoleTemplate roleTemplate = CSUtility.Data.RoleTemplateManager.Instance.FindRoleTemplate(roleId) as RoleTemplate;
                                if (roleTemplate != null)
                                {
                                    Head.StateUVAnimId = roleTemplate.HeaderImageRound;
                                    Head.Tag = roleTemplate;
                                }
                            }

                            //复活时间
                            TextBlock LifeTime = FriendHead.FindControl("LifeTime") as TextBlock;
                            if (LifeTime != null)
                            {
                                LifeTime.Visibility = Visibility.Collapsed;
                            }

                            // Enemy heads start in the enemy panel, but TickHeadHint detaches them
                            // while their respawn timer is 0.
                            FriendHead.Parent = mEnemyStackPanel;

                            HeadHintData mheadData = new HeadHintData();
                            mheadData.MRoleInfo = matchRoleInfo[i];
                            mheadData.Head = FriendHead;
                            mEnemyHeadList.Add(mheadData);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 更新友军状态
        /// </summary>
        public void UpdateFriendValue(string name, RoleData roleData)
        {
            // Handles only the RoleHP property: the first friend entry with the same account id
            // gets its blue bar set to RoleHP / RoleMaxHP (300 of 1200 gives 0.25), then the
            // method returns. Any other name does nothing, and an entry without a blue bar ends
            // the search.
            HallStage stage = HallStage.Instance;

            //更新信息
            if (roleData == null)
                return;

            int hp = roleData.RoleHP;

            double hpPercent = (double)hp / roleData.RoleMaxHP;
            if (name == "RoleHP")
            {
                if (mFriendHeadList == null)
                    return;
                for (int i = 0; i < mFriendHeadList.Count; i++)
                {
                    if (mFriendHeadList[i] is HeadHintData)
                    {
                        if (roleData.PlayerData != null)
                        {
                            if (mFriendHeadList[i].MRoleInfo != null && mFriendHeadList[i].MRoleInfo.InfoData != null
                                && roleData.PlayerData.AccountId == mFriendHeadList[i].MRoleInfo.InfoData.Accounid)
                            {
                                if (mFriendHeadList[i].BlueHp == null)
                                    break;
                                mFriendHeadList[i].BlueHp.Percent = hpPercent;
                                return;
                            }
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// Tick更新头顶状态
        /// </summary>
        public void TickHeadHint(long milliSecondElapsedTime)
        {
            // Counts respawn timers down by elapsed milliseconds. Friendly heads stay in their
            // panel; enemy heads are attached to the enemy panel only while their timer runs and
            // detached once it is 0, so an enemy appears only while respawning. Reaching 0 through
            // the setter also restores the alive look.
            if (mFriendHeadList != null)
            {
                for (int i = 0; i < mFriendHeadList.Count; i++)
                {
                    if (mFriendHeadList[i].RelifeTime > 0)
                    {
                        mFriendHeadList[i].RelifeTime -= milliSecondElapsedTime;                     
                    }
                }
            }
            if (mEnemyHeadList != null)
            {
                for (int i = 0; i < mEnemyHeadList.Count; i++)
                {
                    if (mEnemyHeadList[i].RelifeTime > 0)
                    {
                        mEnemyHeadList[i].RelifeTime -= milliSecondElapsedTime;
                        if (mEnemyHeadList[i].Head.Parent == null)
                        {
                            mEnemyHeadList[i].Head.Parent = mEnemyStackPanel;
                        }
                    }
                    else
                    {
                        if (mEnemyHeadList[i].Head.Parent != null)
                        {
                            mEnemyHeadList[i].Head.Parent = null;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 设置死亡状态
        /// </summary>
        /// <param name="targetData">HexHintData</param>
        /// <param name="isEnemy">是否为敌军</param>
        public void SetDeathStatus(HeadHintData targetData, bool isDeath, bool isEnemy)
        {
            // Three looks. A dead friend shows blue armour and bar at half opacity with the bar
            // emptied and a grey icon. A live friend returns to full opacity, with the bar
            // refilled from the role's current HP when the match entry has a role. An enemy,
            // whatever isDeath says, hides the blue controls and bar background and shows dimmed
            // red armour with a grey icon. Icon swaps need the template that InitHeadHint put in
            // Head.Tag.
            if (targetData == null)
                return;
            WinForm win = targetData.Head;
            if (win == null)
                return;
            WinBase redArmy = win.FindControl("RedArmy");
            WinBase blueArmy = win.FindControl("BlueArmy");
            UISystem.Progress.ProgressBar blueBlood = win.FindControl("BlueHP") as UISystem.Progress.ProgressBar;
            UISystem.Progress.ProgressBar redBlood = win.FindControl("RedHP") as UISystem.Progress.ProgressBar;
            WinBase bloodBg = win.FindControl("HPBg");
            Image head = win.FindControl("Head") as Image;

            if (!isEnemy)
            {
                if (isDeath)
                {
                    //头像置灰
                    //血条清空
                    if (blueArmy != null)
                    {
                        blueArmy.Opacity = 0.5f;
                        blueArmy.Visibility = Visibility.Visible;
                    }     
                    if (blueBlood != null)
                    {
                        blueBlood.Opacity = 0.5f;
                        blueBlood.Percent = 0;
                        blueBlood.Visibility = Visibility.Visible;
                    }
                    if (bloodBg != null)
                    {
                        bloodBg.Opacity = 0.5f;
                        bloodBg.Visibility = Visibility.Visible;
                    }
                   
                    if (redArmy != null)
                        redArmy.Visibility = Visibility.Collapsed;

                    if (redBlood != null)
                    {
                        redBlood.Visibility = Visibility.Collapsed;
                    }
                    if (head != null)
                    {
                        RoleTemplate roleTemplate = head.Tag as RoleTemplate;
                        if (roleTemplate != null)
                        {
                            head.State.UVAnimId = roleTemplate.HeaderImageGreyRound;
                        }
                    }
                }
                else
                {
                    //显示血条和护甲
                    if (blueArmy != null)
                    {
                        blueArmy.Opacity = 1;
                        blueArmy.Visibility = Visibility.Visible;
                    }
                    if (blueBlood != null)
                    {
                        blueBlood.Opacity = 1;
                        if (targetData?.MRoleInfo?.Role != null)
                        {
                            RoleActor role = targetData?.MRoleInfo?.Role;
                            if (role.RoleData != null)
                            {
                                double blood = role.RoleData.RoleHP;
                                double bloodMax = role.RoleData.RoleMaxHP;

                                blueBlood.Percent = blood / bloodMax;
                            }   
                        }
                        blueBlood.Visibility = Visibility.Visible;
                    }
                    if (bloodBg != null)
                    {
                        bloodBg.Opacity = 1;
                        bloodBg.Visibility = Visibility.Visible;
                    }
                    if (redArmy != null)
                        redArmy.Visibility = Visibility.Collapsed;
                    if (redBlood != null)
                    {
                        redBlood.Visibility = Visibility.Collapsed;
                    }
                    if (head != null)
                    {
                        RoleTemplate roleTemplate = head.Tag as RoleTemplate;
                        if (roleTemplate != null)
                        {
                            head.State.UVAnimId = roleTemplate.HeaderImageRound;
                        }
                    }
                }
            }
            else
            {
                //显示敌方护盾, 隐藏敌方血条, 护盾置灰
                if (blueArmy != null)
                {
                    blueArmy.Visibility = Visibility.Collapsed;
                }
                if (blueBlood != null)
                {
                    blueBlood.Visibility = Visibility.Collapsed;
                }
                if (bloodBg != null)
                {
                    bloodBg.Visibility = Visibility.Collapsed;
                }
                if (redArmy != null)
                {
                    redArmy.Opacity = 0.5f;
                    redArmy.Visibility = Visibility.Visible;
                }
                if (redBlood != null)
                {
                    redBlood.Visibility = Visibility.Collapsed;
                }

                if (head != null)
                {
                    RoleTemplate roleTemplate = head.Tag as RoleTemplate;
                    if (roleTemplate != null)
                    {
                        head.State.UVAnimId = roleTemplate.HeaderImageGreyRound;
                    }
                }
        }
      }
        #endregion
        //召唤师技能
        #region 召唤师技能
        [AllowMember("UI.MainUI.点击召唤师技能", enCSType.Client, "点击召唤师技能")]
        public void OnFireSummonerSkillButtonDown(WinBase sender, BehaviorParameter init, EventContext context)
        {

            // Clears the cancel toggle, then forwards to GameRPC only when a chief role exists.
            if (mCancelSkillFireBase != null)
            {
                mCancelSkillFireBase.Checked = false;
            }

            if (MainStage.Instance.ClientChiefRole == null)
            {
                return;
            }
            GameRPC.Instance.DoWillStwp();
        }
        #endregion

        #region Agains info

        private WinForm mAgainstInformationFrom;
        public WinForm AgainstInformationFrom
        {
            get
            {
                if (mAgainstInformationFrom == null)
                {
                    mAgainstInformationFrom = ReflectionManager.Instance.GetUIForm("AgainstInformation", "") as WinForm;
                }
                return mAgainstInformationFrom;
            }
        }

        private WinBase mAgainstInfoClose = null;
        /// <summary>
        /// Depends on AgainstInformationFrom; while either lookup fails it stays null and is
        /// retried on the next read.
        /// </summary>
        public WinBase AgainstInformationClose
        {
            get
            {
                if (AgainstInformationFrom != null && mAgainstInfoClose == null)
                {
                    mAgainstInfoClose = AgainstInformationFrom.FindControl("ImageClose");
                }
                return mAgainstInfoClose;
            }
        }

        /// <summary>
        /// One scoreboard row bound to a grid container (mParent); every control getter looks its
        /// control up by name under that container on first use and caches it. mShowType decides
        /// whether the summoner-skill icon is shown.
        /// </summary>
        private class AgainstInfoData
        {
            #region c.t
            public enum ShowType
            {
                AgainstInfo = 0,
                BattleResult
            }
            public WinBase mParent;
            public MatchingRoleInfo mMatchInfoData;
            public ShowType mShowType = ShowType.AgainstInfo;
            #endregion

            #region c.t
            //英雄对应的图标
            private Image mImageHead;
            public Image ImageHead
            {
                get
                {
                    if (mParent != null && mImageHead == null)
                    {
                        mImageHead = mParent.FindControl("ImageHead") as Image;
                    }
                    return mImageHead;
                }
            }

            //英雄背景的
            private Image mImageBg;
            public Image ImageBg
            {
                get
                {
                    if (mParent != null && mImageBg == null)
                    {
                        mImageBg = mParent.FindControl("ImageBg") as Image;
                    }
                    return mImageBg;
                }
            }

            private Image mImageHeroSumSkill;
            /// <summary>
            /// Found inside GridHeroSumSkillParent rather than directly under mParent.
            /// </summary>
            public Image ImageHeroSumSkill
            {
                get
                {
                    if (mParent != null && mImageHeroSumSkill == null)
                    {
                        mImageHeroSumSkill = GridHeroSumSkillParent.FindControl("ImageHeroSumSkill") as Image;
                    }
                    return mImageHeroSumSkill;
                }
            }

            private UISystem.Container.Grid.Grid mGridHeroSumSkillParent;
            public UISystem.Container.Grid.Grid GridHeroSumSkillParent
            {
                get
                {
                    if (mParent != null && mGridHeroSumSkillParent == null)
                    {
                        mGridHeroSumSkillParent = mParent.FindControl("GridHeroSumSkillParent") as UISystem.Container.Grid.Grid;
                    }
                    return mGridHeroSumSkillParent;
                }
            }

            //英雄等级
            private TextBlock mTextHeroLevel;
            public TextBlock TextHeroLevel
            {
                get
                {
                    if (mParent != null && mTextHeroLevel == null)
                    {
                        mTextHeroLevel = mParent.FindControl("TextHeroLevel") as TextBlock;
                    }
                    return mTextHeroLevel;
                }
            }

            //英雄名字
            private TextBlock mTextHeroName;
            public TextBlock TextHeroName
            {
                get
                {
                    if (mParent != null && mTextHeroName == null)
                    {
                        mTextHeroName = mParent.FindControl("TextHeroName") as TextBlock;
                    }
                    return mTextHeroName;
                }
            }

            //玩家名字
            private TextBlock mTextPlayerName;
            public TextBlock TextPlayerName
            {
                get
                {
                    if (mParent != null && mTextPlayerName == null)
                    {
                        mTextPlayerName = mParent.FindControl("TextPlayerName") as TextBlock;
                    }
                    return mTextPlayerName;
                }
            }

            //击杀数
            private TextBlock mTextKillCount;
            public TextBlock TextKillCount
            {
                get
                {
                    if (mParent != null && mTextKillCount == null)
                    {
                        mTextKillCount = mParent.FindControl("TextKillCount") as TextBlock;
                    }
                    return mTextKillCount;
                }
            }
            //死亡数
            private TextBlock mTextDeathCount;
            public TextBlock TextDeathCount
            {
                get
                {
                    if (mParent != null && mTextDeathCount == null)
                    {
                        mTextDeathCount = mParent.FindControl("TextDeathCount") as TextBlock;
                    }
                    return mTextDeathCount;
                }
            }
            //助攻数
            private TextBlock mTextAssistsCount;
            public TextBlock TextAssistsCount
            {
                get
                {
                    if (mParent != null && mTextAssistsCount == null)
                    {
                        mTextAssistsCount = mParent.FindControl("TextAssistsCount") as TextBlock;
                    }
                    return mTextAssistsCount;
                }
            }

            //财富数
            private TextBlock mTextGoldCount;
            public TextBlock TextGoldCount
            {
                get
                {
                    if (mParent != null && mTextGoldCount == null)
                    {
                        mTextGoldCount = mParent.FindControl("TextGoldCount") as TextBlock;
                    }
                    return mTextGoldCount;
                }
            }
            #endregion

            /// <summary>
            /// Fills the row from a role's data. The local player's row shows ImageBg and every
            /// other row collapses it. The summoner-skill icon comes from skill template 10000 and
            /// is visible only in AgainstInfo mode.
            /// </summary>
            public void RefreshUIByData(RoleData role)
            {
                if (role == null)
                    return;

                if (TextHeroLevel != null)
                {
                    TextHeroLevel.Text = role.RoleLevel.ToString();
                }

                if (ImageHead != null && role.RoleTemplate != null)
                {
                    Guid img = (role.RoleTemplate as RoleTemplate).HeaderImage;
                    ImageHead.StateUVAnimId = img;
                }

                if (TextHeroName != null)
                {
                    string name = CSUtility.Support.Language.LanguageManager.Instance.Translate(role.RoleTemplate.RoleNameId);
                    TextHeroName.Text = name;
                }

                if (TextPlayerName != null)
                {
                    // The null-conditional chain assigns null when the match data or account info
                    // is missing.
                    TextPlayerName.Text = mMatchInfoData?.InfoData?.Accountinfo?.NickName;
                }

                if (TextKillCount != null)
                {
                    TextKillCount.Text = (role.PlayerData as PlayerData).KillCount.ToString();
                }

                if (TextDeathCount != null)
                {
                    TextDeathCount.Text = (role.PlayerData as PlayerData).DeathsCount.ToString();
                }

                if (TextAssistsCount != null)
                {
                    TextAssistsCount.Text = (role.PlayerData as PlayerData).AssistsCount.ToString();
                }

                if (TextGoldCount != null)
                {
                    TextGoldCount.Text = role.PlayerData.Coins.ToString();
                }

                if (ImageBg != null && role.RoleTemplate != null && MainStage.Instance != null &&
                    MainStage.Instance.ClientChiefRole != null && MainStage.Instance.ClientChiefRole.RoleData != null &&
                    MainStage.Instance.ClientChiefRole.RoleData.PlayerData != null)
                {
                    if (mMatchInfoData != null && mMatchInfoData.InfoData != null &&
                    mMatchInfoData.InfoData.Accounid == MainStage.Instance.ClientChiefRole.RoleData.PlayerData.AccountId)
                    {
                        ImageBg.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        ImageBg.Visibility = Visibility.Collapsed;
                    }
                }

                if (ImageHeroSumSkill != null)
                {
                    SkillTemplate temp = CSUtility.Data.DataTemplateManager<System.UInt16, SkillTemplate>.Instance.GetDataTemplate((ushort)10000);
                    if (temp != null)
                    {
                        ImageHeroSumSkill.StateUVAnimId = temp.SkillIcon;
                        if(mShowType == ShowType.AgainstInfo)
                        {
                            GridHeroSumSkillParent.Visibility = Visibility.Visible;
                            ImageHeroSumSkill.Visibility = Visibility.Visible;
                        }
                        else
                        {
                            GridHeroSumSkillParent.Visibility = Visibility.Collapsed;
                            ImageHeroSumSkill.Visibility = Visibility.Collapsed;
                        }                     
                    }
                }
            }
        }

        /// <summary>
        /// Two modes, chosen by slot 0. When it is filled, rows whose account id matches roleData
        /// are refreshed in place, and a null roleData does nothing. When it is empty, the close
        /// handler is wired, every grid is hidden and the rows are rebuilt. In both modes the form
        /// must already be attached, which SetStateToShow(true) does.
        /// </summary>
        public void UpdatemAgainstInfo(RoleData roleData)
        {
            if (AgainstInformationFrom == null || AgainstInformationFrom.Parent == null)
            {
                return;
            }

            if (HallStage.Instance == null || HallStage.Instance.MatchInfo == null)
            {
                return;;
            }

            if (mAgainstDataList[0] != null)        //刷新动画的信息
            {
                if (roleData == null)
                    return;
                var accountId = roleData.PlayerData.AccountId;
               
                for (int i = 0; i < mAgainstDataList.Length; i++)
                {
                    AgainstInfoData itme = mAgainstDataList[i];
                    if (itme != null)
                    {
                        if (accountId == itme.mMatchInfoData?.InfoData?.Accounid)
                            mAgainstDataList[i].RefreshUIByData(roleData);
                    }
                }

            }
            else
            {
                if (AgainstInformationClose != null)
                {
                    AgainstInformationClose.WinMouseButtonUp -= OnClose;
                    AgainstInformationClose.WinMouseButtonUp += OnClose;
                }

                for (int i = 0; i < HallStage.Instance.MatchInfo.Length; i++)
                {
                    // Grids are numbered from 1, so index i hides GridHeroInfoParent{i+1}.
                    WinBase gridParent = AgainstInformationFrom.FindControl("GridHeroInfoParent" + (i + 1));
                    if(gridParent != null)
                    {
                        gridParent.Visibility = Visibility.Collapsed;
                    }
                }

                int PlayerCountInTeam1 = 0;
                int PlayerCountInTeam2 = 0;
                for (int i = 0; i < HallStage.Instance.MatchInfo.Length; i++)
                {
                    if (HallStage.Instance.MatchInfo[i] != null)
                    {
                        RoleActor role = HallStage.Instance.MatchInfo[i].Role;
						AgainstInfoData itme = new AgainstInfoData();
						int itmeIndex = -1;

                        if (role != null)
                        {
                            // Faction 1 fills slots 0-4 in order of appearance and faction 2 fills
                            // slots 5-9; a sixth member of a side, or a role of any other faction
                            // (index stays -1), gets no row. Example: the second faction 2 player
                            // gets slot 1 + 5 = 6 and grid GridHeroInfoParent7. If no faction 1
                            // player exists, slot 0 stays null and every call rebuilds.
                            if (1 == role.RoleData.FactionId)
                            {
                                PlayerCountInTeam1++;
                                itmeIndex = PlayerCountInTeam1 - 1;
                                if (itmeIndex < MaxTeamCount / 2)  //1号阵营            
                                {

                                }
                                else//2号阵营 有可能出现错位的问题
                                {
                                    continue;
                                }
                            }
                            else if (2==role.RoleData.FactionId)
                            {
                                PlayerCountInTeam2++;
                                itmeIndex = PlayerCountInTeam2 - 1 + MaxTeamCount / 2;
                                if (itmeIndex < MaxTeamCount)   
                                {

                                }
                                else
                                {
                                    continue;
                                }
                            }
                            
                            if (itmeIndex >= 0)
                            {
                                WinBase gridParent = AgainstInformationFrom.FindControl("GridHeroInfoParent" + (itmeIndex + 1));
                                itme.mParent = gridParent;
                                itme.mMatchInfoData = HallStage.Instance.MatchInfo[i];
                                itme.RefreshUIByData(role.RoleData);
                                if (gridParent != null)
                                {
                                    gridParent.Visibility = Visibility.Visible;
                                }

                                mAgainstDataList[itmeIndex] = itme;						
                            }                            
                        }
                    }
                }
            }
        }
     
        public void OnButtonBattleInfoClick(WinBase sender, MouseEventArgs e, EventContext contex)
        {
            // Flips the shown state; opening clears slot 0 so the scoreboard is rebuilt from
            // current match data.
            mToShow = !mToShow;
            SetStateToShow(mToShow);
        }

        public void OnClose(WinBase sender, MouseEventArgs e, EventContext context)
        {
            if (sender != null)
            {
                SetStateToShow(false);
            }
        }

        private bool mToShow = false;
        public void SetStateToShow(bool toShow)
        {
            mToShow = toShow;
            if (mToShow)
            {
                // Clearing slot 0 forces UpdatemAgainstInfo into its rebuild path; it is called
                // after attaching because that method returns while the form has no parent.
                mAgainstDataList[0] = null;
                if(AgainstInformationFrom != null)
                {
                    AgainstInformationFrom.Parent = CombatWinForm;
                    UpdatemAgainstInfo(null);
                }
            }
            else
            {
                if (AgainstInformationFrom != null)
                {
                    AgainstInformationFrom.Parent = null;
                }
            }
        }
        #endregion

        #region Battle result

        private WinForm mBattleResultFrom;
        public WinForm BattleResultFrom
        {
            get
            {
                if (mBattleResultFrom == null)
                {
                    mBattleResultFrom = ReflectionManager.Instance.GetUIForm("BattleResult", "") as WinForm;
                }
                return mBattleResultFrom;
            }
        }

        private Button mBtnBattleResultAgain;
        public Button BtnBattleResultAgain
        {
            get
            {
                if (BattleResultFrom != null && mBtnBattleResultAgain == null)
                {
                    mBtnBattleResultAgain = BattleResultFrom.FindControl("BtnBattleResultAgain") as Button;
                }
                return mBtnBattleResultAgain;
            }
        }

        private Button mBtnBattleResultGameOver;
        public Button BtnBattleResultGameOver
        {
            get
            {
                if (BattleResultFrom != null && mBtnBattleResultGameOver == null)
                {
                    mBtnBattleResultGameOver = BattleResultFrom.FindControl("BtnBattleResultGameOver") as Button;
                }
                return mBtnBattleResultGameOver;
            }
        }

        /// <summary>
        /// Uses the scoreboard's slot layout, writing rows in BattleResult mode into
        /// mBattleResultArray. Buttons are wired with remove-then-add, and the replay button's Tag
        /// gets the current hall type. It then totals kills per side, writes WIN or LOST from
        /// mBattleEndResult, and stamps the current date, time and the match clock text.
        /// </summary>
        public void UpdatemBattleResultInfo()
        {
            if (BattleResultFrom == null || BattleResultFrom.Parent == null)
            {
                return;
            }

            if (HallStage.Instance == null || HallStage.Instance.MatchInfo == null)
            {
                return; ;
            }

            if (BtnBattleResultAgain != null)
            {
                BtnBattleResultAgain.WinButtonClick -= OnCloseBattleAndAgain;
                BtnBattleResultAgain.WinButtonClick += OnCloseBattleAndAgain;

                BtnBattleResultAgain.Tag = Client.Stage.HallStage.Instance.CurHallTypeInt;
            }

            if (BtnBattleResultGameOver != null)
            {
                BtnBattleResultGameOver.WinButtonClick -= OnCloseBattleResult;
                BtnBattleResultGameOver.WinButtonClick += OnCloseBattleResult;
            }

            for (int i = 0; i < HallStage.Instance.MatchInfo.Length; i++)
            {
                WinBase gridParent = BattleResultFrom.FindControl("GridHeroInfoParent" + (i + 1));
                if (gridParent != null)
                {
                    gridParent.Visibility = Visibility.Collapsed;
                }
            }

            int PlayerCountInTeam1 = 0;
            int PlayerCountInTeam2 = 0;
            for (int i = 0; i < HallStage.Instance.MatchInfo.Length; i++)
            {
                if (HallStage.Instance.MatchInfo[i] != null)
                {
                    RoleActor role = HallStage.Instance.MatchInfo[i].Role;
                    AgainstInfoData itme = new AgainstInfoData();
                    int itmeIndex = -1;

                    if (role != null)
                    {
                        if (1 == role.RoleData.FactionId)
                        {
                            PlayerCountInTeam1++;
                            itmeIndex = PlayerCountInTeam1 - 1;
                            if (itmeIndex < MaxTeamCount / 2)  //1号阵营            
                            {

                            }
                            else//2号阵营 有可能出现错位的问题
                            {
                                continue;
                            }
                        }
                        else if (2 == role.RoleData.FactionId)
                        {
                            PlayerCountInTeam2++;
                            itmeIndex = PlayerCountInTeam2 - 1 + MaxTeamCount / 2;
                            if (itmeIndex < MaxTeamCount)
                            {

                            }
                            else
                            {
                                continue;
                            }
                        }

                        if (itmeIndex >= 0)
                        {
                            WinBase gridParent = BattleResultFrom.FindControl("GridHeroInfoParent" + (itmeIndex + 1));
                            itme.mParent = gridParent;
                            itme.mMatchInfoData = HallStage.Instance.MatchInfo[i];
                            itme.mShowType = AgainstInfoData.ShowType.BattleResult;
                            itme.RefreshUIByData(role.RoleData);

                            if (gridParent != null)
                            {
                                gridParent.Visibility = Visibility.Visible;
                            }
                            mBattleResultArray[itmeIndex] = itme;
                        }
                    }
                }
            }
             
            int blue_kill_num = 0;
            int red_kill_num = 0;
            MainStage stage = MainStage.Instance;
            // Without a chief role the rows are shown, but kill totals, result text and times are
            // not written.
            if (stage.ClientChiefRole == null)
                    return;
            for(int i = 0; i < HallStage.Instance.MatchInfo.Length; i++)
                if (HallStage.Instance.MatchInfo[i] != null)
                    if(HallStage.Instance.MatchInfo[i].Role != null)
                    {
                        RoleActor role = HallStage.Instance.MatchInfo[i].Role;
                        // With the chief role in faction 1 or 2, blue_kill_num ends up as faction
                        // 1's kills and red_kill_num as faction 2's; a role of any other faction
                        // counts as red when the chief is in faction 1 and as blue when the chief
                        // is in faction 2.
                        if(stage.ClientChiefRole.RoleData.FactionId == 1)
                        {
                            if (role.RoleData.FactionId == stage.ClientChiefRole.RoleData.FactionId)
                            {
                                blue_kill_num += (role.RoleData.PlayerData as GameData.Role.PlayerData).KillCount;
                            }
                            else
                            {
                                red_kill_num += (role.RoleData.PlayerData as GameData.Role.PlayerData).KillCount;
                            }
                        }
                        else
                        {
                            if (role.RoleData.FactionId == stage.ClientChiefRole.RoleData.FactionId)
                            {
                                red_kill_num += (role.RoleData.PlayerData as GameData.Role.PlayerData).KillCount;
                            }
                            else
                            {
                                blue_kill_num += (role.RoleData.PlayerData as GameData.Role.PlayerData).KillCount;
                            }
                        }
                    }
            if(BattleResultFrom != null)
            {
                var kills1 = BattleResultFrom.FindControl("TextKillSumCcount1") as TextBlock;
                if (kills1 != null)
                    kills1.Text = blue_kill_num.ToString();
                var kills2 = BattleResultFrom.FindControl("TextKillSumCcount2") as TextBlock;
                if (kills2 != null)
                    kills2.Text = red_kill_num.ToString();
                var result = BattleResultFrom.FindControl("TextResult") as TextBlock;
                if(result != null)
                {
                    if(mBattleEndResult)
                        result.Text = "WIN";
                    else
                        result.Text = "LOST";
                }

                var time_panel = BattleResultFrom.FindControl("StackPanelTime");
                if (time_panel != null)
                {
                    var date_text = time_panel.FindControl("date") as TextBlock;
                    // Date and time use the current culture's short formats.
                    if (date_text != null)
                        date_text.Text = DateTime.Now.ToShortDateString().ToString();
                    var time = time_panel.FindControl("time") as TextBlock;
                    if (time != null)
                        time.Text = DateTime.Now.ToShortTimeString().ToString();
                    var spendtime = time_panel.FindControl("Spenttime") as TextBlock;
                    // Copies the already formatted match clock, so the elapsed time matches what
                    // the HUD last displayed.
                    if(spendtime != null && mGameTimeText != null)
                        spendtime.Text = mGameTimeText.Text;
                }
            }            
        }

        public void OnCloseBattleResult(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            if (sender != null)
            {
                SetBattleResultStateToShow(false);
                MainStage.BattleEndReturnHall(sender, beh, context);
            }
        }

        /// <summary>
        /// Hides the result and returns to the hall, then starts the confrontation flow with the
        /// same sender, whose Tag holds the hall type set in UpdatemBattleResultInfo.
        /// </summary>
        public void OnCloseBattleAndAgain(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            if (sender != null)
            {
                SetBattleResultStateToShow(false);
                MainStage.BattleEndReturnHall(sender, beh, context);
                Client.Stage.HallStage.Instance.ConfrontationWinButtonClick(sender, beh, context);
            }
        }

        private bool mBattleEndResult = true;
        [UIEditor_BindingMethod()]
        public void OnShowBattleResult(WinBase sender, BehaviorParameter beh, EventContext context)
        {
            if(sender != null)
            {
                // The sender's Tag must hold a boxed bool, true for a win; any other content makes
                // this cast throw. If the victory form cannot be found, the result screen does not
                // open.
                bool state = (bool)sender.Tag;
                mBattleEndResult = state;
                var win =  ReflectionManager.Instance.GetUIForm("victory", "") as WinForm;
                if (win == null)
                    return;
                win.Parent = null;
                SetBattleResultStateToShow(true);
            }
        }

        /// <summary>
        /// Attaches before updating, because UpdatemBattleResultInfo returns while the form has no
        /// parent.
        /// </summary>
        public void SetBattleResultStateToShow(bool toShow)
        {                     
            if (toShow)
            {
                if (BattleResultFrom != null)
                {
                    BattleResultFrom.Parent = CombatWinForm;
                    UpdatemBattleResultInfo();
                }          
            }
            else
            {
                if (BattleResultFrom != null)
                {
                    BattleResultFrom.Parent = null;
                }
            }
        }

        #endregion

        #region 读条
        private WinForm mPaogressingbar;
        private UISystem.Progress.ProgressBar mProgress;
        private TextBlock mProgressText;
        public WinForm Paogressingbar
        {
            get
            {
                if (mPaogressingbar == null)
                {
                    mPaogressingbar = ReflectionManager.Instance.GetUIForm("paogressingbar", "") as WinForm;
                }
                return mPaogressingbar;
            }
        }

        /// <summary>
        /// 进度条
        /// </summary>
        public UISystem.Progress.ProgressBar Progress
        {
            get
            {
                if (mProgress == null)
                {
                    mProgress = Paogressingbar.FindControl("ProgressBar") as UISystem.Progress.ProgressBar;
                }
                return mProgress;
            }
        }

        /// <summary>
        /// 进度条
        /// </summary>
        public TextBlock ProgressText
        {
            get
            {
                if (mProgressText == null)
                {
                    mProgressText = Paogressingbar.FindControl("Percent") as TextBlock;
                }
                return mProgressText;
            }
        }

        private long chantTime;
        /// <summary>
        /// Remaining channel time in the units of the template's ActionLoopTime; any non-zero value
        /// attaches the bar form to the combat form, and zero detaches it.
        /// </summary>
        public long ChantTime
        {
            get { return chantTime; }
            set
            {
                chantTime = value;
                if (chantTime != 0)
                {
                    if (Paogressingbar != null && CombatWinForm != null)
                    {
                        Paogressingbar.Parent = CombatWinForm;
                    }
                }
                else
                {
                    if (Paogressingbar != null && CombatWinForm != null)
                    {
                        Paogressingbar.Parent = null;
                    }
                }

            }
        }
        /// <summary>
        /// Full channel length saved by PlayChantUI, used as the denominator for progress.
        /// </summary>
        private long mRecordTime = 0;
        public void TickPlayChantUI(long milliSecondElapsedTime)
        {
            if (ChantTime > 0)
            {
                ChantTime -= milliSecondElapsedTime;
                // Example: a 2000 channel with 500 elapsed leaves 1500, giving (2000 - 1500) /
                // 2000 = 0.25 and the label 25.
                double progress = (double)((double)mRecordTime - ChantTime) / mRecordTime;
                if (ProgressText != null)
                    ProgressText.Text = ((int)(progress * 100)).ToString();
                if (Progress != null)
                    Progress.Percent = progress;

                // An overshoot past zero is set to 0 on the same tick, which detaches the bar
                // through the setter.
                if (ChantTime <= 0)
                    ChantTime = 0;
            }
        }

        /// <summary>
        /// 播放读条Ui接口，摄像机不跟随型技能
        /// </summary>
        [AllowMember("UI.MainUI.显示引导条", enCSType.Client, "显示引导条")]
        public void PlayChantUI(CCore.World.Role.RoleActor role, SkillData skilldata)
        {
            if (skilldata == null || role == null)
                return;
            RoleActor mainRole = MainStage.Instance.ClientChiefRole;
            if (mainRole == null)
                return;
            // Only the chief role's own channel drives the bar; the template's ActionLoopTime
            // becomes both the countdown and the recorded total.
            if (role.SingleId == mainRole.SingleId)
            {
                int chantTime = skilldata.Template.ActionLoopTime;
                ChantTime = chantTime;
                mRecordTime = chantTime;
            }
        }

        /// <summary>
        /// 隐藏读条UI
        /// </summary>
        [AllowMember("UI.MainUI.隐藏引导条", enCSType.Client, "隐藏引导条")]
        public void HideChantUI(CCore.World.Role.RoleActor role, SkillData skilldata)
        {
            if (skilldata == null || role == null)
                return;
            RoleActor mainRole = MainStage.Instance.ClientChiefRole;
            if (mainRole == null)
                return;
            if (role.SingleId == mainRole.SingleId)
            {
                // Zeroing ChantTime detaches the bar through its setter; the recorded total is
                // reset too.
                ChantTime = 0;
                mRecordTime = 0;
            }
        }
        #endregion

        #region FPS
        private TextBlock mTextFps;
        public TextBlock TextFps
        {
            get
            {
                if (mTextFps == null)
                {
                    mTextFps = CombatWinForm.FindControl("FPS") as TextBlock;
                }
                return mTextFps;
            }
        }
        private int mFps = 0;
        /// <summary>
        /// The label is rewritten only when the whole-number FPS changes, avoiding a text update
        /// every frame.
        /// </summary>
        public void ShowFps()
        {
            int fps = (int)Game.Instance.Fps;
            if (TextFps != null && mFps != fps)
            {
                TextFps.Text = fps.ToString();
                mFps = fps;
            }
        }
        #endregion
        private long mPingValue = 0;
        public long PingValue
        {
            get { return mPingValue; }
            set
            {
                mPingValue = value;
                // Also updates the bound Ping text as the number followed by "ms", which raises
                // its change notification.
                Ping = value + "ms";
            }
        }
        public string mPing = "";
        [UIEditor_BindingPropertyAttribute()]
        public string Ping
        {
            get { return mPing; }
            set
            {
                mPing = value;
                OnPropertyChanged("Ping");
            }
        }
        /// <summary>
        /// Countdown in elapsed milliseconds until the next ping request.
        /// </summary>
        long showpingtick = 1000;
        /// <summary>
        /// Sends at most one ping per 1000 ms of accumulated elapsed time; the counter is reset to
        /// 1000 rather than carrying the overshoot, so a long frame does not trigger back-to-back
        /// pings. On a Successful reply, PingValue becomes the reply's RecvTime minus the start
        /// tick divided by 1000; a timeout or any other reply leaves it unchanged.
        /// </summary>
        public void ShowPing(long milliSecondElapsedTime)
        {
            showpingtick -= milliSecondElapsedTime;
            if (showpingtick > 0)
                return;

            showpingtick = 1000;
            RPC.PackageWriter writer = new RPC.PackageWriter();
            Int64 starttime = Time.HighPrecision_GetTickCount() / 1000;
            Server.H_RPCRoot.smInstance.HGet_GateServer(writer).RPC_Ping(writer);
            writer.WaitDoCommandWithTimeOut(10.0f, Engine.Instance.Client.GateSvrConnect, RPC.CommandTargetType.ProcessID, "HGet_GateServer.RPC_Ping")
                .OnFarCallFinished = (_io, bTimeOut, context) =>
                {
                    if (bTimeOut == true)
                        return;

                    sbyte retVal = -1;
                    _io.Read(out retVal);

                    switch ((ServerSideProcessPlayerOpRet)retVal)
                    {
                        case ServerSideProcessPlayerOpRet.Successful:
                            {
                                var endtime = Time.HighPrecision_GetTickCount() / 1000;
                                var servertime = _io.RecvTime;
                                PingValue = servertime - starttime;
                            }
                            break;
                        case ServerSideProcessPlayerOpRet.Failed:
                        case ServerSideProcessPlayerOpRet.RaceCondition:
                        case ServerSideProcessPlayerOpRet.P2P_Forward:
                        case ServerSideProcessPlayerOpRet.SSPOR_Unknown:
                        default:
                            break;
                    }
                };
        }


        #region 更新
        /// <summary>
        /// Called once per frame with elapsed milliseconds; TickEffect runs first, so the clock and
        /// cooldowns update before head hints, the channel bar, FPS and ping.
        /// </summary>
        public void MainUIManagerTick(long milliSecondElapsedTime)
        {
            TickEffect(milliSecondElapsedTime);
            TickHeadHint(milliSecondElapsedTime);
            TickPlayChantUI(milliSecondElapsedTime);
            ShowFps();
            ShowPing(milliSecondElapsedTime);
        }
        #endregion
    }
}
