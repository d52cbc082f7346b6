/*
 * Attribute that carries a method name, plus a helper that calls a public method by name on an
 * object, passing one argument and returning the result.
 */
using System;

namespace CSUtility
{
    public class BindMethod : System.Attribute
    {
		public string MethodName;
		public BindMethod(string method)
		{
			MethodName = method;
		}
		public static object CallMethod(string name, object obj, object att)
		{
			var method = obj.GetType().GetMethod(name);
            object[] methodParams = new object[1];
            methodParams[0] = att;
            var retValue = method.Invoke(obj, methodParams);
            return retValue;
		}
    }
}
