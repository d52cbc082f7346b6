/*
 * Shows kill announcements one at a time from a first-in, first-out queue. The ShowFightingUI
 * overloads only add entries to the queue. TickEffect, given the elapsed milliseconds, takes the
 * oldest entry while nothing is on screen, fills the KillInfoInterface form with its text and
 * killer, victim and assist icons, and keeps it visible for 2000 ms before Reset hides it. Init
 * must run first to create and attach the forms; while the main form is missing, TickEffect leaves
 * the queue untouched. Five counters beside it raise binding notifications for the UI.
 */
using System;
using System.Collections.Generic;
using UISystem;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Data;
using CSUtility;
using CSUtility.Editor;
using CCore;
using CCore.World;
using GameData.Role;

namespace Client.UI
{
    public class FightingShowData
    {
        /// <summary>
        /// The first character goes to the first text block and the rest to the second, so "3abc"
        /// shows "3" and "abc"; the string needs at least one character for Substring(0, 1).
        /// </summary>
        public string HintName; 

        [ResourcePublish(enResourceType.File)]
        public Guid AttackHeaderIconId;

        [ResourcePublish(enResourceType.File)]
        public Guid BeAttackHeaderIconId;

        /// <summary>
        /// Zero makes the killer show image visible and any other value collapses it;
        /// UpdateHeroForm also casts it to EKillType to decide which icons appear.
        /// </summary>
        public byte KillType;

        public bool MyFaction;

        /// <summary>
        /// TickEffect reads Count whenever the assist panel exists, so this list must not be null;
        /// an empty list collapses the panel.
        /// </summary>
        public List<Guid> AssistsHeaderIconIds;
    }

    public class FightingShow : UIBindAutoUpdate
    {
        /// <summary>
        /// Pending announcements, added at the end and shown and removed from the front.
        /// </summary>
        LinkedList<FightingShowData> mFightingDatas = new LinkedList<FightingShowData>();

        /// <summary>
        /// The five counters below are UI bindings; each setter raises a change notification with
        /// its property name, even if the value is unchanged.
        /// </summary>
        int mKillCount = 0;
        [UIEditor_BindingProperty()]
        public int KillCount
        {
            get { return mKillCount; }
            set
            {
                mKillCount = value;
                OnPropertyChanged("KillCount");
            }
        }

        int mDeathsCount = 0;
        [UIEditor_BindingProperty()]
        public int DeathsCount
        {
            get { return mDeathsCount; }
            set
            {
                mDeathsCount = value;
                OnPropertyChanged("DeathsCount");
            }
        }

        int mAssistsCount = 0;
        [UIEditor_BindingProperty()]
        public int AssistsCount
        {
            get { return mAssistsCount; }
            set
            {
                mAssistsCount = value;
                OnPropertyChanged("AssistsCount");
            }
        }

        int mOwnerKillCount = 0;
        [UIEditor_BindingProperty()]
        public int OwnerKillCount
        {
            get { return mOwnerKillCount; }
            set
            {
                mOwnerKillCount = value;
                OnPropertyChanged("OwnerKillCount");
            }
        }

        int mEnemyKillCount = 0;
        [UIEditor_BindingProperty()]
        public int EnemyKillCount
        {
            get { return mEnemyKillCount; }
            set
            {
                mEnemyKillCount = value;
                OnPropertyChanged("EnemyKillCount");
            }
        }

        WinForm mWinForm = null;      

        List<WinForm> AssistsHeroForm = new List<WinForm>();

        /// <summary>
        /// True while an entry is on screen; the countdown in milliseconds starts at 2000 and Reset
        /// restores it.
        /// </summary>
        bool mStartShowFighting = false;
        long mShowFightingTime = 2000;

        TextBlock mKillInfoFirstText = null;

        TextBlock mKillInfoText = null; 

        WinForm AttackHeroForm = null;

        WinForm BeAttackHeroForm = null;

        StackPanel mAssistsPanel = null;

        Image mKillerShowImage = null;

        /// <summary>
        /// Looked up through ReflectionManager on every access; this class keeps no reference of
        /// its own.
        /// </summary>
        public static FightingShow Instance
        {
            get
            {
                return CCore.Support.ReflectionManager.Instance.GetClassObject<FightingShow>("");
            }
        }

        /// <summary>
        /// Looked up lazily in the combat form and cached; while that form is null this stays null
        /// and is retried on the next access.
        /// </summary>
        public UISystem.Container.Grid.Grid FightingShowGrid
        {
            get
            {
                if (mFightingShowGrid == null && MainUIManager.Instance.CombatWinForm != null)
                {
                    mFightingShowGrid = ((WinBase)(MainUIManager.Instance.CombatWinForm)).FindControl("FightingShowGrid") as UISystem.Container.Grid.Grid;
                }

                return mFightingShowGrid;
            }
        }

        UISystem.Container.Grid.Grid mFightingShowGrid = null;

        public void Init()
        {
            // If this form can't be created, Init stops here, every control reference stays null,
            // and TickEffect does nothing.
            mWinForm = CCore.Support.ReflectionManager.Instance.GetUIForm("KillInfoInterface", "") as WinForm;
            if (mWinForm == null)
            {
                return;
            }
            mWinForm.Parent = FightingShowGrid;
            mWinForm.GridColumn = 1;
            mWinForm.GridRow = 1;
            mWinForm.Visibility = Visibility.Hidden;

            mKillInfoFirstText = mWinForm.FindControl("KillInfoFirstText") as TextBlock;
            mKillInfoText = mWinForm.FindControl("KillInfoText") as TextBlock;

            var KillerGrid = mWinForm.FindControl("KillerIcon") as UISystem.Container.Grid.Grid;
            AttackHeroForm = CCore.Support.ReflectionManager.Instance.GetUIForm("KillInfoHero", "KillInfoHero_Attack") as WinForm;
            if (AttackHeroForm != null)
            {
                AttackHeroForm.Parent = KillerGrid;

            }

            var DeadmanGrid = mWinForm.FindControl("DeadManIcon") as UISystem.Container.Grid.Grid;

            if (DeadmanGrid != null)
            {
                mKillerShowImage = DeadmanGrid.FindControl("KillerShowImage") as Image;
            }

            BeAttackHeroForm = CCore.Support.ReflectionManager.Instance.GetUIForm("KillInfoHero", "KillInfoHero_BeAttack") as WinForm;
            if (BeAttackHeroForm != null)
            {
                BeAttackHeroForm.Parent = DeadmanGrid;
            }
            mAssistsPanel = mWinForm.FindControl("AssistsPanel") as StackPanel;
            // Creates up to four assist forms named KillInfoHero_Assists_0 to _3, stopping at the
            // first one that can't be created; TickEffect adds more with the same names if needed.
            for (int i = 0; i < 4; ++i)
            {
                var form = CCore.Support.ReflectionManager.Instance.GetUIForm("KillInfoHero", "KillInfoHero_Assists_" + i) as WinForm;
                if (form == null)
                {
                    break;
                }
                form.Parent = mAssistsPanel;
                AssistsHeroForm.Add(form);
            }
        }

        /// <summary>
        /// Ends the current display; the next TickEffect call finds mStartShowFighting false and
        /// shows the next queued entry.
        /// </summary>
        public void Reset()
        {
            mStartShowFighting = false;
            mShowFightingTime = 2000;
            if (mWinForm != null)
            {
                mWinForm.Visibility = Visibility.Hidden;
            }

            // Assist forms are detached so that icons from the last entry don't remain; TickEffect
            // reattaches only as many as the next entry needs.
            foreach (var form in AssistsHeroForm)
            {
                form.Parent = null;
            }
        }

        public void ShowFightingUI(string hintName, Guid attackIcon, Guid beAttackIcon, byte killType, bool myFaction, List<Guid> assistsHeaderIcons)
        {
            FightingShowData data = new FightingShowData();
            data.HintName = hintName;
            data.AttackHeaderIconId = attackIcon;
            data.BeAttackHeaderIconId = beAttackIcon;
            data.KillType = killType;
            data.MyFaction = myFaction;
            data.AssistsHeaderIconIds = assistsHeaderIcons;
            mFightingDatas.AddLast(data);
        }

        /// <summary>
        /// Only the killer icon is filled, from the template's HeaderImageRound, and the assist
        /// list is empty, so the assist panel collapses when this entry is shown.
        /// </summary>
        public void ShowFightingUI(string hint, ushort attackTemplateId, ushort beAttackId, byte killType, bool myFaction)
        {
            var temple = RoleTemplateManager.Instance.FindRoleTemplate(attackTemplateId) as RoleTemplate;
            
            // An unknown template id drops the announcement without queuing anything.
            if (temple == null)
            {
                return;
            }

            FightingShowData data = new FightingShowData();
            data.HintName = hint;
            data.AttackHeaderIconId = temple.HeaderImageRound;
            data.KillType = killType;
            data.MyFaction = myFaction;
            data.AssistsHeaderIconIds = new List<Guid>();
            mFightingDatas.AddLast(data);
        }

        /// <summary>
        /// Alternates between two states: while showing, it subtracts the elapsed time; while idle,
        /// it shows one queued entry. With 500 ms ticks the countdown goes 2000, 1500, 1000, 500,
        /// 0, so the form hides on the fourth tick and the next entry appears on the tick after
        /// that.
        /// </summary>
        public void TickEffect(long milliSecondElapsedTime)
        {
            if (mStartShowFighting)
            {
                mShowFightingTime -= milliSecondElapsedTime;
                if (mShowFightingTime <= 0)
                {
                    Reset();
                    return;
                }

               
            }
            else
            {
                if (mFightingDatas.Count > 0)
                {
                    var showData = mFightingDatas.First.Value;

                    if (mWinForm == null)
                    {
                        // Returns before RemoveFirst, so the entry stays queued and nothing is
                        // shown.
                        return;
                    }
                    mWinForm.Visibility = Visibility.Visible;
                    if (mKillerShowImage != null)
                    {
                        if (showData.KillType != 0)
                        {
                            mKillerShowImage.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            mKillerShowImage.Visibility = Visibility.Visible;
                        }
                    }
                    
                    UpdateHeroForm(AttackHeroForm, showData.MyFaction, showData.KillType, showData.AttackHeaderIconId, true);
                    UpdateHeroForm(BeAttackHeroForm, showData.MyFaction, showData.KillType, showData.BeAttackHeaderIconId, false);

                    string showNumber = showData.HintName.Substring(0, 1);

                    string showLanguage = showData.HintName.Substring(1);

                    if (mKillInfoFirstText != null)
                    {
                        mKillInfoFirstText.Text = showNumber;
                    }

                    if (mKillInfoText != null)
                    {
                        mKillInfoText.Text = showLanguage;
                    }

                    if (mAssistsPanel != null)
                    {
                        if (showData.AssistsHeaderIconIds.Count == 0)
                        {
                            mAssistsPanel.Visibility = Visibility.Collapsed;
                        }
                        else
                        {
                            mAssistsPanel.Visibility = Visibility.Visible;
                        }

                        // A stored assist form is reused when one exists at index i; otherwise one
                        // is created and kept. If creation fails, the remaining assists are
                        // skipped.
                        for (int i = 0; i < showData.AssistsHeaderIconIds.Count; ++i)
                        {
                            WinForm form = null;
                            if (AssistsHeroForm.Count > i)
                            {
                                form = AssistsHeroForm[i];
                            }
                            else
                            {
                                form = CCore.Support.ReflectionManager.Instance.GetUIForm("KillInfoHero", "KillInfoHero_Assists_" + i) as WinForm;
                                if (form == null)
                                {
                                    break;
                                }
                                AssistsHeroForm.Add(form);
                            }
                            // Reattached on every show, because Reset detaches all assist forms.
                            form.Parent = mAssistsPanel;
                            UpdateHeroForm(form, showData.MyFaction, showData.KillType, showData.AssistsHeaderIconIds[i], true);
                        }
                    }

                    if (MainUIManager.Instance.CombatWinForm != null)
                    {
                        ((WinBase)(MainUIManager.Instance.CombatWinForm)).UpdateUI();
                    }

                    // The entry is removed only after it is displayed, and the countdown starts on
                    // the next tick, so the time elapsed on this tick is not counted.
                    mFightingDatas.RemoveFirst();
                    mStartShowFighting = true;
                }
            }
        }

        /// <summary>
        /// Sets a hero slot's toggle to show its side and its visibility to match the kill type.
        /// Assist slots pass isAttack as true, so they follow the killer's rules.
        /// </summary>
        private void UpdateHeroForm(WinForm form, bool myFaction, byte killType, Guid iconId, bool isAttack)
        {
            if (form != null)
            {
                ToggleButton button = form.FindControl("ToggleButton", 1) as ToggleButton;
                if (button != null)
                {
                    // The toggle is checked when myFaction differs from isAttack. If myFaction is
                    // true, the killer is unchecked and the victim checked; if false, the reverse.
                    if ((myFaction && isAttack) || (!myFaction && !isAttack))
                    {
                        button.Checked = false;
                    }
                    else
                    {
                        button.Checked = true;
                    }

                }
                    
            }
            Image icon = form != null ? form.FindControl("Image", 1) as Image : null;
            if (icon != null)
            {
                // NormalKiller shows every slot with its icon. KillerShow shows the killer and
                // assist slots and collapses the victim. NullShow collapses the slot. Any other
                // value, or a form without an image, leaves visibility unchanged.
                switch ((EKillType)killType)
                {
                    case EKillType.E_NormalKiller:
                        {
                            form.Visibility = Visibility.Visible;
                            icon.StateUVAnimId = iconId;
                        }
                        break;
                    case EKillType.E_KillerShow:
                        if (isAttack)
                        {
                            form.Visibility = Visibility.Visible;
                            icon.StateUVAnimId = iconId;
                        }
                        else
                        {
                            form.Visibility = Visibility.Collapsed;
                        }
                        break;
                    case EKillType.E_NullShow:
                        form.Visibility = Visibility.Collapsed;
                        break;
                }
        }
    }
    }

    /// <summary>
    /// Groups the controls that belong to one skill slot.
    /// </summary>
    public class SkillUIDataCls
    {
        //技能Button
        public Button SkillButton;
        public int FingerIndex;
        //技能升级Button
        public Button SkillLevelUpButton;
        //技能当前等级信息
        public Image SkillCurLevelsImage;
        public TextBlock SkillCurLevelText;
        
        public Image SkillGroundImage;
    }

    public class RingEffectDate
    {
        public Image RingImage;
        public bool IsShowEffect = false;
        public bool IsGeneral = false;
        public long EffectTime = 500;
        public float EffectValue = 0f;
        public RingEffectDate() { }
        public RingEffectDate(Image image,bool isGeneral=false)
        {
            RingImage = image;
            IsGeneral = isGeneral;
        }
        /// <summary>
        /// Restores the effect timer to 500 and the value to 0 and clears the show flag; RingImage
        /// and IsGeneral are kept.
        /// </summary>
        public void Reset()
    {
            IsShowEffect = false;
        EffectTime = 500;
        EffectValue = 0f;
    }
}
}
