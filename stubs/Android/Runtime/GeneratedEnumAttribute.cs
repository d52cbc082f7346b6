// Stands in for the Android runtime (Xamarin.Android): marks a parameter or return value whose Java
// int the binding generator turned into an enum.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>
    /// The generated Resource classes call UpdateIdValues to take the app's resource ids; a host
    /// has no resources, so there is nothing to update.
    /// </summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
