/*
 * The game's role template: RoleTemplateBase plus the portraits the battle UI shows and the
 * decal of a locked-on role. RoleTemplateInitFactory makes the shared loader build this type.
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
    }
}
