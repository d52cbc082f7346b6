namespace Microsoft.Cci
{
    /// <summary>
    /// A range of IL offsets that a debug-symbol scope covers.
    /// </summary>
    public interface ILocalScope
    {
        uint Offset { get; }
        uint Length { get; }
    }
}
