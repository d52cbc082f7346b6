// Stands in for Xamarin.Android's android.view.KeyEvent and the key codes the game reads: a key
// press (its code, the label printed on the key, the shift state) or a string of characters typed
// at once (ACTION_MULTIPLE).
using System;
using Android.Runtime;

namespace Android.Views
{
    public enum Keycode
    {
        Unknown = 0,
        Num0 = 7, Num1, Num2, Num3, Num4, Num5, Num6, Num7, Num8, Num9,
        A = 29, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Space = 62,
        Del = 67,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    [Flags]
    public enum MetaKeyStates
    {
        None = 0,
        ShiftOn = 1,
    }

    [Flags]
    public enum KeyEventFlags
    {
        None = 0,
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            Action = action;
            KeyCode = code;
            MetaState = metaState;
        }

        public KeyEvent(long time, string characters, int deviceId, KeyEventFlags flags) : this(time, time, KeyEventActions.Multiple, Keycode.Unknown, 0, MetaKeyStates.None)
        {
            Characters = characters;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        public MetaKeyStates MetaState { get; }
        public string Characters { get; }

        public bool IsShiftPressed
        {
            get { return (MetaState & MetaKeyStates.ShiftOn) != 0; }
        }

        /// <summary>
        /// The upper-case letter or digit on the key; 0 for a key without one.
        /// </summary>
        public char DisplayLabel
        {
            get
            {
                if (KeyCode >= Keycode.A && KeyCode <= Keycode.Z)
                    return (char)('A' + (KeyCode - Keycode.A));
                if (KeyCode >= Keycode.Num0 && KeyCode <= Keycode.Num9)
                    return (char)('0' + (KeyCode - Keycode.Num0));
                return KeyCode == Keycode.Space ? ' ' : '\0';
            }
        }
    }
}
