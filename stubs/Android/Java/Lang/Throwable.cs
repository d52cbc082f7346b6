// Stands in for the Java runtime's java.lang errors, as Xamarin.Android surfaces them in managed
// code; the stand-in Java side throws them where Java would.
using System;

namespace Java.Lang
{
    public class Throwable : Exception
    {
        public Throwable(string message) : base(message)
        {
        }
    }

    public class Error : Throwable
    {
        public Error(string message) : base(message)
        {
        }
    }

    public class NoClassDefFoundError : Error
    {
        public NoClassDefFoundError(string message) : base(message)
        {
        }
    }

    public class NoSuchMethodError : Error
    {
        public NoSuchMethodError(string message) : base(message)
        {
        }
    }

    public class NoSuchFieldError : Error
    {
        public NoSuchFieldError(string message) : base(message)
        {
        }
    }
}
