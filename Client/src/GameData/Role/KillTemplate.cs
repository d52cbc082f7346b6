/*
 * Holds one kill-announcement table entry keyed by a UInt16 id and fetched through the
 * DataTemplateManager singleton for KillTemplate. The kill, death and tower values are plain
 * stored fields with no notification. Only Version, Name and IsDirty raise PropertyChanged.
 * Setting a changed Name sets IsDirty, and every IsDirty assignment also calls the
 * Editor_OnPropertyChanged hook. An editor attached to that hook therefore hears about name edits,
 * but not about changes to the table values.
 */
using System;
using System.Collections.Generic;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using System.ComponentModel;

namespace GameData.Role
{
    /// <summary>
    /// Kill表数据类，
    /// </summary>
    [Serializable]
    [DataTemplateAttribute(".kill", null, 65535UL)]
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class KillTemplate : Copyable, INotifyPropertyChanged, IDataTemplateBase<UInt16>
    {
        #region 表属性

        string mName = "";

        /// <summary>
        /// Version's setter notifies listeners on every set, even when the value is unchanged, and
        /// unlike Name it leaves IsDirty alone.
        /// </summary>
        uint mVersion = 0;
        [DataValue("Version", true)]
        [ReadOnly(true)]
        [Category("基础信息")]
        public uint Version
        {
            get
            {
                return mVersion;
            }
            set
            {
                mVersion = value;
                OnPropertyChanged("Version");
            }
        }
        /// <summary>
        /// Id's setter raises no notification and does not touch IsDirty, so an editor is not told
        /// when an id is reassigned.
        /// </summary>
        ushort mId;

        /// <summary>
        /// 数据模板ID
        /// </summary>
        [DataValue("Id", true)]
        [ReadOnly(true)]
        [Category("基础信息")]
        public UInt16 Id
        {
            get
            {
                return mId;
            }
            set
            {
                mId = value;
            }
        }

        /// <summary>
        /// 易编辑的时候显示用
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                // The comparison has to run before mName is overwritten; done afterwards it would
                // always find the two values equal. A changed name sets IsDirty; the same name
                // written again keeps any earlier dirty state. IsDirty is assigned on every call,
                // so its setter fires PropertyChanged and the editor hook even then.
                IsDirty = IsDirty || (mName != value);
                mName = value;
                OnPropertyChanged("Name");
            }
        }

        bool m_bIsDirty = false;
        [Browsable(false)]
        public bool IsDirty
        {
            get
            {
                return m_bIsDirty;
            }
            set
            {
                // The field is stored first so that handlers reading IsDirty see the new value;
                // PropertyChanged listeners run next, then the editor hook.
                m_bIsDirty = value;
                OnPropertyChanged("IsDirty");
                // Editor_OnPropertyChanged is a public delegate field rather than an event. Any
                // code may invoke it or replace it with =, which drops the handlers attached
                // before. The null test skips the call when nothing is attached.
                if (Editor_OnPropertyChanged != null)
                    Editor_OnPropertyChanged(this);
            }
        }
        #endregion

        #region 属性

        /// <summary>
        /// Each list starts empty, so it is non-null unless a caller assigns null. The setter
        /// stores the given reference itself, so later changes to that list show up here.
        /// </summary>
        List<KillData> mNoDieKillDatas = new List<KillData>();
        [DataValue("NoDieKillDatas", true)]
        [DisplayName("不死亡连续杀人数据列表")]
        [Category("杀人属性")]
        public List<KillData> NoDieKillDatas
        {
            get { return mNoDieKillDatas; }
            set { mNoDieKillDatas = value; }
        }

        /// <summary>
        /// Length of the short-time kill window, kept as a long with no range check, so zero or
        /// negative values are stored as given.
        /// </summary>
        long mKillShortTime;
        [DataValue("KillShortTime", true)]
        [DisplayName("短时间内连续杀人时间(秒)")]
        [Category("杀人属性")]
        public long KillShortTime {
            get
            {
                return mKillShortTime;
            }
            set
            {
                mKillShortTime = value;
            }
        }
        List<KillData> mShortTimeKillDatas = new List<KillData>();
        [DataValue("ShortTimeKillDatas", true)]
        [DisplayName("短时间内连续杀人数据列表")]
        [Category("杀人属性")]
        public List<KillData> ShortTimeKillDatas
        {
            get { return mShortTimeKillDatas; }
            set { mShortTimeKillDatas = value; }
        }
        ulong mFirstBloodId;
        [DataValue("FirstBloodId", true)]
        [DisplayName("第一次杀人所显示的字符串Id")]
        [Category("杀人属性")]
        public ulong FirstBloodId
        {
            get
            {
                return mFirstBloodId;
            }
            set
            {
                mFirstBloodId = value;
            }
        }
        ulong mKillerId;
        [DataValue("KillerId", true)]
        [DisplayName("杀人所显示的字符串Id")]
        [Category("杀人属性")]
        public ulong KillerId
        {
            get
            {
                return mKillerId;
            }
            set
            {
                mKillerId = value;
            }
        }
        /// <summary>
        /// A byte, so the count can only be 0 to 255; a new instance starts at 3.
        /// </summary>
        byte mPanEndKillerCount = 3;
        [DataValue("PanEndKillerCount", true)]
        [DisplayName("显示终结的杀人个数")]
        [Category("杀人属性")]
        public byte PanEndKillerCount
        {
            get
            {
                return mPanEndKillerCount;
            }
            set
            {
                mPanEndKillerCount = value;
            }
        }
        ulong mPanEndKillerId;
        [DataValue("PanEndKillerId", true)]
        [DisplayName("终结所显示的字符串Id")]
        [Category("杀人属性")]
        public ulong PanEndKillerId
        {
            get
            {
                return mPanEndKillerId;
            }
            set
            {
                mPanEndKillerId = value;
            }
        }
        ulong mAceId;
        [DataValue("AceId", true)]
        [DisplayName("团灭所显示的字符串Id")]
        [Category("杀人属性")]
        public ulong AceId
        {
            get
            {
                return mAceId;
            }
            set
            {
                mAceId = value;
            }
        }

        List<LevelData> mLevelDatas = new List<LevelData>();
        [DataValue("LevelDatas", true)]
        [DisplayName("死亡后按角色等级的属性数据")]
        [Category("死亡属性")]
        public List<LevelData> LevelDatas
        {
            get { return mLevelDatas; }
            set { mLevelDatas = value; }
        }
        ulong mOwnerBuildingDeathId;
        [DataValue("OwnerBuildingDeathId", true)]
        [DisplayName("已方防御塔被摧毁所显示的字符串Id")]
        [Category("死亡属性")]
        public ulong OwnerBuildingDeathId
        {
            get
            {
                return mOwnerBuildingDeathId;
            }
            set
            {
                mOwnerBuildingDeathId = value;
            }
        }
        ulong mEnemyBuildingDeathId;
        [DataValue("EnemyBuildingDeathId", true)]
        [DisplayName("敌方防御塔被摧毁所显示的字符串Id")]
        [Category("死亡属性")]
        public ulong EnemyBuildingDeathId
        {
            get
            {
                return mEnemyBuildingDeathId;
            }
            set
            {
                mEnemyBuildingDeathId = value;
            }
        }
        #endregion

        #region 静态方法
        public static KillTemplate GetKillTemplate(ushort id)
        {
            // The lookup is left entirely to the manager; this wrapper only fixes the key type to
            // UInt16 and the template type to KillTemplate.
            return DataTemplateManager<UInt16, KillTemplate>.Instance.GetDataTemplate(id, false);
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The local copy keeps a handler removed on another thread from turning the null check
            // into a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public delegate void Delegate_Editor_OnPropertyChanged(KillTemplate kill);
        /// <summary>
        /// A single editor hook, called with this template each time IsDirty is set.
        /// </summary>
        public Delegate_Editor_OnPropertyChanged Editor_OnPropertyChanged;
        #endregion
    }
}
