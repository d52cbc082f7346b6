/*
 * Wraps a WinForm together with two caller-supplied delegates: one returns the current values and
 * one returns their names. The view can turn these values into a colon-joined string, return them
 * as they are, or write them into an RPC stream as name/type/value records. Each method calls the
 * delegates again, so every result reflects the values at the time of the call. The binary writer
 * expects both delegates to return arrays of the same length, matched by index.
 */
using System;
using System.Linq;
using CSUtility;
using CSUtility.Editor;
using UISystem;
using CSUtility.Performance;

namespace CCore.Game
{
	[Editor_Color(54,57,55)]
	public class PerformanceView
	{
		/// <summary>
		/// Type tags written as a single byte ahead of each value in WriteDataRPC. The reader must
		/// map these byte values back to types, so inserting or reordering members changes the wire
		/// format.
		/// </summary>
		public enum enDataRPCType : byte
		{
			Unknow,
			SByte,
			Int16,
			Int32,
			Int64,
			Byte,
			UInt16,
			UInt32,
			UInt64,
			Single,
			Double,
			String,
		}

		public WinForm ShowForm;
		public PerfCounter Counter;
		/// <summary>
		/// Supplies the current values. GetDataString and GetData need only this delegate;
		/// WriteDataRPC also needs GetValueNameAction.
		/// </summary>
		public System.Func<object[]> GetValueAction;
		public System.Func<string[]> GetValueNameAction;

		public PerformanceView(WinForm show)
		{
			ShowForm = show;
		}

		/// <summary>
		/// Null entries are skipped entirely. Values [5, null, "ok"] give "5:ok", and an empty or
		/// all-null array gives "".
		/// </summary>
		public string GetDataString()
		{
			if(GetValueAction == null)
			{
				return "";
			}
			var data = GetValueAction();
			string retValue = "";
			for(int i=0; i<data.Length; i++)
			{
				if(data[i]!=null)
				{
					retValue += data[i].ToString() + ":";
				}
			}
			// Removes the separator left after the last appended value.
			retValue = retValue.TrimEnd(new char[]{':'});
			return retValue;
		}

		public object[] GetData()
		{
			if(GetValueAction == null)
				return null;
			return GetValueAction();
		}

		/// <summary>
		/// Layout: one count byte, then for each index a name, a type tag byte and the value. A
		/// count of 0 is written when either delegate is missing or the two arrays differ in
		/// length.
		/// </summary>
		public void WriteDataRPC(ref RPC.DataWriter pw)
		{
			if(GetValueAction == null || GetValueNameAction == null)
			{
				pw.Write((byte)0);
				return;
			}
			var data = GetValueAction();
			var dataName = GetValueNameAction();
			if(data.Length != dataName.Length)
			{
				pw.Write((byte)0);
				return;
			}
			// The count is cast to a single byte.
			pw.Write((byte)data.Length);
			for(int i=0; i<data.Length; i++)
			{
				pw.Write(dataName[i]);
				var t = data[i] == null ? null : data[i].GetType();
				if(t == typeof(sbyte))
				{
					pw.Write((byte)enDataRPCType.SByte);
					pw.Write((sbyte)data[i]);
				}
				else if(t == typeof(Int16))
				{
					pw.Write((byte)enDataRPCType.Int16);
					pw.Write((Int16)data[i]);
				}
				else if(t == typeof(Int32))
				{
					pw.Write((byte)enDataRPCType.Int32);
					pw.Write((Int32)data[i]);
				}
				else if(t == typeof(Int64))
				{
					pw.Write((byte)enDataRPCType.Int64);
					pw.Write((Int64)data[i]);
				}
				else if(t == typeof(Byte))
				{
					pw.Write((byte)enDataRPCType.Byte);
					pw.Write((Byte)data[i]);
				}
				else if(t == typeof(UInt16))
				{
					pw.Write((byte)enDataRPCType.UInt16);
					pw.Write((UInt16)data[i]);
				}
				else if(t == typeof(UInt32))
				{
					pw.Write((byte)enDataRPCType.UInt32);
					pw.Write((UInt32)data[i]);
				}
				else if(t == typeof(UInt64))
				{
					pw.Write((byte)enDataRPCType.UInt64);
					pw.Write((UInt64)data[i]);
				}
				else if(t == typeof(Single))
				{
					pw.Write((byte)enDataRPCType.Single);
					pw.Write((Single)data[i]);
				}
				else if(t == typeof(Double))
				{
					pw.Write((byte)enDataRPCType.Double);
					pw.Write((Double)data[i]);
				}
				else if(t == typeof(String))
				{
					pw.Write((byte)enDataRPCType.String);
					pw.Write((String)data[i]);
				}
				else if(t == null)
				{
					pw.Write((byte)enDataRPCType.Unknow);
				}
				else
				{
					pw.Write((byte)enDataRPCType.String);
					pw.Write(data[i].ToString());
				}
			}
		}
	}
}
