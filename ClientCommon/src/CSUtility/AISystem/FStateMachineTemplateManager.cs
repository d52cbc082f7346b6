/*
 * Builds and keeps the template of a state machine by its id from the namespace
 * FSM_<id with _>_<side> in the loaded and registered assemblies: its [StatementClass] classes
 * and the table of its StateSwitchDataIns (field BaseStateSwitchData).
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using CSUtility.AISystem.Attribute;

namespace CSUtility.AISystem
{
    public class FStateMachineTemplateManager
    {
        static FStateMachineTemplateManager smInstance = new FStateMachineTemplateManager();
        public static FStateMachineTemplateManager Instance
        {
            get { return smInstance; }
        }

        Dictionary<Guid, FStateMachineTemplate> mTemplates = new Dictionary<Guid, FStateMachineTemplate>();

        /// <summary>
        /// The template of id (built again with forceLoad); null when no assembly holds it.
        /// </summary>
        public FStateMachineTemplate GetFSMTemplate(Guid id, bool forceLoad = false)
        {
            lock (mTemplates)
            {
                FStateMachineTemplate template;
                if (!forceLoad && mTemplates.TryGetValue(id, out template))
                    return template;
                template = LoadTemplate(id, Support.ClassInfoManager.CSType);
                if (template != null)
                    mTemplates[id] = template;
                return template;
            }
        }

        static FStateMachineTemplate LoadTemplate(Guid id, Helper.enCSType csType)
        {
            var ns = "FSM_" + Program.GetValuedGUIDString(id) + "_" + csType;
            var assemblies = new List<Assembly>(Program.AnalyseAssemblies);
            assemblies.AddRange(AppDomain.CurrentDomain.GetAssemblies());
            foreach (var assembly in assemblies)
            {
                var insType = assembly.GetType(ns + ".StateSwitchDataIns");
                if (insType == null)
                    continue;
                var field = insType.GetField("BaseStateSwitchData");
                var switchData = field == null ? null : field.GetValue(Activator.CreateInstance(insType)) as FStateMachineTemplate.StateSwitchData;
                var template = new FStateMachineTemplate(id, csType, assembly, switchData);
                foreach (var type in assembly.GetTypes())
                {
                    if (type.Namespace != ns)
                        continue;
                    var attr = type.GetCustomAttribute<StatementClassAttribute>(false);
                    if (attr != null)
                        template.StateTypes[attr.StateName] = type;
                }
                return template;
            }
            return null;
        }
    }
}
