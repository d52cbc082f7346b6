/*
 * Holds the fields of a web request plus its signature. PreSign joins type, name and password into
 * the string that is signed, so Sign must be computed after those fields are final.
 */
using System;
using CCore;
using CSUtility;
using CSUtility.Support;

namespace Client.Web
{
    public class WebRequestBase
    {
        private int mType = 0;
        public int Type
        {
            get { return mType; }
            set
            {
                mType = value;
            }
        }

        private string mName = "";
        public string Name
        {
            get { return mName; }
            set
            {
                mName = value;
            }
        }

        private string mPassword = "";
        public string Password
        {
            get { return mPassword; }
            set
            {
                mPassword = value;
            }
        }

        private string mSign = "";
        public string Sign
        {
            get { return mSign; }
            set
            {
                mSign = value;
            }
        }

        public string PreSign
        {
            get
            {
                // int plus string concatenates as text, so Type 1, Name "a" and Password "b" give
                // "1ab", with no separator between the parts.
                return (mType + mName + mPassword);
            }
        }
    }
}
