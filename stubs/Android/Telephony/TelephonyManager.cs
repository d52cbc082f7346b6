// Stands in for Xamarin.Android's android.telephony.TelephonyManager: the device id, which on a
// host is the one the Android emulator reports.
using System;
using Android.Runtime;

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object
    {
        public TelephonyManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
        }

        public string DeviceId
        {
            get { return "000000000000000"; }
        }
    }
}
