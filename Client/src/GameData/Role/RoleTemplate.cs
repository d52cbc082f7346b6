/*
 * The game's role template: RoleTemplateBase plus the portraits the battle UI and the mini map
 * show, the decal of a locked-on role and a building's lock-on and alert radii.
 * RoleTemplateInitFactory makes the shared loader build this type.
 */
using System;
using CSUtility.Data;
using CSUtility.Support;

namespace GameData.Role
{
    public class RoleTemplate : RoleTemplateBase
    {
        [DataValue("HeaderImage", false)]
        public Guid HeaderImage { get; set; }
        [DataValue("HeaderImageRound", false)]
        public Guid HeaderImageRound { get; set; }
        [DataValue("HeaderImageGreyRound", false)]
        public Guid HeaderImageGreyRound { get; set; }
        [DataValue("BeLockDecalTechId", false)]
        public Guid BeLockDecalTechId { get; set; }
        [DataValue("LockOnRadius", false)]
        public float LockOnRadius { get; set; } = 10.0f;
        /// <summary>
        /// A building's alert ring: inside it the chief sees the alert decal (RoleActor).
        /// </summary>
        [DataValue("AlertRadius", false)]
        public float AlertRadius { get; set; } = 15.0f;
        /// <summary>
        /// The texture file of the round portrait the mini map shows; empty for none.
        /// </summary>
        [DataValue("HeaderImageRoundTexture", false)]
        public string HeaderImageRoundTexture { get; set; } = string.Empty;
    }
}
