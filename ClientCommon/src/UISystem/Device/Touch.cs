/*
 * Keeps one shared record, reached through the static instance, of which interface element each of
 * eleven finger slots has in focus and which element has captured it, plus a shared touch
 * position. Focus changes go through FocusFinger and UnFocusFinger, which call OnMouseUnFocus on
 * the old element before replacing it and OnMouseFocus on the new one. Capture slots are separate
 * and only store or clear an element, with no notification. Both arrays are returned directly, so
 * writes made through them skip these notifications.
 */
using System;
using CSUtility.AISystem.Attribute;
using CSUtility.Event.Attribute;
using CSUtility.Helper;
using CSUtility.Support;

namespace UISystem.Device
{
    [CSUtility.Event.Attribute.AllowClass("设备.触控设备", enCSType.Client, "触控设备", CSUtility.Event.Attribute.AllowClass.enClassType.Instance)]
    [CSUtility.AISystem.Attribute.AllowClass("设备.触控设备", enCSType.Client, "触控设备", CSUtility.AISystem.Attribute.AllowClass.enClassType.Instance)]
    public class Touch
    {
        /// <summary>
        /// Created eagerly when the type loads, so every caller shares this single instance and its
        /// arrays.
        /// </summary>
        static Touch mInstance = new Touch();
        public static Touch Instance
        {
            get { return mInstance; }
        }

        Point mPosition;
        public Point Position
        {
            get { return mPosition; }
            set { mPosition = value; }
        }
        /// <summary>
        /// Indexed by finger number 0 through 10, and a null entry means that finger has no
        /// capturing element.
        /// </summary>
        WinBase[] mCapFingers = new WinBase[11];
        public WinBase[] CapFingers
        {
            get { return mCapFingers; }
        }
        /// <summary>
        /// Uses the same indexing as the capture slots, and a null entry means the finger focuses
        /// nothing.
        /// </summary>
        WinBase[] mFocusFingers = new WinBase[11];
        public WinBase[] FocusFingers
        {
            get { return mFocusFingers; }
        }
        /// <summary>
        /// 获取手机处于触控焦点状态的对象（手指在此对象窗口内，并且此对象响应获取触控焦点消息）
        /// </summary>
        /// <param name="fingerindex">手指索引</param>
        /// <returns>处于获取焦点状态的UI对象</returns>
        [CSUtility.AISystem.Attribute.AllowMember("触控设备.获取触控焦点对象", enCSType.Client, "获取当前手指处的UI对象")]
        [CSUtility.Event.Attribute.AllowMember("触控设备.获取触控焦点对象", enCSType.Client, "获取当前手指处的UI对象")]
        public WinBase GetFocusFinger(int fingerindex)
        {
            // Reads the slot directly, so an index outside 0 to 10 raises an out-of-range
            // exception instead of returning null.
            return mFocusFingers[fingerindex];
        }
        /// <summary>
        /// 设置手机触控焦点对象
        /// </summary>
        /// <param name="win">获取焦点的对象</param>
        /// <param name="index">手指索引</param>
        [CSUtility.Event.Attribute.AllowMember("触控设备.设置触控焦点对象", enCSType.Client, "设置当前手指处的UI对象的触控焦点")]
        [CSUtility.AISystem.Attribute.AllowMember("触控设备.设置触控焦点对象", enCSType.Client, "设置当前手指处的UI对象的触控焦点")]
        public void FocusFinger(WinBase win, int index)
        {
            // An out-of-range index returns without changing anything or notifying any element.
            if (index < 0 || index >= mFocusFingers.Length)
                return;
            // The previous holder hears it lost focus before the new one gains it, so passing the
            // same element again gives it an unfocus followed by a focus.
            if (mFocusFingers[index] != null)
            {
                mFocusFingers[index].OnMouseUnFocus();
            }
            mFocusFingers[index] = win;
            // Passing null clears the slot with the same outcome as UnFocusFinger.
            if (mFocusFingers[index] != null)
            {
                mFocusFingers[index].OnMouseFocus();
            }
        }
        /// <summary>
        /// 释放手机触控焦点对象
        /// </summary>
        /// <param name="index">手指索引</param>
        [CSUtility.Event.Attribute.AllowMember("触控设备.释放触控焦点对象", enCSType.Client, "释放当前手指处的UI对象的触控焦点")]
        [CSUtility.AISystem.Attribute.AllowMember("触控设备.释放触控焦点对象", enCSType.Client, "释放当前手指处的UI对象的触控焦点")]
        public void UnFocusFinger(int index)
        {
            // Notifies the current holder before clearing, and an empty slot stays null.
            if (mFocusFingers[index] != null)
            {
                mFocusFingers[index].OnMouseUnFocus();
            }
            mFocusFingers[index] = null;
        }
        /// <summary>
        /// 获取手机触控捕获对象
        /// </summary>
        /// <param name="fingerindex">手指索引</param>
        /// <returns>捕获手机触控的UI对象</returns>
        [CSUtility.Event.Attribute.AllowMember("触控设备.获取触控捕获对象", enCSType.Client, "获取触控捕获对象，捕获的对象在手指运动到其外时仍能够响应触控消息")]
        [CSUtility.AISystem.Attribute.AllowMember("触控设备.获取触控捕获对象", enCSType.Client, "获取触控捕获对象，捕获的对象在手指运动到其外时仍能够响应触控消息")]
        public WinBase GetCapFinger(int fingerindex)
        {
            return mCapFingers[fingerindex];
        }
        /// <summary>
        /// 捕获手机触控
        /// </summary>
        /// <param name="win">捕获手机触控的UI对象</param>
        [CSUtility.Event.Attribute.AllowMember("触控设备.捕获触控捕获对象", enCSType.Client, "捕获触控捕获对象，捕获的对象在手指运动到其外时仍能够响应触控消息")]
        [CSUtility.AISystem.Attribute.AllowMember("触控设备.捕获触控捕获对象", enCSType.Client, "捕获触控捕获对象，捕获的对象在手指运动到其外时仍能够响应触控消息")]
        public void CaptureFinger(WinBase win, int index)
        {
            // An index past the last slot is ignored, and a new capture replaces any earlier
            // element without telling it.
            if (index >= mCapFingers.Length)
                return;
            mCapFingers[index] = win;
        }
        /// <summary>
        /// 释放手机触控
        /// </summary>
        /// <param name="index">手指索引</param>
        [CSUtility.AISystem.Attribute.AllowMember("触控设备.释放触控捕获对象", enCSType.Client, "释放触控捕获对象，捕获的对象在手指运动到其外时仍能够响应触控消息")]
        [CSUtility.Event.Attribute.AllowMember("触控设备.释放触控捕获对象", enCSType.Client, "释放触控捕获对象，捕获的对象在手指运动到其外时仍能够响应触控消息")]
        public void UnCapture(int index)
        {
            // An out-of-range index does nothing, and clearing an empty slot leaves it null.
            if (index >= 0 && index < mCapFingers.Length)
                CapFingers[index] = null;
        }
    }
}
