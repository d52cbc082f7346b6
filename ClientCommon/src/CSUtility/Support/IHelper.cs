using System;

namespace CSUtility.Support
{
    public static class IHelper
    {
        /// <summary>
        /// The GUID the text holds, Guid.Empty when it holds none.
        /// </summary>
        public static Guid GuidTryParse(string text)
        {
            Guid id;
            return Guid.TryParse(text, out id) ? id : Guid.Empty;
        }
    }
}
