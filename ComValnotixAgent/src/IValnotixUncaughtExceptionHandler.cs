using System;
using Android.Runtime;

namespace Com.Valnotix.Agent {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valnotix.agent']/interface[@name='ValnotixUncaughtExceptionHandler']"
	[Register ("com/valnotix/agent/ValnotixUncaughtExceptionHandler", "", "Com.Valnotix.Agent.IValnotixUncaughtExceptionHandlerInvoker")]
	public interface IValnotixUncaughtExceptionHandler : IJavaObject, IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnotix.agent']/interface[@name='ValnotixUncaughtExceptionHandler']/method[@name='valnotixUncaughtException' and count(parameter)=0]"
		[Register ("valnotixUncaughtException", "()V", "GetValnotixUncaughtExceptionHandler:Com.Valnotix.Agent.IValnotixUncaughtExceptionHandlerInvoker, CydeRia")]
		void ValnotixUncaughtException ();
	}
}
