// Stands in for Xamarin.Android's android.content.res.AssetManager: the app's packed assets. The
// host's assets are a folder copied beside the program (Assets/), where the game's file manager
// reads them; this object only carries that folder.
using System;
using Android.Runtime;

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        public AssetManager(string folder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            Folder = folder;
        }

        public string Folder { get; }
    }
}
