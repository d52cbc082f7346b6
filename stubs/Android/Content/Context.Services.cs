// Stands in for Xamarin.Android's android.content.Context: the app's assets and the system
// services the game asks for. The host that plays the activity sets Assets.
using System;
using Android.Content.Res;

namespace Android.Content
{
    public partial class Context
    {
        public const string InputMethodService = "input_method";
        public const string TelephonyService = "phone";

        public AssetManager Assets { get; set; }

        /// <summary>
        /// The service of that name; null for a service the stand-in doesn't have.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case InputMethodService:
                    return new Views.InputMethods.InputMethodManager();
                case TelephonyService:
                    return new Telephony.TelephonyManager();
                default:
                    return null;
            }
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
