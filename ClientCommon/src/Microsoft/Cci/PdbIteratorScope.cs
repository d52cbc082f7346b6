/*
 * Holds a debug-symbol scope as a fixed offset and length pair, exposed read-only through
 * ILocalScope.
 */
using Microsoft.Cci;

namespace Microsoft.Cci
{
    /// <summary>
    /// Both values are set once in the constructor and never change afterwards.
    /// </summary>
    internal sealed class PdbIteratorScope : ILocalScope
    {
        private uint offset;
        private uint length;
        internal PdbIteratorScope(uint offset, uint length)
        {
            this.offset = offset;
            this.length = length;
        }
        public uint Offset
        {
            get
            {
                return this.offset;
            }
        }
        public uint Length
        {
            get
            {
                return this.length;
            }
        }
    }
}
