using System;

namespace Client
{
    /// <summary>
    /// Game-wide parameters the role states read.
    /// </summary>
    public static class GamePara
    {
        /// <summary>
        /// Values of a role's GameType (its actor kind) that the death state tests.
        /// </summary>
        public static class enGameType
        {
            /// <summary>
            /// The roles that stay on the map when they die: the players
            /// (CSUtility.Component.EActorGameType.Player), whom RPC_Relife brings back in place.
            /// Every other role leaves the map on death.
            /// </summary>
            public const UInt16 PVE = (UInt16)CSUtility.Component.EActorGameType.Player;
        }
    }
}
