/*
 * The operator's hand in the server stand-in: the battle's server-side events (another player or
 * a monster entering, moving, losing HP, dying) are lines on its standard input,
 *   push [ROLEID] METHOD ARG...
 * each sending the client's [RPC] method METHOD to every connected client: on its root
 * (Client.GameRPC), or with ROLEID on the role of that single id (the path step of GameRPC's
 * indexer, then the id). The method index is the one the client's MappingHashCode2Index pairs
 * with the hash of the method's executer. Each ARG is parsed to its parameter's type: numbers,
 * bool, enum names, strings (without spaces), Guids; x,y,z for a vector; key=value pairs joined
 * by ';' for a data record's fields (PlayerData, MonsterData, BuffData, ...). A DataReader
 * parameter (a block the method reads itself) takes the remaining ARGs, each TYPE:VALUE, TYPE a
 * C# number type, bool, string, Guid, Vector3 or a data record's class name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using CSUtility.Net;
using RPC;
using SlimDX;

namespace GameServer
{
    public static partial class Program
    {
        static Dictionary<string, Type> smTypes = new Dictionary<string, Type>
        {
            { "bool", typeof(bool) }, { "byte", typeof(byte) }, { "sbyte", typeof(sbyte) }, { "short", typeof(short) },
            { "ushort", typeof(ushort) }, { "int", typeof(int) }, { "uint", typeof(uint) }, { "long", typeof(long) },
            { "ulong", typeof(ulong) }, { "float", typeof(float) }, { "double", typeof(double) }, { "string", typeof(string) },
            { "Guid", typeof(Guid) }, { "Vector3", typeof(Vector3) },
        };

        /// <summary>
        /// The lines of standard input, read on a thread of their own so that the main loop never
        /// waits for them.
        /// </summary>
        static BlockingCollection<string> ReadOperatorLines()
        {
            var lines = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                    lines.Add(line);
            });
            reader.IsBackground = true;
            reader.Start();
            return lines;
        }

        /// <summary>
        /// Runs an operator's line: its push goes to every client after this tick's replies. The
        /// names of a GM_StartPerfCounter (its block's strings) are kept for its session, to read
        /// the reports with (HallServer).
        /// </summary>
        public static void Operate(string line, List<NetConnection> connections)
        {
            try
            {
                var pkg = BuildPush(line);
                var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (words[1] == "GM_StartPerfCounter")
                    HallServer.PerfNames[Guid.Parse(words[3])] = words.Skip(5).Select(w => w.Substring(w.IndexOf(':') + 1)).ToArray();
                foreach (var conn in connections)
                    ServerRoot.Pushes.Add(new KeyValuePair<NetConnection, PackageWriter>(conn, pkg));
                Console.WriteLine("pushed to {0} client(s): {1}", connections.Count, line);
            }
            catch (Exception e)
            {
                Console.WriteLine("{0}: {1}", line, e.GetBaseException().Message);
            }
        }

        /// <summary>
        /// The call a line "push [ROLEID] METHOD ARG..." asks for.
        /// </summary>
        public static PackageWriter BuildPush(string line)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            uint roleId = 0;
            bool onRole = words.Length > 2 && uint.TryParse(words[1], out roleId);
            if (words.Length < 2 || words[0] != "push")
                throw new FormatException("push [ROLEID] METHOD ARG...");
            var name = words[onRole ? 2 : 1];
            var method = (onRole ? typeof(Client.Role.RoleActor) : typeof(Client.GameRPC)).GetMethod(name);
            var executer = typeof(Client.GameRPC).Assembly.GetTypes()
                .SelectMany(t => t.GetCustomAttributes(typeof(RPCMethordExecuterTypeAttribute), false))
                .Cast<RPCMethordExecuterTypeAttribute>().FirstOrDefault(a => a.MethodName == name);
            byte index;
            if (method == null || !method.IsDefined(typeof(RPCMethodAttribute), true) || executer == null || !RPCNetworkMgr.GetExecuterIndex(executer.Hash, out index))
                throw new FormatException("the client receives no " + name + (onRole ? " on a role" : " on its root"));
            var pkg = new PackageWriter();
            if (onRole)
            {
                pkg.PushStack(PackageWriter.IndexerStep);
                pkg.Write(roleId);
            }
            var args = new Queue<string>(words.Skip(onRole ? 3 : 2));
            foreach (var p in method.GetParameters().Where(p => p.ParameterType != typeof(RPCForwardInfo)))
            {
                if (p.ParameterType != typeof(DataReader))
                {
                    if (args.Count == 0)
                        throw new FormatException(name + " wants " + p.Name);
                    Write(pkg, Parse(p.ParameterType, args.Dequeue()), false);
                    continue;
                }
                var block = new DataWriter();
                foreach (var arg in args)
                {
                    Type type;
                    var colon = arg.IndexOf(':');
                    if (colon < 0 || (type = FindType(arg.Substring(0, colon))) == null)
                        throw new FormatException(arg + " is not TYPE:VALUE");
                    Write(block, Parse(type, arg.Substring(colon + 1)), true);
                }
                args.Clear();
                pkg.Write(block);
            }
            pkg.SetMethod(index);
            return pkg;
        }

        /// <summary>
        /// A data record as the client reads it in a block (bToClient) or as an argument; other
        /// values in their own encoding.
        /// </summary>
        static void Write(DataWriter writer, object value, bool inBlock)
        {
            if (value is IAutoSaveAndLoad)
                writer.Write((IAutoSaveAndLoad)value, inBlock);
            else
                writer.WritePOD(value);
        }

        static Type FindType(string name)
        {
            Type type;
            if (smTypes.TryGetValue(name, out type))
                return type;
            return new[] { typeof(Client.GameRPC).Assembly, typeof(DataWriter).Assembly }.SelectMany(a => a.GetTypes())
                .FirstOrDefault(t => t.Name == name && typeof(IAutoSaveAndLoad).IsAssignableFrom(t));
        }

        static object Parse(Type type, string text)
        {
            if (type == typeof(string))
                return text;
            if (type == typeof(Guid))
                return Guid.Parse(text);
            if (type.IsEnum)
                return Enum.Parse(type, text, true);
            if (type == typeof(Vector3))
            {
                var xyz = text.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                return new Vector3(xyz[0], xyz[1], xyz[2]);
            }
            if (!typeof(IAutoSaveAndLoad).IsAssignableFrom(type))
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            var record = Activator.CreateInstance(type);
            foreach (var pair in text.Split(';', StringSplitOptions.RemoveEmptyEntries))
            {
                var keyValue = pair.Split('=', 2);
                var property = type.GetProperty(keyValue[0]);
                if (property == null || keyValue.Length < 2)
                    throw new FormatException(type.Name + " has no field " + pair);
                property.SetValue(record, Parse(property.PropertyType, keyValue[1]));
            }
            return record;
        }
    }
}
