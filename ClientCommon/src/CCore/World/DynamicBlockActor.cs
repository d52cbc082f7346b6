/*
 * A block on the map that the server switches on and off (a door, a wall). When its scene data
 * loads it asks, through LoadSceneDataRPCAction, whether it blocks; while it blocks it is shown.
 */
using System;

namespace CCore.World
{
    public class DynamicBlockActor : Actor
    {
        public static Action<DynamicBlockActor> LoadSceneDataRPCAction = null;

        bool mIsBlock = true;
        public bool IsBlock
        {
            get { return mIsBlock; }
            set
            {
                mIsBlock = value;
                Visible = value;
            }
        }

        public override bool LoadSceneData(CSUtility.Support.XndAttrib attribute)
        {
            if (base.LoadSceneData(attribute) == false)
                return false;
            LoadSceneDataRPCAction?.Invoke(this);
            return true;
        }
    }
}
