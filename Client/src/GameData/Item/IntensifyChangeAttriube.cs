/*
 * Configures visual effects tied to a range of enhancement levels. The effects are a halo with
 * begin and end colours and a scrolling glow texture, set up once for the body and once for the
 * weapon. The two groups mirror each other field for field and are separated by Category labels.
 * The class holds data only. It does not check that StartLevel is at most EndLevel, and it does
 * not link the body settings to the weapon settings.
 */
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class IntensifyChangeAttriube
    {
        /// <summary>
        /// The range defaults to levels 5 through 9. Both ends are independent ushorts, so an
        /// inverted range can be stored without complaint.
        /// </summary>
        ushort mStartLevel = 5;
        [DataValue("StartLevel", true), DisplayName("起始强化等级")]
        [Category("强化等级范围")]
        public ushort StartLevel
        {
            get { return mStartLevel; }
            set { mStartLevel = value; }
        }

        ushort mEndLevel = 9;
        [DataValue("EndLevel", true), DisplayName("结束强化等级")]
        [Category("强化等级范围")]
        public ushort EndLevel
        {
            get { return mEndLevel; }
            set { mEndLevel = value; }
        }

        /// <summary>
        /// For body and weapon alike, the halo is off by default and the glow is on, so a fresh
        /// instance shows glow but no halo.
        /// </summary>
        bool mHaveHalo = false;
        [DataValue("HaveHalo", true), DisplayName("开启光环效果")]
        [Category("身躯")]
        public bool HaveHalo
        {
            get { return mHaveHalo; }
            set { mHaveHalo = value; }
        }

        Vector4 mColorBegin = new Vector4(1, 1, 1, 1);
        [DataValue("ColorBegin", true), DisplayName("颜色起始")]
        [Category("身躯")]
        public Vector4 ColorBegin
        {
            get { return mColorBegin; }
            set { mColorBegin = value; }
        }

        Vector4 mColorEnd = new Vector4(1, 1, 1, 1);
        [DataValue("ColorEnd", true), DisplayName("颜色结束")]
        [Category("身躯")]
        public Vector4 ColorEnd
        {
            get { return mColorEnd; }
            set { mColorEnd = value; }
        }

        /// <summary>
        /// Unlike the other properties, the DataValue key here is "mGlowTex", the field name, not
        /// the property name. Renaming the field or property does not change that key; editing the
        /// key string does. With no initializer, the texture is null until it is set.
        /// </summary>
        string mGlowTex;
        [DataValue("mGlowTex", true)]
        [Category("身躯")]
        public string GlowTex
        {
            get { return mGlowTex; }
            set { mGlowTex = value; }
        }
        bool mHaveGlow = true;
        [DataValue("HaveGlow", true), DisplayName("开启流光效果")]
        [Category("身躯")]
        public bool HaveGlow
        {
            get { return mHaveGlow; }
            set { mHaveGlow = value; }
        }
        /// <summary>
        /// GlowSpeed and GlowScale share the default (0, 0.16). Neither has a DisplayName, so
        /// property editors show the property name.
        /// </summary>
        Vector2 mGlowSpeed = new Vector2(0, 0.16f);
        [DataValue("GlowSpeed", true), Category("身躯")]
        public Vector2 GlowSpeed
        {
            get { return mGlowSpeed; }
            set { mGlowSpeed = value; }
        }
        Vector2 mGlowScale = new Vector2(0, 0.16f);
        [DataValue("GlowScale", true), Category("身躯")]
        public Vector2 GlowScale
        {
            get { return mGlowScale; }
            set { mGlowScale = value; }
        }
        /// <summary>
        /// The intensity defaults to 1 and the glow colour to all ones, matching the halo colour
        /// defaults.
        /// </summary>
        float mGlowIntensity = 1;
        [DataValue("GlowIntensity", true), Category("身躯")]
        public float GlowIntensity
        {
            get { return mGlowIntensity; }
            set { mGlowIntensity = value; }
        }
        Vector4 mGlowColor = new Vector4(1, 1, 1, 1);
        [DataValue("GlowColor", true), DisplayName("流光颜色"), Category("身躯")]
        public Vector4 GlowColor
        {
            get { return mGlowColor; }
            set { mGlowColor = value; }
        }

        /// <summary>
        /// The weapon group repeats the body group with Weapon-prefixed names and its own DataValue
        /// keys, so editing one group never changes the other.
        /// </summary>
        bool mWeaponHaveHalo = false;
        [DataValue("WeaponHaveHalo", true), DisplayName("开启光环效果")]
        [Category("武器")]
        public bool WeaponHaveHalo
        {
            get { return mWeaponHaveHalo; }
            set { mWeaponHaveHalo = value; }
        }

        Vector4 mWeaponColorBegin = new Vector4(1, 1, 1, 1);
        [DataValue("WeaponColorBegin", true), DisplayName("颜色起始")]
        [Category("武器")]
        public Vector4 WeaponColorBegin
        {
            get { return mWeaponColorBegin; }
            set { mWeaponColorBegin = value; }
        }

        Vector4 mWeaponColorEnd = new Vector4(1, 1, 1, 1);
        [DataValue("WeaponColorEnd", true), DisplayName("颜色结束")]
        [Category("武器")]
        public Vector4 WeaponColorEnd
        {
            get { return mWeaponColorEnd; }
            set { mWeaponColorEnd = value; }
        }

        /// <summary>
        /// As with GlowTex, the key is the field name "mWeaponGlowTex", and the texture stays null
        /// until it is assigned.
        /// </summary>
        string mWeaponGlowTex;
        [DataValue("mWeaponGlowTex", true), Category("武器")]
        public string WeaponGlowTex
        {
            get { return mWeaponGlowTex; }
            set { mWeaponGlowTex = value; }
        }
        bool mHaveWeaponGlow = true;
        [DataValue("HaveWeaponGlow", true), Category("武器")]
        [DisplayName("开启流光效果")]
        public bool HaveWeaponGlow
        {
            get { return mHaveWeaponGlow; }
            set { mHaveWeaponGlow = value; }
        }
        /// <summary>
        /// These defaults mirror the body glow: (0, 0.16) for speed and scale, 1 for intensity and
        /// all ones for colour.
        /// </summary>
        Vector2 mWeaponGlowSpeed = new Vector2(0, 0.16f);
        [DataValue("WeaponGlowSpeed", true), Category("武器")]
        public Vector2 WeaponGlowSpeed
        {
            get { return mWeaponGlowSpeed; }
            set { mWeaponGlowSpeed = value; }
        }
        Vector2 mWeaponGlowScale = new Vector2(0, 0.16f);
        [DataValue("WeaponGlowScale", true), Category("武器")]
        public Vector2 WeaponGlowScale
        {
            get { return mWeaponGlowScale; }
            set { mWeaponGlowScale = value; }
        }
        float mWeaponGlowIntensity = 1;
        [DataValue("WeaponGlowIntensity", true), Category("武器")]
        public float WeaponGlowIntensity
        {
            get { return mWeaponGlowIntensity; }
            set { mWeaponGlowIntensity = value; }
        }
        Vector4 mWeaponGlowColor = new Vector4(1, 1, 1, 1);
        [DataValue("WeaponGlowColor", true), DisplayName("流光颜色"), Category("武器")]
        public Vector4 WeaponGlowColor
        {
            get { return mWeaponGlowColor; }
            set { mWeaponGlowColor = value; }
        }
    }
}
