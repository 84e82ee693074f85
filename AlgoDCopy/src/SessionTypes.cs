using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;

/// <summary>
/// Raised for each record received: the stream number and the record.
/// </summary>
internal delegate void ChangeHandler(short sessionNo, ReportRecord record);

/// <summary>
/// Raised for a logon reply: success, the rejection code and its text.
/// </summary>
internal delegate void ConnectionNotifier(bool success, short code, string message);

/// <summary>
/// Raised for a receive error: where and what.
/// </summary>
internal delegate void bn(string place, string message);

/// <summary>
/// Raised for an index message: its code and the message.
/// </summary>
internal delegate void bo(short code, IndexHeader header);

/// <summary>
/// Builds the outgoing frames of a session.
/// </summary>
internal interface bq {
	byte[] BuildHeartbeat();

	byte[] BuildConnectCommand(string name, int id, string password);

	byte[] BuildSendCommand(byte command, string value);
}

/// <summary>
/// One pending receive: the socket and its buffer.
/// </summary>
internal sealed class ReceiveState {
	internal Socket ul;

	internal byte[] um = new byte[65535];
}

/// <summary>
/// Frame assembler: receive chunks may split or join frames, so bytes are kept until the
/// big-endian length in a frame's first two bytes has arrived.
/// </summary>
internal sealed class ch {
	private List<byte> pending = new List<byte>();

	/// <summary>
	/// Adds the chunk and returns every complete frame, prefix included; the rest waits for the
	/// next call.
	/// </summary>
	internal List<byte[]> agc(byte[] chunk) {
		pending.AddRange(chunk);
		List<byte[]> frames = new List<byte[]>();
		while (pending.Count >= 2) {
			int length = (pending[0] << 8) | pending[1];
			if (length < 2 || pending.Count < length) {
				break;
			}
			frames.Add(pending.Take(length).ToArray());
			pending.RemoveRange(0, length);
		}
		return frames;
	}

	/// <summary>
	/// Forgets a partial frame.
	/// </summary>
	internal void agc() {
		pending.Clear();
	}
}

/// <summary>
/// Logon status of a session.
/// </summary>
internal enum bp {
	aik,
	ail
}

/// <summary>
/// Logon state: logged on, status, rejection code, logon and drop times.
/// </summary>
internal sealed class ba {
	private bool loggedOn;

	private bp status;

	private short errorCode;

	private DateTime logonTime;

	private DateTime dropTime;

	internal bool ty() {
		return loggedOn;
	}

	internal void ty(bool value) {
		loggedOn = value;
	}

	internal void ty(bp value) {
		status = value;
	}

	internal void ty(short value) {
		errorCode = value;
	}

	internal void ty(DateTime value) {
		logonTime = value;
	}

	internal void tz(DateTime value) {
		dropTime = value;
	}
}

/// <summary>
/// The current connection: broker name, dealer address, password and whether it is logged on.
/// </summary>
internal sealed class ax {
	private readonly string name;

	private readonly string address;

	private readonly string password;

	private bool connected;

	private DateTime changed = DateTime.Now;

	internal ax(string name, string address, string password) {
		this.name = name;
		this.address = address;
		this.password = password;
	}

	internal string apf() {
		return name;
	}

	internal string tq() {
		return address;
	}

	internal string tr() {
		return password;
	}

	internal bool tp() {
		return connected;
	}

	internal void tp(bool value) {
		connected = value;
		changed = DateTime.Now;
	}

	internal DateTime tt() {
		return changed;
	}

	/// <summary>
	/// Name, address and the time of the last logon or drop.
	/// </summary>
	internal string ts() {
		return string.Format("{0} {1} {2:HH:mm:ss}", name, address, changed);
	}
}
