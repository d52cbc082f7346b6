namespace CSUtility.Data
{
    /// <summary>
    /// Makes the game's role template type; the game sets Instance.
    /// </summary>
    public abstract class RoleTemplateInitFactory
    {
        public static RoleTemplateInitFactory Instance;

        public abstract RoleTemplateBase CreateRoleTemplate();
    }
}
