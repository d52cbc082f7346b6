/*
 * Moves performance readings for a list of names between two sides. One side calls WriteData to
 * pack the current readings. The other side calls CreateQuery with the same names and then
 * GetValues to unpack them in the same order. Each name is either a PerfCounter, written as three
 * integers, or a performance view whose typed values are written by the view and read back by
 * PfValue_Data.ReadDataRPC. CreateQuery and ReleaseQuery switch the named counters on and off.
 */
using System;

namespace CSUtility.Performance
{
    public class RPCPerfQuery
    {
        public class PfValue
        {

        }
        /// <summary>
        /// Timing and hit figures of one perf counter, decoded from three Int32 values.
        /// </summary>
        public class PfValue_PerfCounter : PfValue
        {
            public int AvgTime;
            public int AvgHit;
            public int MaxTimeInCounter;
        }

        public class PfValue_Data : PfValue
        {
            public class ValueData
            {
                public string ValueName;
                public object Value;
            }

            public ValueData[] ValueDatas;
            /// <summary>
            /// Layout: a byte count, then for each value its name, a byte enDataRPCType tag, and
            /// the value in that type's format. A tag not handled by the switch leaves Value null.
            /// </summary>
            public void ReadDataRPC(ref RPC.DataReader dr)
            {
                byte valueCount;
                dr.Read(out valueCount);
                // At most 255 values fit, because the count is a byte.
                ValueDatas = new ValueData[valueCount];

                for (int i = 0; i < valueCount; i++)
                {
                    ValueData vd = new ValueData();
                    dr.Read(out vd.ValueName);
                    byte type;
                    dr.Read(out type);
                    var enType = (CCore.Game.PerformanceView.enDataRPCType)type;
                    switch (enType)
                    {
                        case CCore.Game.PerformanceView.enDataRPCType.SByte:
                            {
                                sbyte v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.Int16:
                            {
                                Int16 v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.Int32:
                            {
                                Int32 v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.Int64:
                            {
                                Int64 v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.Byte:
                            {
                                byte v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.UInt16:
                            {
                                UInt16 v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.UInt32:
                            {
                                UInt32 v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.UInt64:
                            {
                                UInt64 v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.Single:
                            {
                                Single v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.Double:
                            {
                                Double v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                        case CCore.Game.PerformanceView.enDataRPCType.String:
                            {
                                string v;
                                dr.Read(out v);
                                vd.Value = v;
                            }
                            break;
                    }

                    ValueDatas[i] = vd;
                }
            }
        }

        public Guid Session = Guid.Empty;
        
        /// <summary>
        /// Names set by CreateQuery; their order defines the order of entries in both WriteData and
        /// GetValues.
        /// </summary>
        private string[] Names;
        /// <summary>
        /// Result array reused across GetValues calls.
        /// </summary>
        private PfValue[] Values;
        /// <summary>
        /// Stores the session and the names and enables every name that has an existing perf
        /// counter; names with no counter are treated as performance views by WriteData. A null list
        /// leaves the query empty, so the other methods return early.
        /// </summary>
        public void CreateQuery(Guid session, string[] names)
        {
            Session = session;
            Names = names;
            if (Names == null)
                return;

            for (int i = 0; i < names.Length; i++)
            {
                var pc = PerfCounter.GetPerfCounter(names[i], false);
                if (pc != null)
                {
                    pc.Enable = true;
                }
            }
        }

        /// <summary>
        /// Disables the same counters that CreateQuery enabled and leaves the query empty again, as
        /// before CreateQuery, so WriteData returns null.
        /// </summary>
        public void ReleaseQuery()
        {
            if (Names == null)
                return;

            for (int i = 0; i < Names.Length; i++)
            {
                var pc = PerfCounter.GetPerfCounter(Names[i], false);
                if (pc != null)
                {
                    pc.Enable = false;
                }
            }
            Names = null;
            Session = Guid.Empty;
        }

        /// <summary>
        /// Returns null before CreateQuery, or when the packed count differs from Names.Length, for
        /// example 3 names but a count of 2. The same array is returned on every call and
        /// overwritten in place, so a caller must copy it to keep older readings. A tag other than
        /// 0 or 1 leaves that slot as it was.
        /// </summary>
        public PfValue[] GetValues(Guid session, RPC.DataReader dr)
        {
            if (Names == null)
                return null;

            if (Values == null || Values.Length != Names.Length)
            {
                Values = new PfValue[Names.Length];
            }

            int count=0;
            // Read as an int because WriteData writes Names.Length, which is an int.
            dr.Read(out count);
            if (count != Names.Length)
                return null;

            for (int i = 0; i < count; i++)
            {
                byte valueType;
                dr.Read(out valueType);
                switch (valueType)
                {
                    // Tag 0 is a perf counter: three Int32 values, in the order WriteData writes
                    // them.
                    case 0:
                        {
                            var value = new PfValue_PerfCounter();
                            Int32 avgTime;
                            dr.Read(out avgTime);
                            value.AvgTime = avgTime;
                            Int32 avgHit;
                            dr.Read(out avgHit);
                            value.AvgHit = avgHit;
                            Int32 MaxTimeInCounter;
                            dr.Read(out MaxTimeInCounter);
                            value.MaxTimeInCounter = MaxTimeInCounter;

                            Values[i] = value;
                        }
                        break;
                    // Tag 1 is performance view data, decoded by ReadDataRPC.
                    case 1:
                        {
                            var value = new PfValue_Data();
                            value.ReadDataRPC(ref dr);
                            Values[i] = value;
                        }
                        break;
                }
            }
            return Values;
        }

        /// <summary>
        /// Packs an int count, then one tagged entry per name. A name without a perf counter must
        /// resolve to a performance view that has a GetValueAction; otherwise the whole result is
        /// null rather than a partial packet.
        /// </summary>
        public RPC.DataWriter WriteData()
        {
            RPC.DataWriter dw = null;
            if (Names == null)
                return null;

            dw = new RPC.DataWriter();
            dw.Write(Names.Length);
            for (int i = 0; i < Names.Length; i++)
            {
                var pc = PerfCounter.GetPerfCounter(Names[i], false);
                if (pc == null)
                {
                    var pv = CCore.Game.PerformanceViewManager.Instance.GetPerformanceView(Names[i], true);
                    if (pv == null || pv.GetValueAction == null)
                        return null;

                    // 0是PC
                    dw.Write((byte)1);
                    pv.WriteDataRPC(ref dw);
                }
                else
                {
                    // A disabled counter is switched on here, so it is enabled for later reads
                    // even when CreateQuery did not enable it on this side.
                    if(pc.Enable==false)
                    {
                        pc.Enable = true;
                    }
                    // 0是PC
                    dw.Write((byte)0);
                    dw.Write((Int32)pc.AvgTime);
                    dw.Write(pc.AvgHit);
                    dw.Write((Int32)pc.MaxTimeInCounter);
                }
            }

            return dw;
        }
    }
}
