/*
 * Pairs a DateTime key with one value of any type T. The two-argument constructor sets both. The
 * parameterless one leaves DisplayKey at DateTime.MinValue and Num at default(T), such as 0 for
 * int or null for a reference type.
 */
using System;
using RPC;

namespace CSUtility.Data
{
    public class DateTimeAndValue<T> : IAutoSaveAndLoad
    {
        T mNum;
        public T Num
        {
            get { return mNum; }
            set { mNum = value; }
        }
        DateTime mDisplayKey;
        public DateTime DisplayKey
        {
            get { return mDisplayKey; }
            set { mDisplayKey = value; }
        }

        public DateTimeAndValue(DateTime disKey, T num)
        {
            mNum = num;
            mDisplayKey = disKey;
        }

        public DateTimeAndValue()
        {
        }
    }
}
