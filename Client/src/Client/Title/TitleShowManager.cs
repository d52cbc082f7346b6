/*
 * The floating titles over the roles: one TextBlock per role (by single id) under the UI root,
 * moved each tick to the role's screen point, showing its name and HP.
 */
using System.Collections.Generic;
using Client.Role;
using UISystem;

namespace Client.Title
{
    public class TitleShowManager
    {
        static TitleShowManager smInstance = new TitleShowManager();
        public static TitleShowManager Instance
        {
            get { return smInstance; }
        }

        Dictionary<uint, TextBlock> mTitles = new Dictionary<uint, TextBlock>();

        /// <summary>
        /// Shows (or moves) the role's title at the screen point x, y.
        /// </summary>
        public void Add(float x, float y, RoleActor role, CCore.Camera.CameraObject camera)
        {
            TextBlock title;
            if (!mTitles.TryGetValue(role.SingleId, out title))
            {
                title = new TextBlock();
                title.Parent = Game.Instance.RootUIMsg.Root;
                mTitles[role.SingleId] = title;
                UpdateRoleHpGrid(role);
            }
            var pt = new CSUtility.Support.Point((int)x, (int)y);
            title.MoveWin(ref pt);
        }

        public void RemoveTitle(uint singleId)
        {
            TextBlock title;
            if (!mTitles.TryGetValue(singleId, out title))
                return;
            title.Parent = null;
            mTitles.Remove(singleId);
        }

        /// <summary>
        /// Drops every title (the world they stood in is cleared).
        /// </summary>
        public void Clear()
        {
            foreach (var title in mTitles.Values)
                title.Parent = null;
            mTitles.Clear();
        }

        /// <summary>
        /// The title text: the role's name and its HP.
        /// </summary>
        public void UpdateRoleHpGrid(RoleActor role)
        {
            TextBlock title;
            if (!mTitles.TryGetValue(role.SingleId, out title))
                return;
            title.Text = role.AccountName + " " + role.RoleData.RoleHP + "/" + role.RoleData.RoleMaxHP;
        }
    }
}
