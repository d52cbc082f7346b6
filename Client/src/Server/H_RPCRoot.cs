using RPC;

namespace Server
{
    /// <summary>
    /// The root of the server side's objects. Each getter pushes its server's path step on the
    /// package and returns that server's proxy, which writes the call itself; the receiving side's
    /// root holds each server as the RPCChildObject of the same index.
    /// </summary>
    public class H_RPCRoot
    {
        public static H_RPCRoot smInstance = new H_RPCRoot();

        public H_DataServer HGet_DataServer(PackageWriter pkg)
        {
            pkg.PushStack((byte)1);
            return H_DataServer.smInstance;
        }
        public H_GateServer HGet_GateServer(PackageWriter pkg)
        {
            pkg.PushStack((byte)2);
            return H_GateServer.smInstance;
        }
        public H_HallServer HGet_HallServer(PackageWriter pkg)
        {
            pkg.PushStack((byte)3);
            return H_HallServer.smInstance;
        }
    }
}
