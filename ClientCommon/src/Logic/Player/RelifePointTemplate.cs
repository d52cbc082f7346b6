/*
 * A revive point template holds an id, a name, an owning map Guid, a center position as three
 * floats and a radius. It is marked as a data template and can be edited as an expandable object.
 * CopyFrom overwrites all seven properties from another template of the same type.
 */
using System;
using System.ComponentModel;
using CSUtility;
using CSUtility.Support;

namespace Logic.Player
{
    [CSUtility.Data.DataTemplate(".rpt", null, 65535UL)]
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public class RelifePointTemplate : Copyable
    {
        /// <summary>
        /// CopyFrom expects srcData to be a RelifePointTemplate. For null or any other type, the
        /// as-cast gives null and the first property read throws NullReferenceException. The method
        /// returns true in every other case. A property added to the class is not copied unless it
        /// is also listed here.
        /// </summary>
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            RelifePointTemplate srcTemplate = srcData as RelifePointTemplate;

            PointId = srcTemplate.PointId;
            Name = srcTemplate.Name;
            MapId = srcTemplate.MapId;
            PositionX = srcTemplate.PositionX;
            PositionY = srcTemplate.PositionY;
            PositionZ = srcTemplate.PositionZ;
            Radius = srcTemplate.Radius;

            return true;
        }

        ushort mPointId;
        [DataValue("PointId", true)]
        [DisplayName("复活点ID")]
        [Description("技能ID")]
        [Category("复活点属性")]
        public ushort PointId
        {
            get { return mPointId; }
            set { mPointId = value; }
        }

        string mName;
        [DataValue("Name", true)]
        [DisplayName("复活点名字")]
        [Category("复活点属性")]
        [Description("复活点名字")]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        Guid mMapId = Guid.Empty;
        [DataValue("MapId", true)]
        [DisplayName("复活点所属地图ID")]
        [Category("复活点属性")]
        public Guid MapId
        {
            get { return mMapId; }
            set { mMapId = value; }
        }

        /// <summary>
        /// PositionX, PositionY and PositionZ together give the center. Radius has no range check,
        /// so zero or a negative value is accepted.
        /// </summary>
        float mPositionX;
        [DataValue("PositionX", true)]
        [DisplayName("复活点中心位置X坐标")]
        [Category("复活点属性")]
        public float PositionX
        {
            get { return mPositionX; }
            set { mPositionX = value; }
        }

        float mPositionY;
        [Category("复活点属性")]
        [DisplayName("复活点中心位置Y坐标")]
        [DataValue("PositionY", true)]
        public float PositionY
        {
            get { return mPositionY; }
            set { mPositionY = value; }
        }

        float mPositionZ;
        [DisplayName("复活点中心位置Z坐标")]
        [Category("复活点属性")]
        [DataValue("PositionZ", true)]
        public float PositionZ
        {
            get { return mPositionZ; }
            set { mPositionZ = value; }
        }

        float mRadius;
        [DataValue("Radius", true)]
        [DisplayName("复活点半径")]
        [Category("复活点属性")]
        public float Radius
        {
            get { return mRadius; }
            set { mRadius = value; }
        }
    }
}
