using System;

namespace CSUtility.Data
{
    /// <summary>
    /// A skill a role owns, as saved and sent; Logic.Skill.SkillData adds its template and level.
    /// </summary>
    public class SkillDataBase : RPC.IAutoSaveAndLoad
    {
    }
}
