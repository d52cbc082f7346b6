/*
 * Declares the two operations every input handler must supply: setup and toggling visibility.
 */
namespace CCore.Input
{
    public abstract class pridarelBaseInput
    {
        public abstract void Initialize();
        public abstract void ShowOrHide();
    }
}
