/*
 * Fills outgoing RPC packages for path-finding and navigation requests and records how many calls
 * and bytes were queued. Each method runs the same sequence. It creates its statistics entry on
 * first use and adds one call and pkg.CurPtr() to it, zeroing that entry when the shared timestamp
 * is older than TimeInterval. It then adds to the process-wide
 * Network.NetworkFlow.RPCSendNoClearStatistical, writes its arguments in a fixed order, sets a
 * method index and attaches its caller counter. The methods never send pkg themselves.
 * CurStatisticalTime is one field for the whole class, so the methods reset each other's window
 * but clear only their own entries.
 */
using System;
using System.Collections.Generic;
using CSUtility;
using CSUtility.Support;
using SlimDX;

#pragma warning disable 0169, 1591

namespace Server
{
    public class H_PathFindServer
    {
        /// <summary>
        /// Shared instance through which callers reach the statistics state below.
        /// </summary>
        public static H_PathFindServer smInstance = new H_PathFindServer();
        /// <summary>
        /// Compared with differences between Time.HighPrecision_GetTickCount readings; an entry is
        /// cleared only when the gap strictly exceeds this value. As a public field it can be
        /// changed at run time.
        /// </summary>
        public long TimeInterval = 10000000L;
        /// <summary>
        /// Starts at zero. Whichever method first sees an expired window moves it forward, and only
        /// that method's entry is zeroed then; the other entries keep their counts.
        /// </summary>
        public long CurStatisticalTime;
        /// <summary>
        /// Entries are created lazily on a method's first call, so a method that was never called
        /// has no entry. Each key is the same string that the method passes to GetCallerCounter.
        /// </summary>
        public Dictionary<string, RPC.RPCStatisticalInfo> RPCSendStatistical = new Dictionary<string, RPC.RPCStatisticalInfo>();

        /// <summary>
        /// Obtained once from GetCallerCounter with a numeric key and the method's full name, then
        /// attached to every package this method fills.
        /// </summary>
        static RPC.RPCCallerCounter sCCTer_ReloadNavigationMesh = RPC.RPCEntrance.GetCallerCounter(2008343248u,"Server.PathFindServer.ReloadNavigationMesh");
        
        /// <summary>
        /// Writes a single Guid under index 12. It differs from ReloadNavigation, which writes two
        /// Guids under index 1.
        /// </summary>
        public void ReloadNavigationMesh(RPC.PackageWriter pkg, Guid mapSourceId)
        {
            // Each method repeats its key literal six times, and every copy must stay identical.
            // If they differ, the indexer lookups after Add throw KeyNotFoundException, or a later
            // Add throws on a duplicate.
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.ReloadNavigationMesh"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.ReloadNavigationMesh", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.ReloadNavigationMesh"].CallCount += 1;
            // CurPtr is read before any argument is written, so the size counted is what pkg held
            // on entry, not this method's payload.
            RPCSendStatistical["Server.PathFindServer.ReloadNavigationMesh"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            // Example: with CurStatisticalTime at 0 and a first reading above TimeInterval,
            // CallCount goes 0 to 1 and is set back to 0, and the timestamp takes that reading.
            // Calls within TimeInterval of it then accumulate normally.
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.ReloadNavigationMesh"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.ReloadNavigationMesh"].PkgSize = 0;
            }
            // The process-wide counter is stamped with the current process id on every call. This
            // class only adds to it and never clears it, so it keeps totals across the resets
            // above.
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            // The order of the Write calls is the payload layout that goes with the method index,
            // so reordering them changes what the package contains.
            pkg.Write(mapSourceId);
            // No two methods of this class share an index; the argument-free methods differ only
            // by this number.
            pkg.SetMethod(12);
            // Attaching the counter is the last step, and pkg is left filled but unsent.
            pkg.CallerCounter = sCCTer_ReloadNavigationMesh;
        }

        static RPC.RPCCallerCounter sCCTer_GlobalMapFindPath = RPC.RPCEntrance.GetCallerCounter(1956455141u,"Server.PathFindServer.GlobalMapFindPath");
        
        /// <summary>
        /// Writes four Guids in the order hallsId, mapSourceId, mapInstanceId, roleId, then the
        /// from and to points, under index 2.
        /// </summary>
        public void GlobalMapFindPath(RPC.PackageWriter pkg, Guid hallsId, Guid mapSourceId, Guid mapInstanceId, Guid roleId, Vector3 from, Vector3 to)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.GlobalMapFindPath"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.GlobalMapFindPath", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.GlobalMapFindPath"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.GlobalMapFindPath"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.GlobalMapFindPath"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.GlobalMapFindPath"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(hallsId);
            pkg.Write(mapSourceId);
            pkg.Write(mapInstanceId);
            pkg.Write(roleId);
            pkg.Write(from);
            pkg.Write(to);
            pkg.SetMethod(2);
            pkg.CallerCounter = sCCTer_GlobalMapFindPath;
        }

        static RPC.RPCCallerCounter sCCTer_GetFarthestPathPointFromStartInLine = RPC.RPCEntrance.GetCallerCounter(3587333496u,"Server.PathFindServer.GetFarthestPathPointFromStartInLine");
        
        /// <summary>
        /// Same argument list and write order as GlobalMapFindPath; only index 8 tells the two
        /// packages apart.
        /// </summary>
        public void GetFarthestPathPointFromStartInLine(RPC.PackageWriter pkg, Guid hallsId, Guid mapSourceId, Guid mapInstanceId, Guid roleId, Vector3 from, Vector3 to)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.GetFarthestPathPointFromStartInLine"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.GetFarthestPathPointFromStartInLine", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.GetFarthestPathPointFromStartInLine"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.GetFarthestPathPointFromStartInLine"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.GetFarthestPathPointFromStartInLine"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.GetFarthestPathPointFromStartInLine"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(hallsId);
            pkg.Write(mapSourceId);
            pkg.Write(mapInstanceId);
            pkg.Write(roleId);
            pkg.Write(from);
            pkg.Write(to);
            pkg.SetMethod(8);
            pkg.CallerCounter = sCCTer_GetFarthestPathPointFromStartInLine;
        }

        static RPC.RPCCallerCounter sCCTer_SetNavMeshDynamicObstacle = RPC.RPCEntrance.GetCallerCounter(4272536584u,"Server.PathFindServer.SetNavMeshDynamicObstacle");
        
        /// <summary>
        /// Writes mapInstanceId followed by five floats in the order x, y, z, radius, height, under
        /// index 10.
        /// </summary>
        public void SetNavMeshDynamicObstacle(RPC.PackageWriter pkg, Guid mapInstanceId, float x, float y, float z, float radius, float height)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.SetNavMeshDynamicObstacle"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.SetNavMeshDynamicObstacle", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.SetNavMeshDynamicObstacle"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.SetNavMeshDynamicObstacle"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.SetNavMeshDynamicObstacle"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.SetNavMeshDynamicObstacle"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(mapInstanceId);
            pkg.Write(x);
            pkg.Write(y);
            pkg.Write(z);
            pkg.Write(radius);
            pkg.Write(height);
            pkg.SetMethod(10);
            pkg.CallerCounter = sCCTer_SetNavMeshDynamicObstacle;
        }

        static RPC.RPCCallerCounter sCCTer_RemoveNavMeshDynamicObstacle = RPC.RPCEntrance.GetCallerCounter(2231536457u,"Server.PathFindServer.RemoveNavMeshDynamicObstacle");
        
        /// <summary>
        /// Writes only the instance id and the uint obstacle index, under index 11. The index is
        /// written as given, with no range check here.
        /// </summary>
        public void RemoveNavMeshDynamicObstacle(RPC.PackageWriter pkg, Guid mapInstanceId, uint obstacleIndex)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.RemoveNavMeshDynamicObstacle"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.RemoveNavMeshDynamicObstacle", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.RemoveNavMeshDynamicObstacle"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.RemoveNavMeshDynamicObstacle"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.RemoveNavMeshDynamicObstacle"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.RemoveNavMeshDynamicObstacle"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(mapInstanceId);
            pkg.Write(obstacleIndex);
            pkg.SetMethod(11);
            pkg.CallerCounter = sCCTer_RemoveNavMeshDynamicObstacle;
        }

        static RPC.RPCCallerCounter sCCTer_SetDynamicNavData = RPC.RPCEntrance.GetCallerCounter(1937187986u,"Server.PathFindServer.SetDynamicNavData");
        
        /// <summary>
        /// The Guid order differs from GlobalMapFindPath: roleid comes second here, ahead of
        /// mapSourceId and mapInstanceId. Only x and z are written, then radius and the block flag,
        /// under index 9.
        /// </summary>
        public void SetDynamicNavData(RPC.PackageWriter pkg, Guid hallsId, Guid roleid, Guid mapSourceId, Guid mapInstanceId, float x, float z, float radius, bool block)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.SetDynamicNavData"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.SetDynamicNavData", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.SetDynamicNavData"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.SetDynamicNavData"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.SetDynamicNavData"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.SetDynamicNavData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(hallsId);
            pkg.Write(roleid);
            pkg.Write(mapSourceId);
            pkg.Write(mapInstanceId);
            pkg.Write(x);
            pkg.Write(z);
            pkg.Write(radius);
            // The bool is written last, after the three floats.
            pkg.Write(block);
            pkg.SetMethod(9);
            pkg.CallerCounter = sCCTer_SetDynamicNavData;
        }

        static RPC.RPCCallerCounter sCCTer_ReloadNavigation = RPC.RPCEntrance.GetCallerCounter(2820074252u,"Server.PathFindServer.ReloadNavigation");
        
        /// <summary>
        /// Writes planesId then mapSourceId under index 1.
        /// </summary>
        public void ReloadNavigation(RPC.PackageWriter pkg, Guid planesId, Guid mapSourceId)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.ReloadNavigation"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.ReloadNavigation", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.ReloadNavigation"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.ReloadNavigation"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.ReloadNavigation"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.ReloadNavigation"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(planesId);
            pkg.Write(mapSourceId);
            pkg.SetMethod(1);
            pkg.CallerCounter = sCCTer_ReloadNavigation;
        }

        static RPC.RPCCallerCounter sCCTer_SetMapBlocks = RPC.RPCEntrance.GetCallerCounter(3925432124u,"Server.PathFindServer.SetMapBlocks");
        
        /// <summary>
        /// Writes three Guids and then modifyBlocks under index 0. The caller must fill
        /// modifyBlocks before this call, because it is written here in whatever state it holds.
        /// </summary>
        public void SetMapBlocks(RPC.PackageWriter pkg, Guid planesId, Guid mapSourceId, Guid mapInstanceId, RPC.DataWriter modifyBlocks)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.SetMapBlocks"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.SetMapBlocks", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.SetMapBlocks"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.SetMapBlocks"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.SetMapBlocks"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.SetMapBlocks"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(planesId);
            pkg.Write(mapSourceId);
            pkg.Write(mapInstanceId);
            pkg.Write(modifyBlocks);
            pkg.SetMethod(0);
            pkg.CallerCounter = sCCTer_SetMapBlocks;
        }

        static RPC.RPCCallerCounter sCCTer_GetPathRPCMethodData = RPC.RPCEntrance.GetCallerCounter(3742076569u,"Server.PathFindServer.GetPathRPCMethodData");
        
        /// <summary>
        /// Writes two ints, classIndex first and then methodIndex, under index 3.
        /// </summary>
        public void GetPathRPCMethodData(RPC.PackageWriter pkg, int classIndex, int methodIndex)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.GetPathRPCMethodData"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.GetPathRPCMethodData", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.GetPathRPCMethodData"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.GetPathRPCMethodData"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.GetPathRPCMethodData"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.GetPathRPCMethodData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(classIndex);
            pkg.Write(methodIndex);
            pkg.SetMethod(3);
            pkg.CallerCounter = sCCTer_GetPathRPCMethodData;
        }

        static RPC.RPCCallerCounter sCCTer_GetPathThreadNum = RPC.RPCEntrance.GetCallerCounter(1489758476u,"Server.PathFindServer.GetPathThreadNum");
        
        /// <summary>
        /// Writes no arguments, so the package holds only index 4.
        /// </summary>
        public void GetPathThreadNum(RPC.PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.GetPathThreadNum"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.GetPathThreadNum", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.GetPathThreadNum"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.GetPathThreadNum"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.GetPathThreadNum"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.GetPathThreadNum"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(4);
            pkg.CallerCounter = sCCTer_GetPathThreadNum;
        }

        static RPC.RPCCallerCounter sCCTer_GetCallPathMethods = RPC.RPCEntrance.GetCallerCounter(3972760501u,"Server.PathFindServer.GetCallPathMethods");
        
        /// <summary>
        /// Also writes no arguments; index 5 is the only difference from the package that
        /// GetPathThreadNum builds.
        /// </summary>
        public void GetCallPathMethods(RPC.PackageWriter pkg)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.GetCallPathMethods"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.GetCallPathMethods", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.GetCallPathMethods"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.GetCallPathMethods"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.GetCallPathMethods"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.GetCallPathMethods"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.SetMethod(5);
            pkg.CallerCounter = sCCTer_GetCallPathMethods;
        }

        static RPC.RPCCallerCounter sCCTer_GetCallPathMethodData = RPC.RPCEntrance.GetCallerCounter(3132499163u,"Server.PathFindServer.GetCallPathMethodData");
        
        /// <summary>
        /// Writes the single uint counterKey under index 6.
        /// </summary>
        public void GetCallPathMethodData(RPC.PackageWriter pkg, uint counterKey)
        {
            if (!RPCSendStatistical.ContainsKey("Server.PathFindServer.GetCallPathMethodData"))
            {
                RPCSendStatistical.Add("Server.PathFindServer.GetCallPathMethodData", new RPC.RPCStatisticalInfo());
            }
            RPCSendStatistical["Server.PathFindServer.GetCallPathMethodData"].CallCount += 1;
            RPCSendStatistical["Server.PathFindServer.GetCallPathMethodData"].PkgSize += pkg.CurPtr();
            long curStatisticalTime = Time.HighPrecision_GetTickCount();
            if (curStatisticalTime - CurStatisticalTime > TimeInterval)
            {
                CurStatisticalTime = curStatisticalTime;
                RPCSendStatistical["Server.PathFindServer.GetCallPathMethodData"].CallCount = 0;
                RPCSendStatistical["Server.PathFindServer.GetCallPathMethodData"].PkgSize = 0;
            }
            Network.NetworkFlow.RPCSendNoClearStatistical.ProcessId = Network.NetworkFlow.ProcessId;
            Network.NetworkFlow.RPCSendNoClearStatistical.CallCount += 1;
            Network.NetworkFlow.RPCSendNoClearStatistical.PkgSize += (uint)pkg.CurPtr();
            pkg.Write(counterKey);
            pkg.SetMethod(6);
            pkg.CallerCounter = sCCTer_GetCallPathMethodData;
        }
    }
}
