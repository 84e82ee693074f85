/*
 * Runs a client session to a remote server over a socket. The constructor picks a parser and a
 * command writer from the record kind. ConnectTo opens the socket, starts the receive thread and
 * sends a logon frame. A background loop then drains the socket's packet queue, rebuilds frames
 * and dispatches each one by a code read from its payload. A logon reply with error code zero
 * marks the session logged on and starts a periodic heartbeat; a non-zero code records the
 * rejection and clears the current connection. Dropped connections are collected in a list that
 * Shutdown writes out as XML, and CommandWriter builds the logon, heartbeat and stream-request
 * frames with header fields in network byte order.
 */
using AlgoDCopy.Classes;
using TelbeVex;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Shared by three kinds of threads: callers, the receive thread and the heartbeat timer's thread.
/// The flags and the logon state are read and written from all of them.
/// </summary>
internal sealed class DeviceSession
{
	private SocketClient socketClient;

	private string serverAddress;

	private string serverPort;

	/// <summary>
	/// Passed unchanged to SocketClient.Connect, together with the address and the port.
	/// </summary>
	private int connectOption;

	/// <summary>
	/// Receives each dequeued chunk in arrival order and returns whatever complete frames it
	/// yields. Reconnect clears it.
	/// </summary>
	private FrameAssembler packetAssembler;

	/// <summary>
	/// Created once, in the constructor. ConnectTo starts it only while it is Unstarted, so once
	/// the loop exits it is never started again.
	/// </summary>
	private Thread receiveThread;

	/// <summary>
	/// Loop condition of ReceiveLoop. Shutdown clears it after disconnecting and before it waits on
	/// the thread.
	/// </summary>
	private bool running;

	/// <summary>
	/// True from the moment a batch starts draining until that whole batch has been dispatched.
	/// </summary>
	private bool processing;

	/// <summary>
	/// The logged-on flag is set only by a 2301 reply in ReceiveLoop. The heartbeat, SendCommand
	/// and CheckConnectionState all read it.
	/// </summary>
	private LogonState connectionState;

	private ConnectionNotifier connectionChanged;

	private ErrorRaisedHandler errorRaised;

	private ChangeHandler messageReceived;

	private ResponseHandler responseReceived;

	/// <summary>
	/// Assigned only after a logon frame was sent with a non-zero byte count, and cleared on a
	/// rejected logon. If Reconnect runs while it is null, Reconnect throws at step 11 and returns
	/// its formatted step message.
	/// </summary>
	internal Connection CurrentConnection;

	/// <summary>
	/// Holds snapshots of connections that CheckConnectionState found dropped. Shutdown saves them
	/// only when the list is not empty.
	/// </summary>
	private List<ConnectInfo> connectInfos;

	private IRecordParser recordParser;

	private ICommandWriter commandWriter;

	private System.Threading.Timer heartbeatTimer;

	/// <summary>
	/// Used as both the first due time and the period of the heartbeat timer.
	/// </summary>
	private TimeSpan heartbeatInterval;

	private bool debugEnabled;

	/// <summary>
	/// On a successful logon this takes the first AlphaChar byte of the reply header; on a
	/// rejection it is set to zero.
	/// </summary>
	private short lastErrorCode;

	private RecordKind mode;

	/// <summary>
	/// Counts the heartbeat sends and is reset to zero by the constructor.
	/// </summary>
	private long counter;

	private string sessionPath;

	private string logPath;

	internal DeviceSession(RecordKind kind, string address, string port, int option, int heartbeatSeconds, bool debug)
	{
		// SetMode must run first because CreateHandlers and both path builders below read the
		// mode.
		SetMode(kind);
		serverAddress = address;
		serverPort = port;
		connectOption = option;
		packetAssembler = new FrameAssembler();
		SetCounter(0L);
		// The thread is only created here; ConnectTo starts it after the first socket opens.
		receiveThread = new Thread(ReceiveLoop);
		receiveThread.Priority = ThreadPriority.AboveNormal;
		SetDebugEnabled(debug);
		socketClient = new SocketClient(debug);
		// The value is in seconds. For example, 30 gives a tick every 30 seconds, and the first
		// tick also comes 30 seconds after StartHeartbeat.
		heartbeatInterval = new TimeSpan(0, 0, heartbeatSeconds);
		CreateHandlers();
		running = true;
		connectionState = new LogonState();
		// The session and log file names are built from the mode name, fixed string-table parts
		// and the current local time. The two paths differ only in their middle part.
		SetSessionPath(Path.Combine(AppConfig.GetSettingsFilePath(), GetMode().ToString() + StringTable.Get(-1547559317) + DateTime.Now.ToString(StringTable.Get(-1547559014)) + StringTable.Get(-1547559030)));
		SetLogPath(Path.Combine(AppConfig.GetSettingsFilePath(), GetMode().ToString() + StringTable.Get(-1547558979) + DateTime.Now.ToString(StringTable.Get(-1547559014)) + StringTable.Get(-1547559030)));
		SetConnectInfos(new List<ConnectInfo>());
	}

	/// <summary>
	/// Uses a lock-free compare-and-swap. If another thread replaced the delegate between the read
	/// and the exchange, the loop combines again with the newer value, so no concurrent
	/// subscription is lost. The other three add methods and all four remove methods follow the
	/// same pattern.
	/// </summary>
	internal void AddConnectionChanged(ConnectionNotifier handler)
	{
		ConnectionNotifier obj = connectionChanged;
		ConnectionNotifier previous;
		do
		{
			previous = obj;
			ConnectionNotifier value = (ConnectionNotifier)Delegate.Combine(previous, handler);
			obj = Interlocked.CompareExchange(ref connectionChanged, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void RemoveConnectionChanged(ConnectionNotifier handler)
	{
		ConnectionNotifier obj = connectionChanged;
		ConnectionNotifier previous;
		do
		{
			previous = obj;
			ConnectionNotifier value = (ConnectionNotifier)Delegate.Remove(previous, handler);
			obj = Interlocked.CompareExchange(ref connectionChanged, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void AddErrorRaised(ErrorRaisedHandler handler)
	{
		ErrorRaisedHandler obj = errorRaised;
		ErrorRaisedHandler previous;
		do
		{
			previous = obj;
			ErrorRaisedHandler value = (ErrorRaisedHandler)Delegate.Combine(previous, handler);
			obj = Interlocked.CompareExchange(ref errorRaised, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void RemoveErrorRaised(ErrorRaisedHandler handler)
	{
		ErrorRaisedHandler obj = errorRaised;
		ErrorRaisedHandler previous;
		do
		{
			previous = obj;
			ErrorRaisedHandler value = (ErrorRaisedHandler)Delegate.Remove(previous, handler);
			obj = Interlocked.CompareExchange(ref errorRaised, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void AddMessageReceived(ChangeHandler handler)
	{
		ChangeHandler obj = messageReceived;
		ChangeHandler previous;
		do
		{
			previous = obj;
			ChangeHandler value = (ChangeHandler)Delegate.Combine(previous, handler);
			obj = Interlocked.CompareExchange(ref messageReceived, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void RemoveMessageReceived(ChangeHandler handler)
	{
		ChangeHandler obj = messageReceived;
		ChangeHandler previous;
		do
		{
			previous = obj;
			ChangeHandler value = (ChangeHandler)Delegate.Remove(previous, handler);
			obj = Interlocked.CompareExchange(ref messageReceived, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void AddResponseReceived(ResponseHandler handler)
	{
		ResponseHandler obj = responseReceived;
		ResponseHandler previous;
		do
		{
			previous = obj;
			ResponseHandler value = (ResponseHandler)Delegate.Combine(previous, handler);
			obj = Interlocked.CompareExchange(ref responseReceived, value, previous);
		}
		while ((object)obj != previous);
	}

	internal void RemoveResponseReceived(ResponseHandler handler)
	{
		ResponseHandler obj = responseReceived;
		ResponseHandler previous;
		do
		{
			previous = obj;
			ResponseHandler value = (ResponseHandler)Delegate.Remove(previous, handler);
			obj = Interlocked.CompareExchange(ref responseReceived, value, previous);
		}
		while ((object)obj != previous);
	}

	internal List<ConnectInfo> GetConnectInfos()
	{
		return connectInfos;
	}

	private void SetConnectInfos(List<ConnectInfo> value)
	{
		connectInfos = value;
	}

	/// <summary>
	/// Idle means no batch is being dispatched and nothing is waiting in the socket queue; both
	/// must hold. processing is set before a batch is dequeued, so a drained batch counts.
	/// </summary>
	public bool IsIdle()
	{
		if (!processing)
		{
			return socketClient.GetPacketQueue().Count == 0;
		}
		return false;
	}

	public bool IsReceiving()
	{
		return processing;
	}

	/// <summary>
	/// Counts raw queued chunks, not assembled frames, so a single chunk may hold several frames or
	/// part of one.
	/// </summary>
	internal long GetQueuedCount()
	{
		return socketClient.GetPacketQueue().Count;
	}

	internal bool IsDebugEnabled()
	{
		return debugEnabled;
	}

	private void SetDebugEnabled(bool value)
	{
		debugEnabled = value;
	}

	internal short GetLastErrorCode()
	{
		return lastErrorCode;
	}

	private void SetLastErrorCode(short value)
	{
		lastErrorCode = value;
	}

	/// <summary>
	/// Reports whatever SocketClient.HasPendingData returns, and false when there is no client.
	/// </summary>
	internal bool IsConnected()
	{
		if (socketClient != null)
		{
			return socketClient.HasPendingData();
		}
		return false;
	}

	/// <summary>
	/// Acts only while logged on. It returns true only when the socket still reports data.
	/// Otherwise it marks the state Dropped with a drop time, flags the current connection as
	/// disconnected and appends a snapshot of it. Because the logged-on flag is then cleared, later
	/// calls return false without appending a second snapshot.
	/// </summary>
	internal bool CheckConnectionState()
	{
		if (connectionState.IsLoggedOn())
		{
			if (socketClient.HasPendingData())
			{
				return true;
			}
			connectionState.SetLoggedOn(false);
			connectionState.SetStatus(LogonStatus.Dropped);
			connectionState.SetDropTime(DateTime.Now);
			if (CurrentConnection != null)
			{
				CurrentConnection.SetConnected(false);
				if (GetConnectInfos() != null)
				{
					GetConnectInfos().Add(new ConnectInfo(CurrentConnection));
				}
			}
			return false;
		}
		return false;
	}

	internal string GetConnectionDescription()
	{
		if (CurrentConnection == null)
		{
			return StringTable.Get(-1547558995);
		}
		return CurrentConnection.GetDescription();
	}

	internal RecordKind GetMode()
	{
		return mode;
	}

	internal void SetMode(RecordKind value)
	{
		mode = value;
	}

	internal long GetCounter()
	{
		return counter;
	}

	internal void SetCounter(long value)
	{
		counter = value;
	}

	internal string GetSessionPath()
	{
		return sessionPath;
	}

	private void SetSessionPath(string value)
	{
		sessionPath = value;
	}

	internal string GetLogPath()
	{
		return logPath;
	}

	private void SetLogPath(string value)
	{
		logPath = value;
	}

	internal string BuildArchivePath()
	{
		// The timestamp is formatted with the invariant culture, so the file name does not depend
		// on the user's locale settings.
		return Path.Combine(AppConfig.GetDataFilePath(), StringTable.Get(-1547558946) + DateTime.Now.ToString(StringTable.Get(-1547561936), CultureInfo.InvariantCulture) + StringTable.Get(-1547561951));
	}

	/// <summary>
	/// Each of the three kinds gets its own parser type but the same writer type. For any other
	/// kind both fields keep their previous values. Running it again, as Reconnect does, replaces
	/// the writer, which resets its remembered connect id to zero.
	/// </summary>
	private void CreateHandlers()
	{
		switch (GetMode())
		{
		case RecordKind.CM:
			recordParser = new PacketParser();
			commandWriter = new CommandWriter();
			break;
		case RecordKind.FO:
			recordParser = new RecordReader();
			commandWriter = new CommandWriter();
			break;
		case RecordKind.CD:
			recordParser = new PageDeserializer();
			commandWriter = new CommandWriter();
			break;
		}
	}

	/// <summary>
	/// Runs on a timer thread. A heartbeat is sent only while logged on and while the socket
	/// reports data. In every other case, including any exception, the timer stops itself, so a
	/// failing tick does not keep repeating.
	/// </summary>
	private void OnHeartbeatTimer(object state)
	{
		try
		{
			if (connectionState.IsLoggedOn())
			{
				if (socketClient.HasPendingData())
				{
					socketClient.Send(commandWriter.BuildHeartbeat());
					if (IsDebugEnabled())
					{
						ErrorLogger.Log(StringTable.Get(-1547558922), GetSessionPath());
					}
					// Incremented after every Send call here, whatever byte count that call
					// returned.
					long counter = GetCounter();
					SetCounter(counter + 1);
				}
				else
				{
					StopHeartbeat();
					if (IsDebugEnabled())
					{
						ErrorLogger.Log(StringTable.Get(-1547558941), GetSessionPath());
					}
				}
			}
			else
			{
				StopHeartbeat();
				if (IsDebugEnabled())
				{
					ErrorLogger.Log(StringTable.Get(-1547559106) + GetMode().ToString(), GetSessionPath());
				}
			}
		}
		catch (Exception ex)
		{
			StopHeartbeat();
			ErrorLogger.Log(ex, StringTable.Get(-1547559093), StringTable.Get(-1547559069), -1, true);
		}
	}

	private void StopHeartbeat()
	{
		if (heartbeatTimer != null)
		{
			// The timer is disabled before it is disposed, and the field is set to null, so both
			// StopHeartbeat and StartHeartbeat can safely be called more than once.
			heartbeatTimer.Change(-1, -1);
			heartbeatTimer.Dispose();
			heartbeatTimer = null;
		}
	}

	private void StartHeartbeat()
	{
		// A second successful logon reply replaces the running timer instead of adding a second
		// one.
		if (heartbeatTimer != null)
		{
			StopHeartbeat();
		}
		heartbeatTimer = new System.Threading.Timer(OnHeartbeatTimer, null, heartbeatInterval, heartbeatInterval);
	}

	private bool OpenSocket(int slot)
	{
		try
		{
			// Every exception makes this return false, so ConnectTo sees a failed open as false
			// and never as a thrown exception.
			return socketClient.Connect(serverAddress, serverPort, connectOption, -1);
		}
		catch (SocketException ex)
		{
			// A SocketException whose ErrorCode is 10060 still returns false but is not logged;
			// every other exception is logged.
			if (ex.ErrorCode != 10060)
			{
				ErrorLogger.Log(ex, StringTable.Get(-1547559907), StringTable.Get(-1547559069), -1, true);
			}
			return false;
		}
		catch (Exception ex2)
		{
			ErrorLogger.Log(ex2, StringTable.Get(-1547559907), StringTable.Get(-1547559069), -1, true);
			return false;
		}
	}

	/// <summary>
	/// Returns an empty string on success. It returns a fixed message when not logged on or when
	/// Send reports zero bytes, and the exception text when anything throws, so callers can test
	/// the result for emptiness.
	/// </summary>
	internal string SendCommand(byte command, string value)
	{
		try
		{
			if (connectionState.IsLoggedOn())
			{
				if (IsDebugEnabled())
				{
					ErrorLogger.Log(string.Format(CultureInfo.CurrentCulture, StringTable.Get(-1547559933), command, value), StringTable.Get(-1547561285));
				}
				int sent = socketClient.Send(commandWriter.BuildSendCommand(command, value));
				if (IsDebugEnabled())
				{
					ErrorLogger.Log(string.Format(CultureInfo.CurrentCulture, StringTable.Get(-1547559869), sent), StringTable.Get(-1547561285));
				}
				if (sent == 0)
				{
					return StringTable.Get(-1547559530);
				}
				return string.Empty;
			}
			return StringTable.Get(-1547559516);
		}
		catch (Exception ex)
		{
			ErrorLogger.Log(ex, StringTable.Get(-1547559438), StringTable.Get(-1547559069), -1, true);
			return ex.ToString();
		}
	}

	internal void Shutdown()
	{
		try
		{
			// Stops the heartbeat only when the socket still reports data. Otherwise it
			// disconnects any socket object that exists.
			if (socketClient.HasPendingData())
			{
				StopHeartbeat();
				socketClient.Disconnect();
			}
			else if (!socketClient.IsSocketNull())
			{
				socketClient.Disconnect();
			}
			running = false;
			// Waits only while the thread is in the Running state. While the loop is inside its
			// 250 ms sleep its state is WaitSleepJoin, so the method then returns without waiting.
			if (receiveThread.ThreadState == ThreadState.Running)
			{
				if (IsDebugEnabled())
				{
					ErrorLogger.Log(StringTable.Get(-1547559660), StringTable.Get(-1547561285));
				}
				receiveThread.Join();
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.Log(ex, StringTable.Get(-1547559628), StringTable.Get(-1547559069), -1, true);
		}
		try
		{
			// Kept in its own try block, so the records are still saved when the disconnect or the
			// join throws.
			SaveConnectInfos();
		}
		catch (Exception ex2)
		{
			ErrorLogger.Log(ex2, StringTable.Get(-1547559628), StringTable.Get(-1547559069), -1, true);
		}
	}

	private void SaveConnectInfos()
	{
		if (GetConnectInfos().Count > 0)
		{
			string filePath = BuildArchivePath();
			GenericFunctions.SerializeObjectToXml(GetConnectInfos(), filePath);
		}
	}

	/// <summary>
	/// step records how far the reconnect got, so the returned message shows where a failure happened. A
	/// fresh SocketClient is made because a disconnected one is not reused, and the handlers and
	/// packet assembler are reset so no partial frame or old sequence state carries over.
	/// </summary>
	internal string Reconnect(int slot)
	{
		int step = 0;
		try
		{
			step = 1;
			if (socketClient != null)
			{
				step = 2;
				if (IsDebugEnabled())
				{
					ErrorLogger.Log(StringTable.Get(-1547559648), StringTable.Get(-1547561285));
				}
				step = 3;
				if (!socketClient.IsSocketNull())
				{
					step = 4;
					socketClient.Disconnect();
					step = 5;
					if (IsDebugEnabled())
					{
						ErrorLogger.Log(StringTable.Get(-1547559614), StringTable.Get(-1547561285));
					}
					step = 6;
				}
				else if (IsDebugEnabled())
				{
					ErrorLogger.Log(StringTable.Get(-1547559574), StringTable.Get(-1547561285));
				}
				step = 7;
				socketClient = null;
				socketClient = new SocketClient(IsDebugEnabled());
			}
			else if (IsDebugEnabled())
			{
				ErrorLogger.Log(StringTable.Get(-1547560235), StringTable.Get(-1547561285));
			}
			step = 8;
			CreateHandlers();
			step = 9;
			if (IsDebugEnabled())
			{
				ErrorLogger.Log(StringTable.Get(-1547560201), StringTable.Get(-1547561285));
			}
			step = 10;
			// Runs after the handlers are rebuilt, so the first frames on the new socket are
			// assembled from an empty buffer.
			packetAssembler.Clear();
			step = 11;
			// Reuses the stored name, address and password. The result is ConnectTo's own string,
			// where empty means the logon frame was sent.
			return ConnectTo(CurrentConnection.GetName(), CurrentConnection.GetAddress(), CurrentConnection.GetPassword(), slot);
		}
		catch (Exception ex)
		{
			return string.Format(CultureInfo.CurrentCulture, StringTable.Get(-1547560214), step, ex);
		}
	}

	internal string ConnectTo(string name, string address, string password, int slot)
	{
		// This initial message is returned unchanged when the socket already reports data, because
		// no connect is attempted in that case.
		string result = StringTable.Get(-1547560391);
		try
		{
			if (!socketClient.HasPendingData())
			{
				if (OpenSocket(slot))
				{
					// The thread is started only on the first successful open; later opens just
					// log its current state.
					if (receiveThread.ThreadState == ThreadState.Unstarted)
					{
						receiveThread.Start();
					}
					else if (IsDebugEnabled())
					{
						ErrorLogger.Log(StringTable.Get(-1547560368) + receiveThread.ThreadState.ToString() + StringTable.Get(-1547560347), StringTable.Get(-1547561285));
					}
					// The address string is parsed as an Int32 with the invariant culture, for
					// example "1234" becomes 1234, and that number is sent as the logon id. Text
					// that is not numeric throws, and the exception message is appended to a fixed
					// prefix in the result. An empty result means only that the frame went out;
					// whether the logon succeeded arrives later through connectionChanged.
					if (socketClient.Send(commandWriter.BuildConnectCommand(name, Convert.ToInt32(address, CultureInfo.InvariantCulture), password)) == 0)
					{
						result = StringTable.Get(-1547559530);
					}
					else
					{
						CurrentConnection = new Connection(name, address, password);
						result = string.Empty;
					}
				}
				else
				{
					result = StringTable.Get(-1547560339) + Environment.NewLine + StringTable.Get(-1547560056) + Environment.NewLine + StringTable.Get(-1547559981);
				}
			}
		}
		catch (Exception ex)
		{
			ErrorLogger.Log(ex, StringTable.Get(-1547560166), StringTable.Get(-1547559069), -1, true);
			result = StringTable.Get(-1547560178) + ex.Message;
		}
		return result;
	}

	internal Task<string> ConnectAsync(string name, string address, string password, int slot)
	{
		// Runs ConnectTo on a thread-pool thread and yields the same result strings.
		return Task.Run(() => ConnectTo(name, address, password, slot));
	}

	/// <summary>
	/// Each mode has its own code table. The FO and CD tables hold the same entries. The CM table
	/// also has 1032 and 16514, lacks 16056, and maps 16007 and 17106 to different strings. An
	/// unknown code, or a mode outside the three, yields an empty string.
	/// </summary>
	private string GetErrorText(short code)
	{
		if (GetMode() == RecordKind.CM)
		{
			switch (code)
			{
			case 1032:
				return StringTable.Get(-1547560136);
			case 15000:
				return StringTable.Get(-1547560097);
			case 16004:
				return StringTable.Get(-1547560809);
			case 16006:
				return StringTable.Get(-1547560781);
			case 16007:
				return StringTable.Get(-1547560758);
			case 16041:
				return StringTable.Get(-1547560722);
			case 16042:
				return StringTable.Get(-1547560957);
			case 16053:
				return StringTable.Get(-1547560878);
			case 16100:
				return StringTable.Get(-1547560861);
			case 16134:
				return StringTable.Get(-1547560519);
			case 16403:
				return StringTable.Get(-1547560463);
			case 16514:
				return StringTable.Get(-1547560650);
			case 16656:
				return StringTable.Get(-1547560624);
			case 16658:
				return StringTable.Get(-1547560583);
			case 17004:
				return StringTable.Get(-1547565409);
			case 17006:
				return StringTable.Get(-1547565385);
			case 17007:
				return StringTable.Get(-1547565398);
			case 17008:
				return StringTable.Get(-1547565313);
			case 19028:
				return StringTable.Get(-1547565549);
			case 19029:
				return StringTable.Get(-1547565528);
			case 17104:
				return StringTable.Get(-1547565455);
			case 16003:
				return StringTable.Get(-1547565458);
			case 16573:
				return StringTable.Get(-1547565178);
			case 17102:
				return StringTable.Get(-1547565125);
			case 17101:
				return StringTable.Get(-1547565095);
			case 17106:
				return StringTable.Get(-1547565066);
			}
		}
		else
		{
			if (GetMode() == RecordKind.FO)
			{
				switch (code)
				{
				case 15000:
					return StringTable.Get(-1547560097);
				case 16004:
					return StringTable.Get(-1547560809);
				case 16006:
					return StringTable.Get(-1547560781);
				case 16007:
					return StringTable.Get(-1547565296);
				case 16041:
					return StringTable.Get(-1547560722);
				case 16042:
					return StringTable.Get(-1547560957);
				case 16053:
					return StringTable.Get(-1547560878);
				case 16056:
					return StringTable.Get(-1547565271);
				case 16100:
					return StringTable.Get(-1547560861);
				case 16134:
					return StringTable.Get(-1547560519);
				case 16403:
					return StringTable.Get(-1547560463);
				case 16656:
					return StringTable.Get(-1547560624);
				case 16658:
					return StringTable.Get(-1547560583);
				case 17004:
					return StringTable.Get(-1547565409);
				case 17006:
					return StringTable.Get(-1547565385);
				case 17007:
					return StringTable.Get(-1547565398);
				case 17008:
					return StringTable.Get(-1547565313);
				case 19028:
					return StringTable.Get(-1547565549);
				case 19029:
					return StringTable.Get(-1547565528);
				case 17104:
					return StringTable.Get(-1547565455);
				case 16003:
					return StringTable.Get(-1547565458);
				case 16573:
					return StringTable.Get(-1547565178);
				case 17102:
					return StringTable.Get(-1547565125);
				case 17101:
					return StringTable.Get(-1547565095);
				case 17106:
					return StringTable.Get(-1547565248);
				}
				return string.Empty;
			}
			if (GetMode() == RecordKind.CD)
			{
				switch (code)
				{
				case 15000:
					return StringTable.Get(-1547560097);
				case 16004:
					return StringTable.Get(-1547560809);
				case 16006:
					return StringTable.Get(-1547560781);
				case 16007:
					return StringTable.Get(-1547565296);
				case 16041:
					return StringTable.Get(-1547560722);
				case 16042:
					return StringTable.Get(-1547560957);
				case 16053:
					return StringTable.Get(-1547560878);
				case 16056:
					return StringTable.Get(-1547565271);
				case 16100:
					return StringTable.Get(-1547560861);
				case 16134:
					return StringTable.Get(-1547560519);
				case 16403:
					return StringTable.Get(-1547560463);
				case 16656:
					return StringTable.Get(-1547560624);
				case 16658:
					return StringTable.Get(-1547560583);
				case 17004:
					return StringTable.Get(-1547565409);
				case 17006:
					return StringTable.Get(-1547565385);
				case 17007:
					return StringTable.Get(-1547565398);
				case 17008:
					return StringTable.Get(-1547565313);
				case 19028:
					return StringTable.Get(-1547565549);
				case 19029:
					return StringTable.Get(-1547565528);
				case 17104:
					return StringTable.Get(-1547565455);
				case 16003:
					return StringTable.Get(-1547565458);
				case 16573:
					return StringTable.Get(-1547565178);
				case 17102:
					return StringTable.Get(-1547565125);
				case 17101:
					return StringTable.Get(-1547565095);
				case 17106:
					return StringTable.Get(-1547565248);
				}
			}
		}
		return string.Empty;
	}

	/// <summary>
	/// When the queue is empty the loop sleeps 250 ms and checks again. Otherwise it drains every
	/// queued chunk into one batch and then assembles and dispatches that batch. The step value
	/// marks the last stage reached, so logged exceptions show where they happened. An exception
	/// inside one iteration is logged and the loop continues while running stays true.
	/// </summary>
	private void ReceiveLoop()
	{
		int step = -1;
		try
		{
			while (running)
			{
				try
				{
					step = 0;
					bool idle = true;
					if (socketClient != null && !socketClient.GetPacketQueue().IsEmpty)
					{
						idle = false;
					}
					step = 1;
					if (idle)
					{
						Thread.Sleep(250);
						step = 2;
						continue;
					}
					List<byte[]> list = new List<byte[]>();
					step = 3;
					if (IsDebugEnabled())
					{
						ErrorLogger.Log(StringTable.Get(-1547565215), StringTable.Get(-1547561285));
					}
					step = 4;
					processing = true;
					while (!socketClient.GetPacketQueue().IsEmpty)
					{
						step = 5;
						byte[] result = null;
						if (socketClient.GetPacketQueue().TryDequeue(out result))
						{
							list.Add(result);
						}
						step = 6;
					}
					// The thresholds give hysteresis. For example, a batch of 25 raises the
					// priority to Highest; a following batch of 15 leaves it there; a batch of 8
					// lowers it back to AboveNormal.
					if (list.Count >= 20)
					{
						receiveThread.Priority = ThreadPriority.Highest;
					}
					else if (list.Count <= 10)
					{
						receiveThread.Priority = ThreadPriority.AboveNormal;
					}
					foreach (byte[] item in list)
					{
						List<byte[]> frames = null;
						try
						{
							step = 7;
							frames = packetAssembler.Add(item);
							if (IsDebugEnabled())
							{
								ErrorLogger.Log(StringTable.Get(-1547565926), StringTable.Get(-1547561285));
							}
						}
						catch (Exception ex)
						{
							ErrorLogger.Log(ex, StringTable.Get(-1547565889), StringTable.Get(-1547559069), -1, true);
							// When the assembler throws, the remaining chunks of this batch are
							// not processed.
							break;
						}
						foreach (byte[] frame in frames)
						{
							// Frames shorter than 24 bytes are skipped. The first 22 bytes are
							// dropped, so a 60-byte frame gives the parser a 38-byte payload.
							if (frame.Length < 24)
							{
								continue;
							}
							byte[] array = frame.Skip(22).ToArray();
							step = 8;
							// The value ReadLength returns from the payload chooses the case
							// below.
							ushort code = recordParser.ReadLength(array);
							step = 9;
							if (IsDebugEnabled())
							{
								ErrorLogger.Log(string.Format(CultureInfo.CurrentCulture, StringTable.Get(-1547565909), code), StringTable.Get(-1547561285));
							}
							switch (code)
							{
							// Replies with code 2300, the same code the writer uses for its logon
							// request, are ignored.
							case 2300:
								break;
							case 2301:
								{
									step = 10;
									FileHeader header = recordParser.ParseFileHeader(array);
									step = 11;
									short errorCode = header.ErrorCode;
									// The session counts as logged on only when the reply's error
									// code is exactly zero.
									connectionState.SetLoggedOn(errorCode == 0);
									step = 12;
									if (connectionState.IsLoggedOn())
									{
										step = 13;
										try
										{
											// If reading the first AlphaChar byte throws,
											// errorRaised is invoked and the logon still
											// completes.
											SetLastErrorCode(header.AlphaChar[0]);
										}
										catch (Exception ex2)
										{
											errorRaised?.Invoke(StringTable.Get(-1547565873), StringTable.Get(-1547565843) + ex2.Message);
										}
										connectionState.SetLogonTime(DateTime.Now);
										step = 14;
										StartHeartbeat();
										if (CurrentConnection != null)
										{
											CurrentConnection.SetConnected(true);
										}
										connectionChanged?.Invoke(true, 0, string.Empty);
									}
									else
									{
										step = 15;
										SetLastErrorCode(0);
										connectionState.SetStatus(LogonStatus.Rejected);
										connectionState.SetErrorCode(errorCode);
										step = 16;
										connectionState.SetDropTime(DateTime.Now);
										StopHeartbeat();
										CurrentConnection = null;
										// Subscribers receive the code and its mode-specific text.
										// Because CurrentConnection is now null, a Reconnect after
										// a rejection fails at step 11.
										connectionChanged?.Invoke(false, errorCode, GetErrorText(errorCode));
										step = 17;
									}
									break;
								}
							case 2222:
							case 2282:
							case 2286:
							case 2287:
							case 2288:
								{
									step = 18;
									ReportRecord record = recordParser.ParseRecord(array);
									step = 19;
									// Each record is passed on together with the first AlphaChar
									// byte of its header.
									messageReceived?.Invoke(record.Header.AlphaChar[0], record);
									break;
								}
							case 4506:
							case 4507:
								{
									IndexHeader index = recordParser.ParseIndexHeader(array);
									// The dispatch code is passed on cast to short, along with the
									// parsed index header.
									responseReceived?.Invoke((short)code, index);
									break;
								}
							default:
								// Unrecognised codes are reported to subscribers, and the
								// remaining frames are still processed.
								errorRaised?.Invoke(StringTable.Get(-1547565889), string.Format(CultureInfo.CurrentCulture, StringTable.Get(-1547566075), code));
								break;
							}
						}
					}
					processing = false;
				}
				catch (ObjectDisposedException ex3)
				{
					// A disposal that happens after Shutdown cleared running is not logged, so
					// closing the session stays quiet.
					if (running)
					{
						ErrorLogger.Log(ex3, StringTable.Get(-1547565889), StringTable.Get(-1547559069), step, true);
					}
				}
				catch (Exception ex4)
				{
					ErrorLogger.Log(ex4, StringTable.Get(-1547565889), StringTable.Get(-1547559069), step, true);
				}
			}
		}
		catch (Exception ex5)
		{
			// Reached only if something outside the per-iteration handlers throws, which ends the
			// loop for good.
			ErrorLogger.Log(ex5, StringTable.Get(-1547565889), StringTable.Get(-1547559069), step, true);
		}
	}
}
internal sealed class CommandWriter : ICommandWriter
{
	private FrameBuilder frameBuilder;

	/// <summary>
	/// Holds the id from the most recent logon frame and is used as the trader id in every later
	/// header. It is zero before the first logon frame.
	/// </summary>
	private int connectId;

	public CommandWriter()
	{
		frameBuilder = new FrameBuilder();
		connectId = 0;
	}

	public byte[] BuildHeartbeat()
	{
		// The same length value, 40, is written into the header and used as the frame size.
		return frameBuilder.BuildFrame(CreateHeader(23506, 40), 40);
	}

	public byte[] BuildConnectCommand(string name, int id, string password)
	{
		LogonRequest request = new LogonRequest();
		// Names are padded or cut to 5 characters and passwords to 12. For example, "AB" becomes
		// "AB" followed by three spaces.
		request.BrokerId = PadToChars(name, 5, string.Empty);
		request.DealerId = NetworkByteOrder.ToNetworkOrder(id);
		request.Password = PadToChars(password, 12, string.Empty);
		// Uses the explicit id overload because connectId is updated only after the frame is
		// built.
		request.Header = CreateHeader(2300, 278, id);
		byte[] result = frameBuilder.BuildFrame(request, 278);
		connectId = id;
		return result;
	}

	public byte[] BuildSendCommand(byte command, string value)
	{
		StreamRequest message = new StreamRequest();
		// When the value equals the fixed string, the payload is eight zero bytes. Otherwise the
		// value is parsed as an Int64 and its bytes are reversed, which gives big-endian order on
		// a little-endian host; for example, 1 becomes seven zero bytes followed by 01. Text that
		// is not numeric throws.
		if (value == StringTable.Get(-1547562137))
		{
			message.Value = new byte[8];
		}
		else
		{
			byte[] bytes = BitConverter.GetBytes(Convert.ToInt64(value)).Reverse().ToArray();
			message.Value = bytes;
		}
		message.Header = CreateHeader(8000, 48);
		message.Header.AlphaChar = new byte[2];
		// The command byte goes into the first of the two AlphaChar bytes.
		message.Header.AlphaChar[0] = command;
		return frameBuilder.BuildFrame(message, 48);
	}

	/// <summary>
	/// Pads with spaces, optionally replaces, cuts to the given number of characters and then
	/// encodes as UTF-8. Non-ASCII characters can make the byte count larger than the given length.
	/// </summary>
	private byte[] PadToBytes(string text, int length, string replacement)
	{
		text = text.PadRight(length);
		if (replacement != string.Empty)
		{
			text = text.Replace(StringTable.Get(-1547566385), replacement);
		}
		text = text.Substring(0, length);
		return Encoding.UTF8.GetBytes(text);
	}

	/// <summary>
	/// Same as PadToBytes, except it returns characters. An empty replacement skips the replace
	/// step, so "secret" with length 12 becomes "secret" followed by six spaces.
	/// </summary>
	private char[] PadToChars(string text, int length, string replacement)
	{
		text = text.PadRight(length);
		if (replacement != string.Empty)
		{
			text = text.Replace(StringTable.Get(-1547566385), replacement);
		}
		text = text.Substring(0, length);
		return text.ToCharArray();
	}

	private FileHeader CreateHeader(short code, short length)
	{
		// Headers built through this overload carry the id remembered from the last logon frame.
		return CreateHeader(code, length, connectId);
	}

	private FileHeader CreateHeader(short code, short length, int id)
	{
		FileHeader result = new FileHeader();
		// The code, the length and the id are all converted to network byte order before they are
		// stored in the header.
		result.TransactionCode = NetworkByteOrder.ToNetworkOrder(code);
		result.MessageLength = NetworkByteOrder.ToNetworkOrder(length);
		result.TraderId = NetworkByteOrder.ToNetworkOrder(id);
		return result;
	}
}
internal sealed class SessionStateHolder
{
}
internal sealed class ConnectionHelper
{
}
