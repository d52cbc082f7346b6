/*
 * Holds a web server reply: its type, name, key and a State value, along with a PreSign built from
 * the type, name and key.
 */
using System;
using CCore;
using CSUtility;
using CSUtility.Support;

namespace Client.Web
{
    public class WebResponseBase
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

        private string mKey = "";
        public string Key
        {
            get { return mKey; }
            set
            {
                mKey = value;
            }
        }

        public string PreSign
        {
            get
            {
                // Concatenates with no separator: Type 2, Name "n" and Key "k" give "2nk".
                return (mType + mName + mKey);
            }
        }

        public sbyte State { get; set; }

    }
}
