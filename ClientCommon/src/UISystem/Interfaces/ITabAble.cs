/*
 * Contract exposing a settable integer TabIndex for an element.
 */
namespace UISystem.Interfaces
{
    public interface ITabAble
    {
        int TabIndex { get; set; }
    }
}
