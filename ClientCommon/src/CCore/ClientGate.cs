namespace CCore
{
    /// <summary>
    /// The client's way in to the servers, handed to the game with its GameInit; the connection
    /// itself is the Client's GateSvrConnect, made by the game's RPC start-up.
    /// </summary>
    public class ClientGate
    {
    }
}
