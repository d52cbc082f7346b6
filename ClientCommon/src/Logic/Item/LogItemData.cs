/*
 * Item record bound to the LogItemData table of the log database, adding a SerialId Guid field to
 * the ItemData base.
 */
using System;
using RPC;
using CSUtility;
using CSUtility.Support;
using CSUtility.Data;
using CSUtility.Helper;

namespace Logic.Item
{
	[DBBindTable("LogItemData", EDBType.DBLog)]
	public class LogItemData : ItemData
	{
		static DataWriter CreateDefaultLogItemData()
		{
			DataWriter writer = new DataWriter();

			LogItemData obj = new LogItemData();
			obj.BaseDataWrite(writer);
			
			return writer;
		}
		/// <summary>
		/// The default is serialised once, when the type initialises, and every instance shares it.
		/// </summary>
		static DataWriter mDefaultLogItem = CreateDefaultLogItemData();
		protected override DataWriter DefaultItem
		{
			get
			{
				return mDefaultLogItem;
			}
		}
		
		Guid mSerialId = Guid.Empty;
		[DBBindField("SerialId", false, 50)]
		public Guid SerialId
		{
			set
			{
				mSerialId = value;
			}
			get
			{
				return mSerialId;
			}
		}
	}
}
