/*
 * Links a race string and a role id to two model Guids, one for man and one for woman. Guid.Empty
 * is the default for each.
 */
using System;
using CSUtility.Support;

namespace GameData.Item
{
    public class ItemModel
    {
        string mRace;
        [DataValue("Race", true)]
        public string Race
        {
            get { return mRace; }
            set { mRace = value; }
        }

        Guid mManId = Guid.Empty;
        [DataValue("ManId", true)]
        public Guid ManId
        {
            get { return mManId; }
            set { mManId = value; }
        }

        /// <summary>
        /// This field is declared apart from its WomanId property, but it is tagged and exposed the
        /// same way as ManId.
        /// </summary>
        Guid mWomanId = Guid.Empty;

        /// <summary>
        /// Defaults to 65535, the largest ushort value, instead of zero.
        /// </summary>
        ushort mRoleId = 65535;
        [DataValue("RoleId", true)]
        public ushort RoleId
        {
            get { return mRoleId; }
            set { mRoleId = value; }
        }
        [DataValue("WomanId", true)]
        public Guid WomanId
        {
            get { return mWomanId; }
            set { mWomanId = value; }
        }
    }
}
