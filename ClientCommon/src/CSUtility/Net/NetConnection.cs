using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Reflection;
using RPC;

namespace CSUtility.Net
{
    /// <summary>
    /// One TCP connection carrying RPC packages (format at the top of RPC/PackageWriter.cs).
    /// Nothing happens in the background: Tick receives what has arrived, runs the calls on Root
    /// (RPCNetworkMgr), hands replies to their Wait* handles and times out the late ones.
    /// </summary>
    public class NetConnection
    {
        public const int MaxPackageSize = 16 * 1024 * 1024;

        TcpClient mClient;
        NetworkStream mStream;
        byte[] mRecv = new byte[8192];
        int mRecvLength;
        ushort mSerial;
        Dictionary<ushort, RPCWaitHandle> mWaits = new Dictionary<ushort, RPCWaitHandle>();
        Dictionary<string, long> mLastCallTimes = new Dictionary<string, long>();

        /// <summary>
        /// The object the calls arriving here are addressed to.
        /// </summary>
        public RPCObject Root;
        public NetState State { get; private set; } = NetState.Invalid;

        public NetConnection()
        {
        }

        /// <summary>
        /// A connection a listener accepted.
        /// </summary>
        public NetConnection(TcpClient client)
        {
            Attach(client, NetState.Accept);
        }

        public bool Connected
        {
            get { return mClient != null && mClient.Connected; }
        }

        void Attach(TcpClient client, NetState state)
        {
            client.NoDelay = true;
            mClient = client;
            mStream = client.GetStream();
            mRecvLength = 0;
            State = state;
        }

        /// <summary>
        /// Connects (closing any earlier connection first), waiting at most timeOutMs.
        /// </summary>
        public bool Connect(string ip, int port, int timeOutMs = 5000)
        {
            Disconnect();
            var client = new TcpClient();
            try
            {
                if (client.ConnectAsync(ip, port).Wait(timeOutMs))
                {
                    Attach(client, NetState.Connect);
                    return true;
                }
            }
            catch (Exception)
            {
            }
            client.Close();
            State = NetState.Disconnect;
            return false;
        }

        public void Disconnect()
        {
            if (mClient == null)
                return;
            mClient.Close();
            mClient = null;
            mStream = null;
            State = NetState.Disconnect;
        }

        /// <summary>
        /// Sends a whole package; a weak one is dropped when the socket can't take it at once.
        /// </summary>
        public bool SendBuffer(byte[] pkg, bool weak)
        {
            if (!Connected || (weak && !mClient.Client.Poll(0, SelectMode.SelectWrite)))
                return false;
            try
            {
                mStream.Write(pkg, 0, pkg.Length);
                return true;
            }
            catch (Exception)
            {
                Disconnect();
                return false;
            }
        }

        internal ushort AddWait(RPCWaitHandle handle)
        {
            do
            {
                mSerial++;
            }
            while (mSerial == 0 || mWaits.ContainsKey(mSerial));
            mWaits[mSerial] = handle;
            return mSerial;
        }

        List<byte[]> Receive()
        {
            var packages = new List<byte[]>();
            if (!Connected)
                return packages;
            try
            {
                if (mClient.Client.Poll(0, SelectMode.SelectRead) && mClient.Available == 0)
                {
                    // readable with nothing to read: the peer closed
                    Disconnect();
                    return packages;
                }
                while (mClient.Available > 0)
                {
                    if (mRecvLength == mRecv.Length)
                        Array.Resize(ref mRecv, mRecv.Length * 2);
                    mRecvLength += mStream.Read(mRecv, mRecvLength, Math.Min(mRecv.Length - mRecvLength, mClient.Available));
                }
            }
            catch (Exception)
            {
                Disconnect();
                return packages;
            }
            int offset = 0;
            while (mRecvLength - offset >= 4)
            {
                int size = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(mRecv, offset, 4));
                if (size < PackageWriter.HeaderSize || size > MaxPackageSize)
                {
                    Disconnect();
                    return packages;
                }
                if (mRecvLength - offset < size)
                    break;
                var pkg = new byte[size];
                Buffer.BlockCopy(mRecv, offset, pkg, 0, size);
                packages.Add(pkg);
                offset += size;
            }
            Buffer.BlockCopy(mRecv, offset, mRecv, 0, mRecvLength - offset);
            mRecvLength -= offset;
            return packages;
        }

        /// <summary>
        /// Runs the packages that have arrived, then the time outs of the waits; call it every frame.
        /// A call that asked for a reply gets one when its executer returns a PackageWriter.
        /// </summary>
        public void Tick()
        {
            var now = Environment.TickCount64;
            foreach (var data in Receive())
            {
                var pkg = new PackageProxy(data, now);
                try
                {
                    RPCWaitHandle handle;
                    if (pkg.IsReply)
                    {
                        if (mWaits.Remove(pkg.Serial, out handle))
                            handle.Finish(pkg, false);
                        continue;
                    }
                    var reply = RPCNetworkMgr.Instance.Execute(this, Root, pkg) as PackageWriter;
                    if (reply != null && pkg.Serial != 0)
                        reply.DoReturn(this, pkg.Serial);
                }
                catch (Exception e)
                {
                    CCore.Log.FileLog.WriteLine("RPC: package failed: " + e);
                }
            }
            var late = new List<ushort>();
            foreach (var wait in mWaits)
            {
                if (wait.Value.mDeadline <= now)
                    late.Add(wait.Key);
            }
            foreach (var serial in late)
            {
                var handle = mWaits[serial];
                mWaits.Remove(serial);
                handle.Finish(null, true);
            }
        }

        /// <summary>
        /// False when the call named name came sooner than attr.MinCallInterval ms after the last
        /// accepted one on this connection.
        /// </summary>
        public bool IsValidCallTime(MethodInfo method, RPCMethodAttribute attr, long recvTime, string name)
        {
            long last;
            if (mLastCallTimes.TryGetValue(name, out last) && recvTime - last < attr.MinCallInterval)
                return false;
            mLastCallTimes[name] = recvTime;
            return true;
        }
    }
}
