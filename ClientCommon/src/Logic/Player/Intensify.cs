/*
 * Two plain settings classes hold visual-effect parameters: one for a particle-style effect
 * (texture, emission rate, sprite-sheet frames, color, scale and rotation), the other for a range
 * of enhancement levels with halo and glow settings for the body and, mirrored, for the weapon.
 * Each property is a getter and setter over a private field with a default, with no validation and
 * no logic linking one field to another. DataValue gives each property a key string, while
 * DisplayName and Category label and group the properties in a property-grid editor.
 */
using System.ComponentModel;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using SlimDX;

namespace Logic.Player
{
    /// <summary>
    /// Every property starts from a neutral default: emission rate 1 at both ends, a 1 by 1 frame
    /// grid, duration 1, colors with all four components 1, scale taken from Vector3.UnitXYZ, and
    /// zero rotation axis and speed. Begin/End and Start/End members are stored as independent
    /// pairs; nothing here interpolates between them or checks their order.
    /// </summary>
    public class AffixChangeAttriube
    {
        float mEmissionRateStart = 1.0f;
        float mEmissionRateEnd = 1.0f;
        /// <summary>
        /// FrameX and FrameY are unsigned 16-bit values, so each can hold 0 to 65535. The default
        /// is 1 in each direction, and the setter also accepts zero.
        /// </summary>
        ushort mFrameX = 1;
        ushort mFrameY = 1;
        float mDuration = 1.0f;

        /// <summary>
        /// The texture has no default and stays null until set.
        /// </summary>
        string mTexture;
        [DisplayName("贴图")]
        [DataValue("Texture", true)]
        public string Texture
        {
            get { return mTexture; }
            set { mTexture = value; }
        }

        [DataValue("EmissionRateStart", true)]
        [DisplayName("发射频率起始值")]
        public float EmissionRateStart
        {
            get { return mEmissionRateStart; }
            set { mEmissionRateStart = value; }
        }

        [DataValue("EmissionRateEnd", true)]
        [DisplayName("发射频率结束值")]
        public float EmissionRateEnd
        {
            get { return mEmissionRateEnd; }
            set { mEmissionRateEnd = value; }
        }

        [DataValue("FrameX", true)]
        [DisplayName("序列帧宽")]
        public ushort FrameX
        {
            get { return mFrameX; }
            set { mFrameX = value; }
        }

        [DataValue("FrameY", true)]
        [DisplayName("序列帧高")]
        public ushort FrameY
        {
            get { return mFrameY; }
            set { mFrameY = value; }
        }

        [DataValue("Duration", true)]
        [DisplayName("序列帧播放频率")]
        public float Duration
        {
            get { return mDuration; }
            set { mDuration = value; }
        }

        Vector4 mColorBegin = new Vector4(1.0f, 1, 1, 1);
        [DataValue("ColorBegin", true)]
        [DisplayName("颜色起始")]
        public Vector4 ColorBegin
        {
            get { return mColorBegin; }
            set { mColorBegin = value; }
        }

        Vector4 mColorEnd = new Vector4(1.0f, 1, 1, 1);
        [DataValue("ColorEnd", true)]
        [DisplayName("颜色结束")]
        public Vector4 ColorEnd
        {
            get { return mColorEnd; }
            set { mColorEnd = value; }
        }

        Vector3 mScaleBegin = Vector3.UnitXYZ;
        [DataValue("ScaleBegin", true)]
        [DisplayName("缩放起始")]
        public Vector3 ScaleBegin
        {
            get { return mScaleBegin; }
            set { mScaleBegin = value; }
        }

        Vector3 mScaleEnd = Vector3.UnitXYZ;
        [DataValue("ScaleEnd", true)]
        [DisplayName("缩放结束")]
        public Vector3 ScaleEnd
        {
            get { return mScaleEnd; }
            set { mScaleEnd = value; }
        }

        Vector3 mRotateAxis = Vector3.Zero;
        [DataValue("RotateAxis", true)]
        [DisplayName("旋转轴")]
        public Vector3 RotateAxis
        {
            get { return mRotateAxis; }
            set { mRotateAxis = value; }
        }

        /// <summary>
        /// As its display name says, one Vector2 carries both the start and end rotation speed,
        /// instead of two separate properties.
        /// </summary>
        Vector2 mRotateSpeed = Vector2.Zero;
        [DataValue("RotateSpeed", true)]
        [DisplayName("旋转速度起始结束")]
        public Vector2 RotateSpeed
        {
            get { return mRotateSpeed; }
            set { mRotateSpeed = value; }
        }
    }

    /// <summary>
    /// Settings for the enhancement levels from StartLevel to EndLevel, which default to 5 and 9.
    /// Body properties sit in one Category and weapon properties in another. Each weapon property
    /// repeats a body property under a Weapon prefix with the same default, so both groups start
    /// out identical.
    /// </summary>
    public class IntensifyChangeAttriube
    {
        /// <summary>
        /// StartLevel and EndLevel are stored separately. Neither setter compares them, so an
        /// EndLevel below StartLevel is accepted.
        /// </summary>
        ushort mStartLevel = 5;
        [DisplayName("起始强化等级")]
        [DataValue("StartLevel", true)]
        [Category("强化等级范围")]
        public ushort StartLevel
        {
            get { return mStartLevel; }
            set { mStartLevel = value; }
        }

        ushort mEndLevel = 9;
        [DataValue("EndLevel", true)]
        [DisplayName("结束强化等级")]
        [Category("强化等级范围")]
        public ushort EndLevel
        {
            get { return mEndLevel; }
            set { mEndLevel = value; }
        }

        /// <summary>
        /// Halo is off by default because it takes the bool default of false, while glow starts on
        /// (mHaveGlow = true). The weapon flags follow the same pattern.
        /// </summary>
        bool mHaveHalo;
        [DisplayName("开启光环效果")]
        [Category("身躯")]
        [DataValue("HaveHalo", true)]
        public bool HaveHalo
        {
            get { return mHaveHalo; }
            set { mHaveHalo = value; }
        }

        Vector4 mColorBegin = new Vector4(1, 1, 1, 1);
        [DisplayName("颜色起始")]
        [Category("身躯")]
        [DataValue("ColorBegin", true)]
        public Vector4 ColorBegin
        {
            get { return mColorBegin; }
            set { mColorBegin = value; }
        }

        Vector4 mColorEnd = new Vector4(1, 1, 1, 1);
        [DisplayName("颜色结束")]
        [Category("身躯")]
        [DataValue("ColorEnd", true)]
        public Vector4 ColorEnd
        {
            get { return mColorEnd; }
            set { mColorEnd = value; }
        }

        /// <summary>
        /// This DataValue key is the literal "mGlowTex", not the property name that most other keys
        /// in this class match. Anything that looks the value up by key must use that exact string.
        /// There is no DisplayName, so a property grid shows the property name.
        /// </summary>
        string mGlowTex;
        [Category("身躯")]
        [DataValue("mGlowTex", true)]
        public string GlowTex
        {
            get { return mGlowTex; }
            set { mGlowTex = value; }
        }

        bool mHaveGlow = true;
        [Category("身躯")]
        [DisplayName("开启流光效果")]
        [DataValue("HaveGlow", true)]
        public bool HaveGlow
        {
            get { return mHaveGlow; }
            set { mHaveGlow = value; }
        }

        /// <summary>
        /// GlowSpeed and GlowScale share the default (0, 0.16), with only the second component
        /// nonzero. The weapon pair uses the same values.
        /// </summary>
        Vector2 mGlowSpeed = new Vector2(0, 0.16f);
        [Category("身躯")]
        [DataValue("GlowSpeed", true)]
        public Vector2 GlowSpeed
        {
            get { return mGlowSpeed; }
            set { mGlowSpeed = value; }
        }

        Vector2 mGlowScale = new Vector2(0, 0.16f);
        [Category("身躯")]
        [DataValue("GlowScale", true)]
        public Vector2 GlowScale
        {
            get { return mGlowScale; }
            set { mGlowScale = value; }
        }

        float mGlowIntensity = 1;
        [Category("身躯")]
        [DataValue("GlowIntensity", true)]
        public float GlowIntensity
        {
            get { return mGlowIntensity; }
            set { mGlowIntensity = value; }
        }

        Vector4 mGlowColor = new Vector4(1, 1, 1, 1);
        [Category("身躯")]
        [DataValue("GlowColor", true)]
        [DisplayName("流光颜色")]
        public Vector4 GlowColor
        {
            get { return mGlowColor; }
            set { mGlowColor = value; }
        }

        bool mWeaponHaveHalo;
        [DataValue("WeaponHaveHalo", true)]
        [DisplayName("开启光环效果")]
        [Category("武器")]
        public bool WeaponHaveHalo
        {
            get { return mWeaponHaveHalo; }
            set { mWeaponHaveHalo = value; }
        }

        Vector4 mWeaponColorBegin = new Vector4(1, 1, 1, 1);
        [DataValue("WeaponColorBegin", true)]
        [DisplayName("颜色起始")]
        [Category("武器")]
        public Vector4 WeaponColorBegin
        {
            get { return mWeaponColorBegin; }
            set { mWeaponColorBegin = value; }
        }

        Vector4 mWeaponColorEnd = new Vector4(1, 1, 1, 1);
        [DataValue("WeaponColorEnd", true)]
        [DisplayName("颜色结束")]
        [Category("武器")]
        public Vector4 WeaponColorEnd
        {
            get { return mWeaponColorEnd; }
            set { mWeaponColorEnd = value; }
        }

        /// <summary>
        /// As with the body texture, the key keeps the field-style name "mWeaponGlowTex" rather
        /// than "WeaponGlowTex".
        /// </summary>
        string mWeaponGlowTex;
        [Category("武器")]
        [DataValue("mWeaponGlowTex", true)]
        public string WeaponGlowTex
        {
            get { return mWeaponGlowTex; }
            set { mWeaponGlowTex = value; }
        }

        bool mHaveWeaponGlow = true;
        [Category("武器")]
        [DisplayName("开启流光效果")]
        [DataValue("HaveWeaponGlow", true)]
        public bool HaveWeaponGlow
        {
            get { return mHaveWeaponGlow; }
            set { mHaveWeaponGlow = value; }
        }

        Vector2 mWeaponGlowSpeed = new Vector2(0, 0.16f);
        [Category("武器")]
        [DataValue("WeaponGlowSpeed", true)]
        public Vector2 WeaponGlowSpeed
        {
            get { return mWeaponGlowSpeed; }
            set { mWeaponGlowSpeed = value; }
        }

        Vector2 mWeaponGlowScale = new Vector2(0, 0.16f);
        [Category("武器")]
        [DataValue("WeaponGlowScale", true)]
        public Vector2 WeaponGlowScale
        {
            get { return mWeaponGlowScale; }
            set { mWeaponGlowScale = value; }
        }

        float mWeaponGlowIntensity = 1;
        [Category("武器")]
        [DataValue("WeaponGlowIntensity", true)]
        public float WeaponGlowIntensity
        {
            get { return mWeaponGlowIntensity; }
            set { mWeaponGlowIntensity = value; }
        }

        Vector4 mWeaponGlowColor = new Vector4(1, 1, 1, 1);
        [Category("武器")]
        [DataValue("WeaponGlowColor", true)]
        [DisplayName("流光颜色")]
        public Vector4 WeaponGlowColor
        {
            get { return mWeaponGlowColor; }
            set { mWeaponGlowColor = value; }
        }
    }
}
