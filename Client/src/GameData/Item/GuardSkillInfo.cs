/*
 * Holds one skill slot's state: the skill id and level, an attached rune id and rune level, and a
 * signed state value. The class implements RPC.IAutoSaveAndLoad.
 */
namespace GameData.Item
{
    public class GuardSkillInfo : RPC.IAutoSaveAndLoad
    {
        public ushort SkillId { get; set; }
        ushort mRuneId;
        /// <summary>
        /// SkillState starts at -1, not 0, so a fresh record can be told apart from one explicitly
        /// set to state 0.
        /// </summary>
        sbyte mSkillState = -1;
        public ushort RuneId
        {
            get { return mRuneId; }
            set
            {
                mRuneId = value;
            }
        }

        public byte SkillLevel { get; set; }
        public sbyte SkillState { get { return mSkillState; } set { mSkillState = value; } }
        byte mRuneLevel = new byte();
        public byte RuneLevel
        {
            get { return mRuneLevel; }
            set { mRuneLevel = value; }
        }
    }
}
