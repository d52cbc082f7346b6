// Stands in for the Java library com.valnotix.agent (the jar that ComValnotixAgent binds), on
// the stand-in Java side: ValnotixAgentConfig, one config of settings with a static String[]
// permissions, and its Builder(Context), whose with* calls store their values and whose build()
// puts them into the one config and returns it.
using System;

namespace Android.Runtime
{
    internal static class JavaLibrary
    {
        const string Agent = "com/valnotix/agent/";
        const string Text = ":Ljava/lang/String;";

        public static void Declare()
        {
            JavaClass.Declare("java/lang/Object");
            JavaClass builderInterface = JavaClass.Declare(Agent + "config/IBuilder");
            JavaClass config = JavaClass.Declare(Agent + "ValnotixAgentConfig");
            JavaInstance instance = null;
            Func<JavaInstance> getInstance = () => instance ?? (instance = new JavaInstance(config));
            // what the agent's reports need: the network, its state, and the wifi state for wifi-only reports
            config.Add("permissions", "[Ljava/lang/String;", true, null, new[] { "android.permission.INTERNET", "android.permission.ACCESS_NETWORK_STATE", "android.permission.ACCESS_WIFI_STATE" });
            config.Add("getInstance", "()L" + Agent + "ValnotixAgentConfig;", true, (self, args) => getInstance());
            config.AddProperties("appActPermission:Z", "appChannel" + Text, "appKey" + Text, "appLogPermission:Z", "collectNDKCrash:Z", "debug:Z",
                "openAPM:Z", "openCrash:Z", "openEx:Z", "openNetworkMonitor:Z", "reportOnBack:Z", "reportOnlyWifi:Z", "userInfo" + Text);

            JavaClass builder = JavaClass.Declare(Agent + "ValnotixAgentConfig$Builder", builderInterface);
            builder.Add("<init>", "(Landroid/content/Context;)V", false, (self, args) => null);
            builder.AddWithers("L" + Agent + "config/IBuilder;", "appChannel" + Text, "appKey" + Text, "collectNDKCrash:Z", "debugModel:Z", "errorActivity:Z",
                "logCat:Z", "openCrash:Z", "openEx:Z", "reportOnBack:Z", "reportOnlyWifi:Z", "userInfo" + Text);
            builder.Add("build", "()L" + Agent + "ValnotixAgentConfig;", false, (self, args) =>
            {
                JavaInstance one = getInstance();
                foreach (var field in ((JavaInstance) self).Fields)
                    one.Fields[field.Key] = field.Value;
                return one;
            });
        }
    }
}
