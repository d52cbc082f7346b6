using System;
using Android.Runtime;

namespace Com.Valnotix.Agent.Config {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']"
	[Register ("com/valnotix/agent/config/IBuilder", "", "Com.Valnotix.Agent.Config.IBuilderInvoker")]
	public interface IBuilder : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/valnotix/agent/ValnotixAgentConfig;", "GetBuildHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.ValnotixAgentConfig Build ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withAppChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAppChannel", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;", "GetWithAppChannel_Ljava_lang_String_Handler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithAppChannel (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withAppKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withAppKey", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;", "GetWithAppKey_Ljava_lang_String_Handler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithAppKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withCollectNDKCrash' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withCollectNDKCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithCollectNDKCrash_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithCollectNDKCrash (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withDebugModel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withDebugModel", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithDebugModel_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithDebugModel (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withErrorActivity' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withErrorActivity", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithErrorActivity_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithErrorActivity (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withLogCat' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withLogCat", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithLogCat_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithLogCat (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withOpenCrash' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withOpenCrash", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithOpenCrash_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithOpenCrash (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withOpenEx' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withOpenEx", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithOpenEx_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithOpenEx (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withReportOnBack' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withReportOnBack", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithReportOnBack_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithReportOnBack (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withReportOnlyWifi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("withReportOnlyWifi", "(Z)Lcom/valnotix/agent/config/IBuilder;", "GetWithReportOnlyWifi_ZHandler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithReportOnlyWifi (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent.config']/interface[@name='IBuilder']/method[@name='withUserInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withUserInfo", "(Ljava/lang/String;)Lcom/valnotix/agent/config/IBuilder;", "GetWithUserInfo_Ljava_lang_String_Handler:Com.Valnotix.Agent.Config.IBuilderInvoker, CydeRia")]
		global::Com.Valnotix.Agent.Config.IBuilder WithUserInfo (string p0);
	}
}
