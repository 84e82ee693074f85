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
internal delegate void ErrorRaisedHandler(string place, string message);

/// <summary>
/// Raised for an index message: its code and the message.
/// </summary>
internal delegate void ResponseHandler(short code, IndexHeader header);

/// <summary>
/// Builds the outgoing frames of a session.
/// </summary>
internal interface ICommandWriter {
	byte[] BuildHeartbeat();

	byte[] BuildConnectCommand(string name, int id, string password);

	byte[] BuildSendCommand(byte command, string value);
}

/// <summary>
/// One pending receive: the socket and its buffer.
/// </summary>
internal sealed class ReceiveState {
	internal Socket Socket;

	internal byte[] Buffer = new byte[65535];
}

/// <summary>
/// Frame assembler: receive chunks may split or join frames, so bytes are kept until the
/// big-endian length in a frame's first two bytes has arrived.
/// </summary>
internal sealed class FrameAssembler {
	private List<byte> pending = new List<byte>();

	/// <summary>
	/// Adds the chunk and returns every complete frame, prefix included; the rest waits for the
	/// next call.
	/// </summary>
	internal List<byte[]> Add(byte[] chunk) {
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
	internal void Clear() {
		pending.Clear();
	}
}

/// <summary>
/// Logon status of a session.
/// </summary>
internal enum LogonStatus {
	Rejected,
	Dropped
}

/// <summary>
/// Logon state: logged on, status, rejection code, logon and drop times.
/// </summary>
internal sealed class LogonState {
	private bool loggedOn;

	private LogonStatus status;

	private short errorCode;

	private DateTime logonTime;

	private DateTime dropTime;

	internal bool IsLoggedOn() {
		return loggedOn;
	}

	internal void SetLoggedOn(bool value) {
		loggedOn = value;
	}

	internal void SetStatus(LogonStatus value) {
		status = value;
	}

	internal void SetErrorCode(short value) {
		errorCode = value;
	}

	internal void SetLogonTime(DateTime value) {
		logonTime = value;
	}

	internal void SetDropTime(DateTime value) {
		dropTime = value;
	}
}

/// <summary>
/// The current connection: broker name, dealer address, password and whether it is logged on.
/// </summary>
internal sealed class Connection {
	private readonly string name;

	private readonly string address;

	private readonly string password;

	private bool connected;

	private DateTime changed = DateTime.Now;

	internal Connection(string name, string address, string password) {
		this.name = name;
		this.address = address;
		this.password = password;
	}

	internal string GetName() {
		return name;
	}

	internal string GetAddress() {
		return address;
	}

	internal string GetPassword() {
		return password;
	}

	internal bool IsConnected() {
		return connected;
	}

	internal void SetConnected(bool value) {
		connected = value;
		changed = DateTime.Now;
	}

	internal DateTime GetTime() {
		return changed;
	}

	/// <summary>
	/// Name, address and the time of the last logon or drop.
	/// </summary>
	internal string GetDescription() {
		return string.Format("{0} {1} {2:HH:mm:ss}", name, address, changed);
	}
}
