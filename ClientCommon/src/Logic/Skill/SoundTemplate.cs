/*
 * Defines an editable, savable sound template keyed by a ushort Id and marked as a data template
 * with ".sound" and "Sound". Each setting is a property backed by a field below and persisted
 * under its DataValue key. The editor attributes drive how a property grid shows each property and
 * what range it offers. Most setters store values as given; only the distance pair and the volume
 * enforce constraints. CopyFrom hands the copying to Copyable.CopyFrom, and Name is an alias of
 * SoundName, so both persisted keys read and write the same field.
 */
using System;
using CSUtility.Data;
using System.ComponentModel;
using RPC;
using CSUtility.Support;
using CSUtility.Editor;
using SlimDX;

namespace Logic.Skill
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DataTemplate(".sound", "Sound", 65535UL)]
    public class SoundTemplate : IAutoSaveAndLoad, IDataTemplateBase<ushort>, ICopyable
    {
        #region SoundBase的基础参数

        /// <summary>
        /// 名称
        /// </summary>
        private string mSoundName = "";
        /// <summary>
        /// 最远距离
        /// </summary>
        private float mMaxDistance = 100.0f;
        /// <summary>
        /// 最近距离
        /// </summary>
        private float mMinDistance = 1.0f;
        /// <summary>
        /// 音源
        /// </summary>
        protected string mAudioSource = "";
        /// <summary>
        /// 循环类型
        /// </summary>
        private TempSoudnLoopType mLoop = TempSoudnLoopType.Loop_Off;
        /// <summary>
        /// 音量
        /// </summary>
        private float mVolumn = 1;
        /// <summary>
        /// 内圆锥音效角度 
        /// </summary>
        protected float mConeInnerAngle = 360;
        /// <summary>
        /// 外圆锥音效角度
        /// </summary>
        protected float mConeOuterAngle = 360;
        /// <summary>
        /// 位置
        /// </summary>
        protected Vector3 mPosition = Vector3.Zero;
        /// <summary>
        /// 速度
        /// </summary>
        protected Vector3 mVelocity = Vector3.Zero;
        /// <summary>
        /// 音乐类型
        /// </summary>
        private TempSoundType mSoundType;
        /// <summary>
        /// 音频是否重复播放
        /// </summary>
        private bool mRePlay = false;
        /// <summary>
        /// 音频是否是音频流
        /// </summary>
        private bool mIsStream = false;
        /// <summary>
        /// 是否暂停
        /// </summary>
        private bool mPause;

        protected bool mSound3D;

		/// <summary>
		/// 循环次数
		/// </summary>
		protected int mLoopCount = -1;

        /// <summary>
        /// Mute is kept apart from Volumn, so muting leaves the stored volume unchanged.
        /// </summary>
        protected bool mMute;

        /// <summary>
        /// Pan starts at 0, the middle of the -1 to 1 range the editor offers.
        /// </summary>
        protected float mPan;

		/// <summary>
		/// 高音程度（最初以0.5间隔，0.5为原来的1/2比如钢琴高音键比中音键音调高，也就一个高音一个中音喽）
		/// </summary>
		protected float mPitch = 1;

		/// <summary>
		/// 优先级1 到 256，值小的优先级比较高，用于音频文件过多的情况
		/// </summary>
		protected int mPriority = 128;

		/// <summary>
		/// 衰减数组枚举类型
		/// </summary>
		private TempEnRollOffType mRolloffType = TempEnRollOffType.FMOD_3D_INVERSEROLLOFF;

		/// <summary>
		/// 外圆锥音响大小
		/// </summary>
		protected float mConeOuterVolume = 1;

		/// <summary>
		/// 备注
		/// </summary>
		private string mDescription = "";

		/// <summary>
		/// 初始化时播放
		/// </summary>
		protected bool mPlayWhenInitialized = true;

        /// <summary>
        /// 是否播放
        /// </summary>
        public bool mPlay = false;

        /// <summary>
        /// 挂接件名称
        /// </summary>
        private string mSocketComponentName = "";

        /// <summary>
        /// 挂接点
        /// </summary>
        private string mSocketName = "";
        #endregion

        /// <summary>
        /// 模板信息
        /// </summary>
        [DescriptionAttribute("此音效的唯一ID")]
        [Category("基础属性")]
        [DisplayName("模板Id")]
        [CSUtility.Support.DataValue("Id", true)]
        public ushort Id
        {
            // Auto-property that serves as the ushort key required by IDataTemplateBase<ushort>;
            // nothing here checks it for uniqueness.
            get;set;
        }

        [DataValue("Name", true), DisplayName("Name")]
        public string Name
        {
            // Reads and writes SoundName, so the Name and SoundName keys always carry the same
            // string on save.
            get { return SoundName; }
            set { SoundName = value; }
        }

        /// <summary>
        /// ReadOnly only blocks editing in the property grid; code can still assign it.
        /// </summary>
        uint mVersion;
        [DataValue("Version", true), ReadOnly(true)]
        public uint Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// Hidden from the property grid. No setter in this class changes it, so editing a property
        /// leaves it as it was.
        /// </summary>
        bool mIsDirty;
        [Browsable(false)]
        public bool IsDirty
        {
            get { return mIsDirty; }
            set { mIsDirty = value; }
        }

        public bool CopyFrom(ICopyable src)
        {
            // Passes src as the source and this instance as the target, and returns whatever
            // Copyable.CopyFrom reports.
            return Copyable.CopyFrom(src, this);
        }

        #region 模板属性

        [DescriptionAttribute("sound名称")]
        [CSUtility.Support.DataValue("SoundName", true), DisplayName("sound名称"), Category("基础属性")]
        public string SoundName
        {
            get { return mSoundName;}
            set { mSoundName = value; }
        }

        [DescriptionAttribute("最远距离")]
        [CSUtility.Support.DataValue("MaxDistance", true), DisplayName("最远距离"), Category("基础属性")]
        public float MaxDistance
        {
            get { return mMaxDistance; }
            set
            {
                // Assigning the current value returns early. Any other value is stored and then
                // raised to MinDistance if it falls below it, so with MinDistance at 1, setting
                // 0.5 leaves MaxDistance at 1.
                if (mMaxDistance == value)
                    return;
                mMaxDistance = value;

                if (mMaxDistance < mMinDistance)
                {
                    mMaxDistance = mMinDistance;
                }
            }
        }

        [CSUtility.Support.DataValue("MinDistance", true), DisplayName("最近距离"), Category("基础属性")]
        public float MinDistance
        {
            get { return mMinDistance; }
            set
            {
                // Mirrors MaxDistance: a new value above MaxDistance is lowered to it. The order
                // matters when moving both values. To go from 1..100 to 200..300, setting
                // MinDistance first caps it at 100, so set MaxDistance first; when lowering both,
                // set MinDistance first.
                if (mMinDistance == value)
                    return;
                mMinDistance = value;

                if (mMinDistance > mMaxDistance)
                {
                    mMinDistance = mMaxDistance;
                }
            }
        }

        [Editor_PropertyGridDataTemplate("SoundSet", null), CSUtility.Support.DataValue("AudioSource", true), DisplayName("音源"), Category("基础属性")]
        public string AudioSource
        {
            get { return mAudioSource; }
            set {
                // Skips identical values; otherwise it just stores the string, with no other side
                // effect here.
                if (mAudioSource == value)
                    return;
                mAudioSource = value;
            }
        }

        [DescriptionAttribute("SoundType"), CSUtility.Support.DataValue("SoundType", true), DisplayName("音频文件的类型"), Category("基础属性")]
        public TempSoundType SoundType
        {
            get { return mSoundType; }
            set { mSoundType = value; }
        }

        [DescriptionAttribute("Loop"), CSUtility.Support.DataValue("Loop", true), DisplayName("循环类型，默认为不循环，参数使用enLoopType枚举类型"), Category("基础属性")]
        public TempSoudnLoopType Loop
        {
            get { return mLoop; }
            set { mLoop = value; }
        }

        [DescriptionAttribute("RePlay"), CSUtility.Support.DataValue("RePlay", true), DisplayName("设置是否重复播放，默认为false"), Category("基础属性")]
        public bool RePlay
        {
            get { return mRePlay; }
            set { mRePlay = value; }
        }

        [DescriptionAttribute("IsStream"), CSUtility.Support.DataValue("IsStream", true), DisplayName("设置是否为音频流，默认false"), Category("基础属性")]
        public bool IsStream
        {
            get { return mIsStream; }
            set { mIsStream = value; }
        }

        [DescriptionAttribute("Pause"), CSUtility.Support.DataValue("Pause", true), DisplayName("设置是否暂停播放，默认false"), Category("基础属性")]
        public bool Pause
        {
            get { return mPause; }
            set { mPause = value; }
        }

        [CSUtility.Support.DataValue("Volumn", true),Editor_ValueWithRange(0,1), DisplayName("音量"), DescriptionAttribute("音频音量设置，0 到 1"), Category("基础属性")]
        public float Volumn
        {
            get { return mVolumn; }
            set
            {
                // Stores the value and then clamps it to 0..1, so 1.3 becomes 1 and -0.2 becomes
                // 0. NaN fails both comparisons and is kept.
                mVolumn = value;
                if (mVolumn < 0)
                    mVolumn = 0;
                if (mVolumn > 1)
                    mVolumn = 1;
            }
        }

        /// <summary>
        /// The 0 to 360 range applies only in the editor. The setter takes any value and does not
        /// keep the inner angle within the outer one.
        /// </summary>
        [DescriptionAttribute("设置音频的内圆锥角度，可在编辑器中调节"),Editor_ValueWithRange(0, 360), CSUtility.Support.DataValue("ConeInnerAngle", true), DisplayName("内圆锥角度"), Category("基础属性")]
        public float ConeInnerAngle
        {
            get { return mConeInnerAngle; }
            set { mConeInnerAngle = value; }
        }

        [DescriptionAttribute("设置音频的外圆锥角度，可在编辑器中调节"), Editor_ValueWithRange(0, 360), CSUtility.Support.DataValue("ConeOuterAngle", true), DisplayName("外圆锥角度"), Category("基础属性")]
        public float ConeOuterAngle
        {
            get { return mConeOuterAngle; }
            set { mConeOuterAngle = value; }
        }

        /// <summary>
        /// Hidden from the property grid yet still persisted, like Velocity below; both start at
        /// Vector3.Zero.
        /// </summary>
        [Browsable(false),DescriptionAttribute("设置音频的位置，可以通过游戏界面内直接操作"), CSUtility.Support.DataValue("Position", true), DisplayName("位置"), Category("基础属性")]
        public Vector3 Position
        {
            get { return mPosition; }
            set { mPosition = value; }
        }

        [DescriptionAttribute("设置音频的播放速度"), Browsable(false), CSUtility.Support.DataValue("Velocity", true), DisplayName("速度"), Category("基础属性")]
        public Vector3 Velocity
        {
            get { return mVelocity; }
            set { mVelocity = value; }
        }

        [DescriptionAttribute("音频是否为3D音效，默认为false"), CSUtility.Support.DataValue("Sound3D", true), DisplayName("3D音效"), Category("基础属性")]
        public bool Sound3D
        {
            get { return mSound3D; }
            set { mSound3D = value; }
        }

        /// <summary>
        /// Starts at -1, which the description calls endless looping. It is kept apart from Loop
        /// and RePlay, and none of the three is checked against the others.
        /// </summary>
        [DescriptionAttribute("循环次数设置，0为播放一次，1为循环一次，-1为无限循环"), CSUtility.Support.DataValue("LoopCount", true), DisplayName("循环次数"), Category("基础属性")]
        public int LoopCount
        {
            get { return mLoopCount; }
            set { mLoopCount = value; }
        }

        [CSUtility.Support.DataValue("Mute", true), DisplayName("静音"), Category("基础属性")]
        public bool Mute
        {
            get { return mMute; }
            set { mMute = value; }
        }

        [Editor_ValueWithRange(-1, 1), CSUtility.Support.DataValue("Pan", true), DisplayName("音频的声道，默认为双声道"), Category("基础属性")]
        public float Pan
        {
            get { return mPan; }
            set { mPan = value; }
        }

        /// <summary>
        /// Defaults to 1 and is stored without limits.
        /// </summary>
        [CSUtility.Support.DataValue("Pitch", true), DisplayName("高音默认为1"), Category("基础属性")]
        public float Pitch
        {
            get { return mPitch; }
            set { mPitch = value; }
        }

        /// <summary>
        /// Starts at 128. The setter stores any int, and the description says smaller values take
        /// priority.
        /// </summary>
        [Editor_ValueWithRange(0, 256), DescriptionAttribute("越值越小优先级越高"), CSUtility.Support.DataValue("Priority", true), DisplayName("优先级"), Category("基础属性")]
        public int Priority
        {
            get { return mPriority; }
            set { mPriority = value; }
        }

        [CSUtility.Support.DataValue("RolloffType", true), DisplayName("衰减类型"), Category("基础属性")]
        public TempEnRollOffType RolloffType
        {
            get { return mRolloffType; }
            set { mRolloffType = value; }
        }

        /// <summary>
        /// The 0 to 1 range applies only in the editor; unlike Volumn, the setter does not clamp.
        /// </summary>
        [Editor_ValueWithRange(0, 1), CSUtility.Support.DataValue("ConeOuterVolume", true), DisplayName("圆锥外音量"), Category("基础属性")]
        public float ConeOuterVolume
        {
            get { return mConeOuterVolume; }
            set { mConeOuterVolume = value; }
        }

        [DisplayName("说明"), Category("基础属性"), CSUtility.Support.DataValue("Description", true)]
        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// Persisted under the key OpenPlay rather than under its own name, so saved data uses that
        /// key. mPlay is a public field, so code can also change it without going through this
        /// property.
        /// </summary>
        [DisplayName("是否播放"), Category("基础属性"), CSUtility.Support.DataValue("OpenPlay", true)]
        public bool PlayControl
        {
            get { return mPlay; }
            set { mPlay = value; }
        }

        /// <summary>
        /// Defaults to true, while PlayControl defaults to false.
        /// </summary>
        [DisplayName("初始化时播放"), Category("基础属性"), CSUtility.Support.DataValue("PlayWhenInitialized", true)]
        public bool PlayWhenInitialized
        {
            get { return mPlayWhenInitialized; }
            set { mPlayWhenInitialized = value; }
        }

        [DisplayName("挂接件名称"), Category("基础属性"), CSUtility.Support.DataValue("SocketComponentName", true)]
        public string SocketComponentName
        {
            get { return mSocketComponentName; }
            set { mSocketComponentName = value; }
        }

        /// <summary>
        /// Pairs with SocketComponentName, and both default to empty strings. The attribute names
        /// MeshSocketSetter as the grid's editor for this value.
        /// </summary>
        [DisplayName("挂接点"), Category("基础属性"),Editor_PropertyGridDataTemplate("MeshSocketSetter", null), CSUtility.Support.DataValue("SocketName", true)]
        public string SocketName
        {
            get { return mSocketName; }
            set { mSocketName = value; }
        }
        #endregion


    }
}
