/*
 * Abstract factory behind a static Instance slot that turns a byte type code into a WorldInit;
 * derived classes supply the creation.
 */
namespace CCore.World
{
    using System.Runtime.CompilerServices;

    public abstract class WorldInitFactory
    {
        /// <summary>
        /// Stays null until a derived factory is assigned.
        /// </summary>
        public static WorldInitFactory Instance;

        protected WorldInitFactory()
        {
        }

        public abstract WorldInit CreateWorldInit(byte type);
    }
}
