/*
 * Wire format (all numbers little-endian). A package on a TCP stream:
 *   u32 size    whole package, these 10 header bytes included
 *   u8  target  CommandTargetType: where the receiving gate sends the call
 *   u8  flags   1 = weak (dropped rather than queued when the socket can't take it), 2 = reply
 *   u8  method  index of the called method in its class (SetMethod); 0 in a reply
 *   u8  depth   number of path steps at the start of the body (PushStack); 0 in a reply
 *   u16 serial  non-zero when the caller waits for a reply (Wait*); a reply carries the serial
 *               it answers
 *   body        the path steps: a byte each, the index of a child object (RPCChildObject) or
 *               255 for the object's indexer, whose key follows; then the arguments in parameter
 *               order. A reply's body is whatever the called method returned in a PackageWriter.
 * Values: any struct without references (numbers, bool as 1 byte, enums at their size, Guid,
 * DateTime, vectors) as its bytes in memory; string: i32 byte count (-1 = null) + UTF-8;
 * DataWriter block: i32 count (-1 = null) + bytes; IAutoSaveAndLoad: u8 present + its
 * PackageWrite (by default its properties, see ValueCodec).
 */
using System;
using System.Buffers.Binary;
using System.Reflection;
using CSUtility.Net;

namespace RPC
{
    public enum CommandTargetType : byte
    {
        DefaultType,
        Server,
        Key,
        ProcessID,
        /// <summary>
        /// DoClient2Planes: the gate passes the call to the hall ("planes") server.
        /// </summary>
        Planes,
        /// <summary>
        /// DoClient2PlanesPlayer: the gate passes the call to the caller's player on the hall server.
        /// </summary>
        PlanesPlayer,
    }

    public delegate void FFarCallFinished(PackageProxy io, bool bTimeOut, CSUtility.Support.Fiber.EventContext context);

    /// <summary>
    /// A call waiting for its reply: OnFarCallFinished runs on the NetConnection.Tick that receives
    /// the reply (io = the reply) or that finds the time out passed (io = null, bTimeOut = true).
    /// </summary>
    public class RPCWaitHandle
    {
        public static float DefaultTimeOut = 20.0f;
        public FFarCallFinished OnFarCallFinished;
        public string Name;
        internal long mDeadline;

        internal void Finish(PackageProxy io, bool bTimeOut)
        {
            if (OnFarCallFinished != null)
                OnFarCallFinished(io, bTimeOut, null);
        }
    }

    public class PackageWriter : DataWriter
    {
        public const byte IndexerStep = 255;
        public const int HeaderSize = 10;
        public const byte FlagWeak = 1;
        public const byte FlagReply = 2;

        int mMethod = -1;
        byte mDepth;
        bool mWeak;
        public RPCCallerCounter CallerCounter;

        /// <summary>
        /// Bytes of body written so far.
        /// </summary>
        public ulong CurPtr()
        {
            return (ulong)mLength;
        }

        public void PushStack(byte index)
        {
            Write(index);
            mDepth++;
        }

        public void SetMethod(int index)
        {
            mMethod = index;
        }

        public void SetWeakPkg()
        {
            mWeak = true;
        }

        public void Write(IAutoSaveAndLoad obj)
        {
            Write((byte)(obj == null ? 0 : 1));
            if (obj != null)
                obj.PackageWrite(this);
        }

        public void WritePODObject(object v)
        {
            WritePOD(v);
        }

        internal byte[] Build(byte target, bool reply, ushort serial)
        {
            var pkg = new byte[HeaderSize + mLength];
            BinaryPrimitives.WriteInt32LittleEndian(pkg, pkg.Length);
            pkg[4] = target;
            pkg[5] = (byte)((mWeak ? FlagWeak : 0) | (reply ? FlagReply : 0));
            pkg[6] = reply ? (byte)0 : (byte)mMethod;
            pkg[7] = reply ? (byte)0 : mDepth;
            BinaryPrimitives.WriteUInt16LittleEndian(new Span<byte>(pkg, 8, 2), serial);
            Buffer.BlockCopy(mBuffer, 0, pkg, HeaderSize, mLength);
            return pkg;
        }

        bool Send(NetConnection conn, CommandTargetType target, ushort serial)
        {
            // no method set: nothing to call (RPCCallMethod of a path that doesn't exist)
            if (conn == null || mMethod < 0)
                return false;
            if (!conn.SendBuffer(Build((byte)target, false, serial), mWeak))
                return false;
            if (CallerCounter != null)
            {
                CallerCounter.CallCount++;
                CallerCounter.SendSize += HeaderSize + mLength;
            }
            return true;
        }

        /// <summary>
        /// Sends this writer's body as the reply to the call that had serial.
        /// </summary>
        public bool DoReturn(NetConnection conn, ushort serial)
        {
            return conn != null && conn.SendBuffer(Build(0, true, serial), false);
        }

        public void DoCommand(NetConnection conn, CommandTargetType target)
        {
            Send(conn, target, 0);
        }

        public void DoClient2Planes(NetConnection conn)
        {
            Send(conn, CommandTargetType.Planes, 0);
        }

        public void DoClient2PlanesPlayer(NetConnection conn)
        {
            Send(conn, CommandTargetType.PlanesPlayer, 0);
        }

        /// <summary>
        /// Sends and waits for the reply; a time out not above 0 means DefaultTimeOut (seconds).
        /// A package that could not be sent times out on the connection's next Tick.
        /// </summary>
        RPCWaitHandle Wait(NetConnection conn, CommandTargetType target, float timeOut, string name)
        {
            var handle = new RPCWaitHandle();
            handle.Name = name;
            if (conn == null)
                return handle;
            handle.mDeadline = Environment.TickCount64 + (long)((timeOut > 0 ? timeOut : RPCWaitHandle.DefaultTimeOut) * 1000);
            var serial = conn.AddWait(handle);
            if (!Send(conn, target, serial))
                handle.mDeadline = 0;
            return handle;
        }

        public RPCWaitHandle WaitDoCommand(NetConnection conn, CommandTargetType target, string name)
        {
            return Wait(conn, target, -1, name);
        }

        public RPCWaitHandle WaitDoCommandWithTimeOut(float timeOut, NetConnection conn, CommandTargetType target, string name)
        {
            return Wait(conn, target, timeOut, name);
        }

        public RPCWaitHandle WaitDoClient2PlanesPlayer(NetConnection conn, float timeOut, string name)
        {
            return Wait(conn, CommandTargetType.PlanesPlayer, timeOut, name);
        }

        /// <summary>
        /// The proxy methods along path ("HGet_GateServer.RPC_Debug_Go") from the root proxy of
        /// csType ("Server.H_RPCRoot"); null when a step doesn't exist.
        /// </summary>
        public static MethodInfo[] GetRPCCallMethods(CSUtility.Helper.enCSType csType, string path)
        {
            Type type = null;
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = assembly.GetType(csType + ".H_RPCRoot");
                if (type != null)
                    break;
            }
            var names = path.Split('.');
            var methods = new MethodInfo[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                methods[i] = type == null ? null : type.GetMethod(names[i]);
                if (methods[i] == null)
                    return null;
                type = methods[i].ReturnType;
            }
            return methods;
        }

        /// <summary>
        /// Writes a call through the proxies GetRPCCallMethods found: each step's getter pushes
        /// its path step, the last writes args; with methods null the writer sends nothing.
        /// </summary>
        public static PackageWriter RPCCallMethod(CSUtility.Helper.enCSType csType, MethodInfo[] methods, params object[] args)
        {
            var pkg = new PackageWriter();
            if (methods == null)
                return pkg;
            var root = methods[0].DeclaringType.GetField("smInstance", BindingFlags.Public | BindingFlags.Static);
            object proxy = root == null ? null : root.GetValue(null);
            for (int i = 0; i < methods.Length - 1; i++)
                proxy = methods[i].Invoke(proxy, new object[] { pkg });
            var callArgs = new object[args.Length + 1];
            callArgs[0] = pkg;
            Array.Copy(args, 0, callArgs, 1, args.Length);
            methods[methods.Length - 1].Invoke(proxy, callArgs);
            return pkg;
        }
    }
}
