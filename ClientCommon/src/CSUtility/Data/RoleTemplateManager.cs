/*
 * Role templates by id, made by RoleTemplateInitFactory and read from Template/Role/<id>.rt under
 * the content folder; ActionNameList holds the action names a role template may name.
 */
using System.Collections.Generic;
using CSUtility.Support;

namespace CSUtility.Data
{
    public class RoleTemplateManager
    {
        static RoleTemplateManager smInstance = new RoleTemplateManager();
        public static RoleTemplateManager Instance
        {
            get { return smInstance; }
        }

        public List<string> ActionNameList { get; } = new List<string>();
        Dictionary<ushort, RoleTemplateBase> mTemplates = new Dictionary<ushort, RoleTemplateBase>();

        /// <summary>
        /// The template of id; null when there is no factory or no such file.
        /// </summary>
        public RoleTemplateBase FindRoleTemplate(ushort id)
        {
            lock (mTemplates)
            {
                RoleTemplateBase template;
                if (mTemplates.TryGetValue(id, out template))
                    return template;
                template = RoleTemplateInitFactory.Instance?.CreateRoleTemplate();
                if (template == null || !IConfigurator.FillProperty(template, "Template/Role/" + id + ".rt"))
                    return null;
                mTemplates[id] = template;
                return template;
            }
        }
    }
}
