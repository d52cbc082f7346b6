/*
 * Keeps one shared wrapper around the Android input method service. Create must run before
 * ShowOrHideKeyBoard, which toggles the soft keyboard through the cached manager.
 */
using System;
using Android.Views.InputMethods;
using CCore.Phone;
using Android.Widget;
using Android.Views;
using Android.Content;

namespace Client_A.KeyBoard
{
    public class Input
    {
        private InputMethodManager inputMethodManager;
        private Context m_ActiveContext = null;
        private static Input mInstance = new Input();
        #region 属性
        public static Input Instance { get { return mInstance; } }
        public void Create(Android.Content.Context pContext)
        {
            m_ActiveContext = pContext;
            // Only the first Create fetches the manager; later calls just replace the stored
            // context.
            if (inputMethodManager == null)
            { 
                InitKeyBoard();
            }
        }

        public void InitKeyBoard()
        {
            inputMethodManager = (InputMethodManager)m_ActiveContext.GetSystemService(Android.Content.Context.InputMethodService);

        }
        //显示输入键盘
        public void ShowOrHideKeyBoard()
        {
            // Toggling shows the keyboard when it is hidden and hides it when shown, passing no
            // show flags.
            inputMethodManager.ToggleSoftInput(0, HideSoftInputFlags.NotAlways);
            Console.WriteLine("为啥");
        }
        #endregion
    }
}
