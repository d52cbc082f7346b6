/*
 * Maps a role template id to a float drop rate as an editable, copyable record. CopyFrom copies
 * both values from another instance.
 */
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using System.ComponentModel;

namespace Logic.Player
{
    #region 编辑器
    [TypeConverter(typeof(ExpandableObjectConverter))]
    #endregion
    public class TempUint16Float : CSUtility.Support.Copyable
    {
        ushort mRoleTempId;

        [DataValue("RoleTempId", true)]
        [DisplayName("角色模板id")]
        [Category("技能等级属性")]
        public ushort RoleTempId
        {
            get { return mRoleTempId; }
            set { mRoleTempId = value; }
        }

        /// <summary>
        /// Starts at 1 rather than 0, so a new record has a rate of 1 until edited. The setter
        /// stores any float as given, negative or above 1 included.
        /// </summary>
        float mDorpRate = 1;
        [DataValue("DorpRate", true)]
        [DisplayName("角色对应的采集掉落概率")]
        [Category("技能等级属性")]
        public float DorpRate
        {
            get { return mDorpRate; }
            set { mDorpRate = value; }
        }

        [CSUtility.Support.AutoCode_CopyFrom()]
        public override bool CopyFrom(CSUtility.Support.ICopyable srcData)
        {
            // srcData must be a TempUint16Float. The as-cast gives null for any other type, and
            // the next line then throws NullReferenceException.
            TempUint16Float src = srcData as TempUint16Float;
            RoleTempId = src.RoleTempId;
            DorpRate = src.DorpRate;
            return true;
        }
    }
}
