/*
 * Wraps a single ClientInit field, so start-up settings travel as one object.
 */
namespace CCore
{
    public class EngineInit
    {
        public ClientInit ClientInit;
    }
}
