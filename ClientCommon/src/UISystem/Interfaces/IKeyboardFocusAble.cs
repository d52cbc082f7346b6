/*
 * Contract for an element that can hold keyboard focus and handle a Tab press.
 */
namespace UISystem.Interfaces
{
    public interface IKeyboardFocusAble
    {
        bool KeyboardFocusEnable { get; set; }
        bool KeyboardFocused { get; set; }
        void TabPress();
    }
}
