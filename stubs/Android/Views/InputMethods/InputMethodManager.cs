// Stands in for Xamarin.Android's android.view.inputmethod.InputMethodManager: the soft keyboard.
// A host types on its own keyboard, so toggling the soft one does nothing.
using System;
using Android.Runtime;

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    public class InputMethodManager : Java.Lang.Object
    {
        public InputMethodManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }

        public void ToggleSoftInput(int showFlags, HideSoftInputFlags hideFlags)
        {
        }
    }
}
