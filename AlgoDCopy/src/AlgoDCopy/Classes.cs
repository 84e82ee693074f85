using System;

namespace AlgoDCopy.Classes
{
	/// <summary>
	/// One entry of the connection history, copied from the current connection when it drops;
	/// saved as XML and shown in the connections grid.
	/// </summary>
	public sealed class ConnectInfo
	{
		public ConnectInfo()
		{
		}

		internal ConnectInfo(Connection connection)
		{
			Name = connection.GetName();
			Address = connection.GetAddress();
			Connected = connection.IsConnected();
			Time = connection.GetTime();
			Description = connection.GetDescription();
		}

		public string Name { get; set; }

		public string Address { get; set; }

		public bool Connected { get; set; }

		public DateTime Time { get; set; }

		public string Description { get; set; }
	}

	/// <summary>
	/// The day's counters of the main window for one dealer and broker, saved on close.
	/// </summary>
	public sealed class DropcopyStats
	{
		public DropcopyStats()
		{
		}

		public DropcopyStats(string dealerId, string brokerId)
		{
			DealerID = dealerId;
			BrokerID = brokerId;
			StatTime = DateTime.Now;
		}

		public DateTime StatTime { get; set; }

		public string DealerID { get; set; }

		public string BrokerID { get; set; }

		public long TradesCount { get; set; }

		public long TotalWritesToFile { get; set; }

		public DateTime LastResponseTime { get; set; }

		public DateTime LastTradeTime { get; set; }

		public DateTime LastWriteTime { get; set; }
	}

	/// <summary>
	/// A key and value of a dictionary saved by XmlDictionaryStore.
	/// </summary>
	public sealed class Entry
	{
		public Entry()
		{
		}

		public Entry(object key, object value)
		{
			Key = key;
			Value = value;
		}

		public object Key { get; set; }

		public object Value { get; set; }
	}
}
