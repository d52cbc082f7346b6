// Stands in for Xamarin.Android's android.app.AlertDialog and its Builder. A host has no screen, so
// Show writes the message to standard output.
using System;
using Android.Content;

namespace Android.App
{
    public class AlertDialog
    {
        public class Builder
        {
            string mMessage;

            public Builder(Context context)
            {
            }

            public Builder SetMessage(string message)
            {
                mMessage = message;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                return this;
            }

            public AlertDialog Show()
            {
                Console.WriteLine("dialog: " + mMessage);
                return new AlertDialog();
            }
        }
    }
}
