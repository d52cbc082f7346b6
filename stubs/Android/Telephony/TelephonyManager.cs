// Stands in for Xamarin.Android's android.telephony.TelephonyManager: the device id, which on a
// host is this machine's own id (/etc/machine-id), else its host name.
using System;
using System.IO;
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
            get { return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName; }
        }
    }
}
