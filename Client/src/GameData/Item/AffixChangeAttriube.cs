/*
 * Holds the start and end settings of a visual effect: texture, emission rate, sprite-sheet frame
 * grid, playback timing, colour, scale and rotation. Each property wraps a private field and
 * carries a DataValue tag whose key matches the property name. Each also has a Chinese DisplayName
 * label, which editors such as a property grid show in place of the name. The class has no logic:
 * it neither checks nor interpolates between the begin and end values.
 */
using CSUtility.Support;
using System.ComponentModel;
using SlimDX;

namespace GameData.Item
{
    public class AffixChangeAttriube
    {
        /// <summary>
        /// There is no initializer, so the texture is null until a value is assigned.
        /// </summary>
        string mTexture;
        [DataValue("Texture", true), DisplayName("贴图")]
        public string Texture
        {
            get { return mTexture; }
            set { mTexture = value; }
        }

        /// <summary>
        /// Start and end rates both default to 1, so they are equal until one of them is changed.
        /// </summary>
        float mEmissionRateStart = 1;
        [DataValue("EmissionRateStart", true), DisplayName("发射频率起始值")]
        public float EmissionRateStart
        {
            get { return mEmissionRateStart; }
            set { mEmissionRateStart = value; }
        }
        float mEmissionRateEnd = 1;
        [DataValue("EmissionRateEnd", true), DisplayName("发射频率结束值")]
        public float EmissionRateEnd
        {
            get { return mEmissionRateEnd; }
            set { mEmissionRateEnd = value; }
        }
        /// <summary>
        /// The frame grid defaults to 1 by 1, a single frame, and ushort keeps both counts
        /// non-negative.
        /// </summary>
        ushort mFrameX = 1;
        [DataValue("FrameX", true), DisplayName("序列帧宽")]
        public ushort FrameX
        {
            get { return mFrameX; }
            set { mFrameX = value; }
        }
        ushort mFrameY = 1;
        [DataValue("FrameY", true), DisplayName("序列帧高")]
        public ushort FrameY
        {
            get { return mFrameY; }
            set { mFrameY = value; }
        }
        /// <summary>
        /// The editor label calls this a frame playback rate. The float is stored as given, with no
        /// range check.
        /// </summary>
        float mDuration = 1;
        [DataValue("Duration", true), DisplayName("序列帧播放频率")]
        public float Duration
        {
            get { return mDuration; }
            set { mDuration = value; }
        }
        /// <summary>
        /// Both colours default to (1, 1, 1, 1), so start and end match until one is edited.
        /// </summary>
        Vector4 mColorBegin = new Vector4(1, 1, 1, 1);
        [DataValue("ColorBegin", true), DisplayName("颜色起始")]
        public Vector4 ColorBegin
        {
            get { return mColorBegin; }
            set { mColorBegin = value; }
        }
        Vector4 mColorEnd = new Vector4(1, 1, 1, 1);
        [DataValue("ColorEnd", true), DisplayName("颜色结束")]
        public Vector4 ColorEnd
        {
            get { return mColorEnd; }
            set { mColorEnd = value; }
        }
        /// <summary>
        /// Both scales start from the same Vector3.UnitXYZ value, so begin and end agree by
        /// default.
        /// </summary>
        Vector3 mScaleBegin = SlimDX.Vector3.UnitXYZ;
        [DataValue("ScaleBegin", true), DisplayName("缩放起始")]
        public Vector3 ScaleBegin
        {
            get { return mScaleBegin; }
            set { mScaleBegin = value; }
        }
        Vector3 mScaleEnd = SlimDX.Vector3.UnitXYZ;
        [DataValue("ScaleEnd", true), DisplayName("缩放结束")]
        public Vector3 ScaleEnd
        {
            get { return mScaleEnd; }
            set { mScaleEnd = value; }
        }
        /// <summary>
        /// The rotation axis defaults to the zero vector. Per its label, RotateSpeed packs a start
        /// speed and an end speed into one Vector2, which defaults to (0, 0).
        /// </summary>
        Vector3 mRotateAxis = SlimDX.Vector3.Zero;
        [DataValue("RotateAxis", true), DisplayName("旋转轴")]
        public Vector3 RotateAxis
        {
            get { return mRotateAxis; }
            set { mRotateAxis = value; }
        }
        Vector2 mRotateSpeed = SlimDX.Vector2.Zero;
        [DataValue("RotateSpeed", true), DisplayName("旋转速度起始结束")]
        public Vector2 RotateSpeed
        {
            get { return mRotateSpeed; }
            set { mRotateSpeed = value; }
        }
    }
}
