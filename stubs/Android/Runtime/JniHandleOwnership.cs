// Stands in for the Android runtime (Xamarin.Android): who owns a JNI reference handed to a call.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }
}
