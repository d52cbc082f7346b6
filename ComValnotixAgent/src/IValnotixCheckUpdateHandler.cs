using System;
using Android.Runtime;

namespace Com.Valnotix.Agent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnotix.agent']/interface[@name='ValnotixCheckUpdateHandler']"
	[Register ("com/valnotix/agent/ValnotixCheckUpdateHandler", "", "Com.Valnotix.Agent.IValnotixCheckUpdateHandlerInvoker")]
	public interface IValnotixCheckUpdateHandler : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent']/interface[@name='ValnotixCheckUpdateHandler']/method[@name='onUpdate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("onUpdate", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnUpdate_Ljava_lang_String_Ljava_lang_String_Handler:Com.Valnotix.Agent.IValnotixCheckUpdateHandlerInvoker, CydeRia")]
		void OnUpdate (string p0, string p1);
	}
}
