using System;
using CCore.Phone;

namespace Client_A
{
    public class Class1
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public class Resource
    {
        static Resource()
        {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public Resource()
        {
        }

        public class Attribute
        {
            static Attribute()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Attribute()
            {
            }
        }

        public class String
        {
            // aapt resource value: 0x7f020001
            public static int ApplicationName = 2130837505;

            // aapt resource value: 0x7f020000
            public static int Hello = 2130837504;
            static String()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private String()
            {
            }
        }
    }
}
