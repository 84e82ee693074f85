// DropCopyServer: a stand-in for the exchange's drop-copy server, written only from the wire
// protocol that the client code implies (FrameBuilder, CommandWriter, DeviceSession and the
// three record parsers PacketParser, RecordReader and PageDeserializer). Every reply is computed
// from what the client sends and from the trades file; nothing is canned.
//
// Usage: DropCopyServer <port> <CM|FO|CD> <dealerId> <password> <tradesFile>
// Listens on 127.0.0.1:<port>, serves one client at a time, ends on Ctrl+C or when its standard
// input closes.
//
// Trades file: one record a line, comma-separated, '#' starts a comment line:
//   stream,value,symbol,side,quantity,price,account[,instrument,name,expiry,strike,optiontype]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

internal sealed class Trade
{
	public int Line;
	public byte Stream;
	public long Value;
	public string Symbol;      // ReportRecord.Symbol, 5 chars
	public char Side;          // ReportRecord.Side
	public int Quantity;       // ReportRecord.Quantity
	public int Price;          // ReportRecord.Price
	public string Account;     // ReportRecord.Account, 10 chars
	public string Instrument;  // CategoryInfo.InstrumentName, 6 chars (2 for CM)
	public string Name;        // CategoryInfo.Symbol, 10 chars
	public int Expiry;         // CategoryInfo.ExpiryDate (not in the CM layout)
	public int Strike;         // CategoryInfo.StrikePrice (not in the CM layout)
	public string OptionType;  // CategoryInfo.OptionType, 2 chars (not in the CM layout)
}

/// <summary>Big-endian writer for message bodies; text is ASCII, space-padded or cut.</summary>
internal sealed class WireWriter
{
	private readonly MemoryStream stream = new MemoryStream();

	public int Length { get { return (int)stream.Length; } }

	public byte[] ToArray() { return stream.ToArray(); }

	public void Byte(byte value) { stream.WriteByte(value); }

	public void Zeros(int count) { stream.Write(new byte[count], 0, count); }

	public void Int16(short value) { Raw(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value))); }

	public void Int32(int value) { Raw(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value))); }

	public void Int64(long value) { Raw(BitConverter.GetBytes(IPAddress.HostToNetworkOrder(value))); }

	// The parsers read Sequence and Token with ToNetworkOrderLong: the 8 bytes reversed and taken
	// as a double. Writing the double big-endian makes them come out as the number meant.
	public void Double(double value) { Raw(BitConverter.GetBytes(value).Reverse().ToArray()); }

	public void Char(char value) { Text(value.ToString(), 1); }

	public void Text(string value, int width)
	{
		string text = (value ?? string.Empty).PadRight(width).Substring(0, width);
		Raw(Encoding.ASCII.GetBytes(text));
	}

	private void Raw(byte[] bytes) { stream.Write(bytes, 0, bytes.Length); }
}

internal static class Program
{
	private const short Logon = 2300;
	private const short LogonReply = 2301;
	private const short Heartbeat = 23506;
	private const short StreamRequest = 8000;
	private const short TradeRecord = 2222;
	private const short WrongPassword = 16053;

	private static string segment;
	private static int acceptedDealer;
	private static string acceptedPassword;
	private static List<Trade> trades;

	private static int Main(string[] args)
	{
		int port;
		if (args.Length != 5 || !int.TryParse(args[0], out port) || !int.TryParse(args[2], out acceptedDealer)
			|| (args[1] != "CM" && args[1] != "FO" && args[1] != "CD"))
		{
			Console.Error.WriteLine("usage: DropCopyServer <port> <CM|FO|CD> <dealerId> <password> <tradesFile>");
			return 2;
		}
		segment = args[1];
		// The client space-pads or cuts the password to 12 chars, so compare with the same cut.
		acceptedPassword = args[3].Length > 12 ? args[3].Substring(0, 12).Trim() : args[3].Trim();
		try
		{
			trades = LoadTrades(args[4]);
		}
		catch (Exception ex)
		{
			Console.Error.WriteLine("trades file: " + ex.Message);
			return 2;
		}
		Console.WriteLine("{0} records on {1} streams, segment {2}, dealer {3}", trades.Count, StreamCount(), segment, acceptedDealer);

		Thread stdinWatch = new Thread(() =>
		{
			Stream input = Console.OpenStandardInput();
			byte[] sink = new byte[256];
			while (input.Read(sink, 0, sink.Length) > 0)
			{
			}
			Console.WriteLine("standard input closed, stopping");
			Environment.Exit(0);
		});
		stdinWatch.IsBackground = true;
		stdinWatch.Start();

		TcpListener listener = new TcpListener(IPAddress.Loopback, port);
		try
		{
			listener.Start();
		}
		catch (SocketException ex)
		{
			Console.Error.WriteLine("cannot listen on 127.0.0.1:{0}: {1}", port, ex.Message);
			return 1;
		}
		Console.WriteLine("listening on 127.0.0.1:{0}", port);
		while (true)
		{
			using (TcpClient client = listener.AcceptTcpClient())
			{
				Console.WriteLine("client connected from {0}", client.Client.RemoteEndPoint);
				try
				{
					Serve(client.GetStream());
				}
				catch (IOException ex)
				{
					Console.WriteLine("connection lost: " + ex.Message);
				}
				Console.WriteLine("client gone");
			}
		}
	}

	private static List<Trade> LoadTrades(string path)
	{
		List<Trade> result = new List<Trade>();
		string[] lines = File.ReadAllLines(path);
		for (int i = 0; i < lines.Length; i++)
		{
			string line = lines[i].Trim();
			if (line.Length == 0 || line.StartsWith("#"))
			{
				continue;
			}
			string[] f = line.Split(',').Select(s => s.Trim()).ToArray();
			if (f.Length < 7)
			{
				throw new FormatException(string.Format("line {0}: needs at least 7 columns", i + 1));
			}
			try
			{
				Trade t = new Trade();
				t.Line = i + 1;
				t.Stream = byte.Parse(f[0], CultureInfo.InvariantCulture);
				t.Value = long.Parse(f[1], CultureInfo.InvariantCulture);
				t.Symbol = f[2];
				t.Side = f[3].Length > 0 ? f[3][0] : ' ';
				t.Quantity = int.Parse(f[4], CultureInfo.InvariantCulture);
				t.Price = int.Parse(f[5], CultureInfo.InvariantCulture);
				t.Account = f[6];
				t.Instrument = f.Length > 7 ? f[7] : string.Empty;
				t.Name = f.Length > 8 ? f[8] : string.Empty;
				t.Expiry = f.Length > 9 && f[9].Length > 0 ? int.Parse(f[9], CultureInfo.InvariantCulture) : 0;
				t.Strike = f.Length > 10 && f[10].Length > 0 ? int.Parse(f[10], CultureInfo.InvariantCulture) : 0;
				t.OptionType = f.Length > 11 ? f[11] : string.Empty;
				Trade previous = result.LastOrDefault(p => p.Stream == t.Stream);
				if (previous != null && previous.Value >= t.Value)
				{
					Console.WriteLine("warning: line {0}: value {1} does not increase on stream {2}", t.Line, t.Value, t.Stream);
				}
				result.Add(t);
			}
			catch (OverflowException)
			{
				throw new FormatException(string.Format("line {0}: number out of range", i + 1));
			}
			catch (FormatException)
			{
				throw new FormatException(string.Format("line {0}: bad number", i + 1));
			}
		}
		return result;
	}

	private static int StreamCount()
	{
		return trades.Select(t => t.Stream).Distinct().Count();
	}

	private sealed class Connection
	{
		public NetworkStream Stream;
		public int Sequence;
		public bool LoggedOn;
		public int Dealer;
		public MD5 Md5 = MD5.Create();
	}

	/// <summary>Reassembles frames by their 2-byte length, strips the 22-byte prefix, dispatches.</summary>
	private static void Serve(NetworkStream stream)
	{
		Connection conn = new Connection { Stream = stream };
		List<byte> pending = new List<byte>();
		byte[] buffer = new byte[4096];
		int read;
		while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
		{
			pending.AddRange(buffer.Take(read));
			while (pending.Count >= 2)
			{
				int length = (pending[0] << 8) | pending[1];
				if (length < 24)
				{
					Console.WriteLine("bad frame length {0}, closing", length);
					return;
				}
				if (pending.Count < length)
				{
					break;
				}
				byte[] frame = pending.GetRange(0, length).ToArray();
				pending.RemoveRange(0, length);
				byte[] body = frame.Skip(22).ToArray();
				if (!conn.Md5.ComputeHash(body).SequenceEqual(frame.Skip(6).Take(16)))
				{
					Console.WriteLine("warning: frame {0}: MD5 does not match the body", ReadInt32(frame, 2));
				}
				Dispatch(conn, body);
			}
		}
	}

	private static void Dispatch(Connection conn, byte[] body)
	{
		short code = ReadInt16(body, 0);
		switch (code)
		{
		case Logon:
			HandleLogon(conn, body);
			break;
		case Heartbeat:
			Console.WriteLine("<- {0} heartbeat: no reply", code);
			break;
		case StreamRequest:
			HandleStreamRequest(conn, body);
			break;
		default:
			Console.WriteLine("<- {0} ({1} bytes): unknown code, ignored", code, body.Length);
			break;
		}
	}

	private static void HandleLogon(Connection conn, byte[] body)
	{
		if (body.Length < 40 + 4 + 12 + 5)
		{
			Console.WriteLine("<- {0} logon: body of {1} bytes is too short, ignored", Logon, body.Length);
			return;
		}
		int headerTrader = ReadInt32(body, 8);
		int dealer = ReadInt32(body, 40);
		string password = Encoding.ASCII.GetString(body, 44, 12).Trim(' ', '\0');
		string broker = Encoding.ASCII.GetString(body, 56, 5).Trim(' ', '\0');
		bool accepted = dealer == acceptedDealer && password == acceptedPassword;
		Console.WriteLine("<- {0} logon dealer {1} (header {2}) broker '{3}': {4}", Logon, dealer, headerTrader, broker,
			accepted ? "accepted" : "rejected");
		conn.LoggedOn = accepted;
		conn.Dealer = dealer;
		short error = accepted ? (short)0 : WrongPassword;
		byte streams = accepted ? (byte)StreamCount() : (byte)0;
		WireWriter w = new WireWriter();
		WriteHeader(w, LogonReply, streams, dealer, error, 0, 40);
		Send(conn, w.ToArray(), string.Format("{0} error {1}, streams {2}", LogonReply, error, streams));
	}

	private static void HandleStreamRequest(Connection conn, byte[] body)
	{
		if (body.Length < 48)
		{
			Console.WriteLine("<- {0} stream request: body of {1} bytes is too short, ignored", StreamRequest, body.Length);
			return;
		}
		byte stream = body[6];
		long value = ReadInt64(body, 40);
		if (!conn.LoggedOn)
		{
			Console.WriteLine("<- {0} stream {1} from {2}: not logged on, no reply", StreamRequest, stream, value);
			return;
		}
		Trade trade = trades.FirstOrDefault(t => t.Stream == stream && t.Value > value);
		if (trade == null)
		{
			Console.WriteLine("<- {0} stream {1} from {2}: nothing newer, no reply", StreamRequest, stream, value);
			return;
		}
		Console.WriteLine("<- {0} stream {1} from {2}: record of line {3}", StreamRequest, stream, value, trade.Line);
		byte[] record = BuildRecord(trade, conn.Dealer);
		Send(conn, record, string.Format("{0} stream {1} value {2} {3} {4} {5}@{6} ({7} bytes)", TradeRecord, trade.Stream,
			trade.Value, trade.Symbol, trade.Side, trade.Quantity, trade.Price, record.Length));
	}

	/// <summary>
	/// The 40-byte header. PacketParser (CM) reverses AlphaChar's two bytes, RecordReader (FO) and
	/// PageDeserializer (CD) keep them, so the byte meant for AlphaChar[0] goes where each reads it.
	/// </summary>
	private static void WriteHeader(WireWriter w, short code, byte alpha, int trader, short error, long value, short length)
	{
		w.Int16(code);      // TransactionCode
		w.Int32(0);         // LogTime
		if (segment == "CM")
		{
			w.Byte(0);
			w.Byte(alpha);
		}
		else
		{
			w.Byte(alpha);
			w.Byte(0);
		}
		w.Int32(trader);    // TraderId
		w.Int16(error);     // ErrorCode
		w.Zeros(8);         // TimeStamp
		w.Int64(value);     // TimeStamp1: the value a stream is resumed from
		w.Zeros(8);         // TimeStamp2
		w.Int16(length);    // MessageLength
	}

	/// <summary>
	/// The record in the order the segment's parser reads it: PacketParser.ParseRecord for CM (228
	/// bytes), RecordReader.ParseReportRecord for FO and PageDeserializer.ParseRecord for CD (296).
	/// Fields not in the trades file are zero, text and char fields blank.
	/// </summary>
	private static byte[] BuildRecord(Trade t, int trader)
	{
		bool cm = segment == "CM";
		short size = cm ? (short)228 : (short)296;
		WireWriter w = new WireWriter();
		WriteHeader(w, TradeRecord, t.Stream, trader, 0, t.Value, size);
		w.Double(t.Value);         // Sequence
		w.Text(t.Symbol, 5);       // Symbol
		w.Char(t.Side);            // Side
		w.Int32(t.Quantity);       // Quantity
		w.Text(t.Account, 10);     // Account
		w.Int16(0);                // Flags
		w.Int32(t.Price);          // Price
		w.Int32(0);                // Volume
		w.Int32(0);                // Level
		w.Int32(0);                // Depth
		w.Int32(0);                // Timestamp
		w.Zeros(2);                // CM: Route (BitFlags, 2 bytes); FO/CD: Venue (ArraySizes.aia = 2 fills 296)
		w.Int32(0);                // Bid
		w.Int32((int)t.Value);     // Ask: the writers skip a record without one and deduplicate by it
		w.Int32(0);                // BidSize
		w.Int32(0);                // AskSize
		w.Int32(0);                // Status
		w.Text(string.Empty, 2);   // Code
		w.Int32(0);                // Batch
		w.Double(0);               // Token
		w.Text(string.Empty, 5);   // Comment
		if (cm)
		{
			w.Text(t.Name, 10);        // Source.Symbol
			w.Text(t.Instrument, 2);   // Source.InstrumentName (2 chars in CM)
			w.Char(' ');               // read and discarded
			w.Int16(0);                // Channel (first digit of the number)
			w.Int32(0);                // Group
			w.Int16(0);                // Retries
			w.Text(string.Empty, 10);  // Notes
			w.Int32(0);                // Weight
			w.Int16(0);                // Offset
			w.Int64(0);                // Stamp
			w.Double(0);               // Ratio
			w.Text(string.Empty, 44);  // Payload
		}
		else
		{
			w.Byte(0);                 // Priority
			w.Int32(0);                // Category
			w.Text(t.Instrument, 6);   // Source.InstrumentName
			w.Text(t.Name, 10);        // Source.Symbol
			w.Int32(t.Expiry);         // Source.ExpiryDate
			w.Int32(t.Strike);         // Source.StrikePrice
			w.Text(t.OptionType, 2);   // Source.OptionType
			w.Int16(0);                // Source.Revision
			w.Char(' ');               // Mode
			w.Char(' ');               // Kind
			w.Char(' ');               // Channel
			w.Byte(0);                 // Version
			w.Int32(0);                // Group
			w.Text(string.Empty, 10);  // Reference
			w.Text(string.Empty, 12);  // Label
			w.Text(string.Empty, 12);  // Description
			w.Byte(0);                 // Region
			w.Char(' ');               // Tier
			w.Char(' ');               // Grade
			w.Char(' ');               // Rank
			w.Text(string.Empty, 10);  // Notes
			w.Text(string.Empty, 10);  // Owner
			w.Int32(0);                // Weight
			w.Int16(0);                // Limit
			w.Int64(0);                // Stamp
			w.Double(0);               // Ratio
			w.Text(string.Empty, 44);  // Payload
		}
		if (w.Length != size)
		{
			throw new InvalidOperationException(string.Format("record layout is {0} bytes, not {1}", w.Length, size));
		}
		return w.ToArray();
	}

	/// <summary>Frames a body the way FrameBuilder does: length, running sequence, MD5, body.</summary>
	private static void Send(Connection conn, byte[] body, string what)
	{
		conn.Sequence++;
		WireWriter w = new WireWriter();
		w.Int16((short)(22 + body.Length));
		w.Int32(conn.Sequence);
		byte[] prefix = w.ToArray();
		byte[] frame = prefix.Concat(conn.Md5.ComputeHash(body)).Concat(body).ToArray();
		conn.Stream.Write(frame, 0, frame.Length);
		Console.WriteLine("-> {0} (frame {1})", what, conn.Sequence);
	}

	private static short ReadInt16(byte[] data, int offset)
	{
		return (short)((data[offset] << 8) | data[offset + 1]);
	}

	private static int ReadInt32(byte[] data, int offset)
	{
		return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
	}

	private static long ReadInt64(byte[] data, int offset)
	{
		return ((long)(uint)ReadInt32(data, offset) << 32) | (uint)ReadInt32(data, offset + 4);
	}
}
