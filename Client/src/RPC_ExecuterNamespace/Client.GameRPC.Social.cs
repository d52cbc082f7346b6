/*
 * Turns four messages addressed to a Client.GameRPC object into calls on it: friend requests,
 * friend updates, team messages and chat lines. Each handler class is registered by attribute
 * under a number and a method name. Execute checks the receiver's type, reads the arguments in
 * wire order, adds to the read-size and call totals, resolves the target method and its
 * RPCMethodAttribute once by reflection, applies the minimum call interval, and only then calls
 * the game method. Every path returns null.
 */
using RPC;
using CSUtility;
using CSUtility.Support;
using CSUtility.Component;
using CSUtility.Data;
using CSUtility.Performance;

namespace RPC_ExecuterNamespace
{
    /// <summary>
    /// Links message number 29800060 to this handler; GetMethod below uses the same name, so
    /// renaming the game method means changing both strings.
    /// </summary>
    [RPCMethordExecuterTypeAttribute(29800060, "RPC_GetAskFriendMsg", typeof(HExe_29800060))]
    public class HExe_29800060 : RPCMethodExecuter
    {
        /// <summary>
        /// Static, so shared by every call of this handler; stays null until the first call that
        /// gets past the type check fills it along with Method.
        /// </summary>
        static RPCMethodAttribute RPCMethodAttr = null;
        static System.Reflection.MethodInfo Method = null;
        /// <summary>
        /// Keyed by class and method name so each handler's timings stay separate.
        /// </summary>
        static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.GameRPC:RPC_GetAskFriendMsg", true);

        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }
        public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
            // A package aimed at any other kind of object is dropped before anything is read, so
            // the totals stay unchanged.
            Client.GameRPC recvObj = obj as Client.GameRPC;
            if (recvObj == null)
            {
                ___PerfCounter.End();
                return null;
            }

            // Reads must follow the sender's order and types exactly, here a byte then a RoleCom;
            // reading out of order would shift every later field.
            byte m_AsckType___1;
			pkg.Read(out m_AsckType___1);
			
			// Created first because this Read overload fills an existing object.
			CSUtility.Data.RoleCom m_com___2 = new CSUtility.Data.RoleCom();
			pkg.Read(m_com___2);
			

            // Adds the read position reached after the last argument; both totals grow even when
            // the interval check below rejects the call.
            TotalReadSize += pkg.CurPtr();
            TotalCallCount++;
            // Reflection runs only once; index 0 takes the first RPCMethodAttribute found,
            // inherited ones included.
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_GetAskFriendMsg");
                RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
            }
            // A MinCallInterval of 0 or less skips the connection entirely; otherwise
            // IsValidCallTime judges pkg.RecvTime, and a false result drops the message before the
            // game sees it.
            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_GetAskFriendMsg"))
            {
                ___PerfCounter.End();
                return null;
            }

            recvObj.RPC_GetAskFriendMsg( m_AsckType___1,m_com___2 );
            
            ___PerfCounter.End();
            return null;
        }
    } // HExe_29800060

    

    /// <summary>
    /// Friend update: a byte, a RoleCom, then a second byte, one field more than the friend request
    /// above.
    /// </summary>
    [RPCMethordExecuterTypeAttribute(1312175228, "RPC_UpdataFriend", typeof(HExe_1312175228))]
    public class HExe_1312175228 : RPCMethodExecuter
    {
        static RPCMethodAttribute RPCMethodAttr = null;
        static System.Reflection.MethodInfo Method = null;
        static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.GameRPC:RPC_UpdataFriend", true);

        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }
        public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
            Client.GameRPC recvObj = obj as Client.GameRPC;
            if (recvObj == null)
            {
                ___PerfCounter.End();
                return null;
            }

            byte m_type___1;
			pkg.Read(out m_type___1);
			
			CSUtility.Data.RoleCom m_com___2 = new CSUtility.Data.RoleCom();
			pkg.Read(m_com___2);
			
			byte m_AsckType___3;
			pkg.Read(out m_AsckType___3);
			

            TotalReadSize += pkg.CurPtr();
            TotalCallCount++;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_UpdataFriend");
                RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
            }
            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_UpdataFriend"))
            {
                ___PerfCounter.End();
                return null;
            }

            recvObj.RPC_UpdataFriend( m_type___1,m_com___2,m_AsckType___3 );
            
            ___PerfCounter.End();
            return null;
        }
    } // HExe_1312175228

    

    /// <summary>
    /// Team message: same byte-then-RoleCom layout as the friend request; only the target method
    /// differs.
    /// </summary>
    [RPCMethordExecuterTypeAttribute(3222948184, "RPC_ReceiveTeamMsg", typeof(HExe_3222948184))]
    public class HExe_3222948184 : RPCMethodExecuter
    {
        static RPCMethodAttribute RPCMethodAttr = null;
        static System.Reflection.MethodInfo Method = null;
        static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.GameRPC:RPC_ReceiveTeamMsg", true);

        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }
        public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
            Client.GameRPC recvObj = obj as Client.GameRPC;
            if (recvObj == null)
            {
                ___PerfCounter.End();
                return null;
            }

            byte m_type___1;
			pkg.Read(out m_type___1);
			
			CSUtility.Data.RoleCom m_com___2 = new CSUtility.Data.RoleCom();
			pkg.Read(m_com___2);
			

            TotalReadSize += pkg.CurPtr();
            TotalCallCount++;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_ReceiveTeamMsg");
                RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
            }
            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_ReceiveTeamMsg"))
            {
                ___PerfCounter.End();
                return null;
            }

            recvObj.RPC_ReceiveTeamMsg( m_type___1,m_com___2 );
            
            ___PerfCounter.End();
            return null;
        }
    } // HExe_3222948184

    

    [RPCMethordExecuterTypeAttribute(213226776, "RPC_AddTalkMsg", typeof(HExe_213226776))]
    public class HExe_213226776 : RPCMethodExecuter
    {
        static RPCMethodAttribute RPCMethodAttr = null;
        static System.Reflection.MethodInfo Method = null;
        static PerfCounter ___PerfCounter = PerfCounter.GetPerfCounter("Client.GameRPC:RPC_AddTalkMsg", true);

        public override int LimitLevel
        {
            get
            {
                return 0;
            }
        }
        public override object Execute(CSUtility.Net.NetConnection connect, RPCObject obj, PackageProxy pkg, RPCForwardInfo fwd)
        {
			___PerfCounter.Begin();
            Client.GameRPC recvObj = obj as Client.GameRPC;
            if (recvObj == null)
            {
                ___PerfCounter.End();
                return null;
            }

            // The chat type is signed, unlike the byte types of the other handlers in this file.
            sbyte m_type___1;
			pkg.Read(out m_type___1);
			
			string m_name___2;
			pkg.Read(out m_name___2);
			
			string m_str___3;
			pkg.Read(out m_str___3);
			
			// The DataReader comes straight from the package and is passed on without being
			// inspected here.
			RPC.DataReader m_diyPtr___4;
			pkg.Read(out m_diyPtr___4);
			

            TotalReadSize += pkg.CurPtr();
            TotalCallCount++;
            if (RPCMethodAttr == null)
            {
                Method = typeof(Client.GameRPC).GetMethod("RPC_AddTalkMsg");
                RPCMethodAttr = Method.GetCustomAttributes(typeof(RPCMethodAttribute), true)[0] as RPCMethodAttribute;              
            }
            if (RPCMethodAttr != null && RPCMethodAttr.MinCallInterval > 0 && !connect.IsValidCallTime(Method, RPCMethodAttr, pkg.RecvTime, "Client.GameRPC:RPC_AddTalkMsg"))
            {
                ___PerfCounter.End();
                return null;
            }

            recvObj.RPC_AddTalkMsg( m_type___1,m_name___2,m_str___3,m_diyPtr___4 );
            
            ___PerfCounter.End();
            return null;
        }
    } // HExe_213226776 

}
