// Stands in for Java's java.util.Locale as Xamarin.Android binds it: the default locale is the
// host's culture ("en" where the culture is the invariant one).
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
    public class Locale : Java.Lang.Object
    {
        Locale(string language) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            Language = language;
        }

        public static Locale Default
        {
            get
            {
                var language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
                return new Locale(language == "iv" ? "en" : language);
            }
        }

        public string Language { get; }
    }
}
