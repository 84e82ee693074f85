/*
 * Wraps one TCP socket that is bound to a chosen local address, connected to a remote endpoint,
 * and then read through a self-renewing chain of asynchronous receives. Each completed receive
 * copies its bytes into a concurrent queue, which callers drain through GetPacketQueue, and only
 * then starts the next receive. The socket field is the shared state: Connect sets it, and Send,
 * SendAsync and Disconnect use it directly. Failed connects, Disconnect and certain receive errors
 * set it to null, which is what IsSocketNull reports. Connect has to succeed before the send
 * methods or Disconnect are called.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Sockets;

internal sealed class SocketClient
{
    /// <summary>
    /// Holds one entry per completed receive; TCP keeps no message boundaries, so an entry can hold
    /// part of a message or several messages, and framing is left to the consumer.
    /// </summary>
    private ConcurrentQueue<byte[]> packetQueue;
    /// <summary>
    /// When true, every receive logs its byte count.
    /// </summary>
    private bool logReceives;
    /// <summary>
    /// Null before Connect and after any path that drops the connection; receive callbacks run on
    /// pool threads and may clear it there.
    /// </summary>
    private Socket socket;

    /// <summary>
    /// The queue is created here and never replaced, so GetPacketQueue returns the same instance
    /// even before any connection.
    /// </summary>
    public SocketClient(bool bChkConnectLog)
    {
        SetPacketQueue(new ConcurrentQueue<byte[]>());
        logReceives = bChkConnectLog;
    }

    internal ConcurrentQueue<byte[]> GetPacketQueue()
    {
        return packetQueue;
    }

    private void SetPacketQueue(ConcurrentQueue<byte[]> queue)
    {
        packetQueue = queue;
    }

    internal bool IsSocketNull()
    {
        return socket == null;
    }

    /// <summary>
    /// Treats the connection as alive when a read poll reports nothing readable or when bytes are
    /// waiting; a readable socket with zero bytes available means the peer closed. Each poll waits
    /// 1 microsecond, and the check is tried up to three times so that one stale reading does not
    /// end it. A null or unconnected socket, or a SocketException, gives false.
    /// </summary>
    internal bool HasPendingData()
    {
        if (IsSocketNull())
        {
            return false;
        }
        try
        {
            if (socket.Connected)
            {
                bool alive = !socket.Poll(1, SelectMode.SelectRead) || socket.Available != 0;
                if (!alive)
                {
                    alive = !socket.Poll(1, SelectMode.SelectRead) || socket.Available != 0;
                    if (!alive)
                    {
                        alive = !socket.Poll(1, SelectMode.SelectRead) || socket.Available != 0;
                    }
                }
                return alive;
            }
            return false;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    /// <summary>
    /// Returns true only when connected and receiving; on the failure paths the socket is closed
    /// and dropped, so a later Disconnect or Reconnect finds none. IPAddress.Parse throws on an
    /// unparsable address rather than returning false.
    /// </summary>
    public bool Connect(string localAddress, string remoteAddress, int port, int timeoutSeconds)
    {
        IPAddress address = IPAddress.Parse(remoteAddress);
        IPEndPoint remoteEP = new IPEndPoint(address, port);
        // The address family follows the remote address, so the local address passed to Bind has
        // to be of the same family.
        socket = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
        socket.NoDelay = true;
        socket.SendBufferSize = 65535;
        socket.ReceiveBufferSize = 65535;
        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Debug, true);
        socket.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.Debug, true);
        socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, true);
        // If the keep-alive extension reports failure, nothing is bound or connected, and the code
        // after this block logs, closes and drops the socket.
        if (SocketExtensions.SetKeepAlive(socket, 20000uL, 2000uL))
        {
            // Port 0 lets the operating system pick the local port; only the local interface is
            // fixed.
            socket.Bind(new IPEndPoint(IPAddress.Parse(localAddress), 0));
            // A timeout of -1 means a blocking connect with no limit; its SocketException is
            // rethrown to the caller after the socket is released.
            if (timeoutSeconds == -1)
            {
                try
                {
                    socket.Connect(remoteEP);
                }
                catch (SocketException)
                {
                    // A refused connect leaves no socket behind either.
                    socket.Close();
                    socket = null;
                    throw;
                }
            }
            else
            {
                IAsyncResult asyncResult = socket.BeginConnect(remoteEP, null, null);
                // Seconds become milliseconds for the wait, so 5 becomes 5000; a connect still
                // pending after that counts as a failure and is not awaited further.
                int timeoutMilliseconds = timeoutSeconds * 1000;
                asyncResult.AsyncWaitHandle.WaitOne(timeoutMilliseconds, exitContext: true);
                if (socket.Connected)
                {
                    socket.EndConnect(asyncResult);
                }
                else
                {
                    socket.Close();
                    socket.Dispose();
                    socket = null;
                    return false;
                }
            }
            if (socket.Connected)
            {
                // Poll with -1 waits without limit, so this can block; write readiness is the
                // usual state right after connecting, and either readiness starts the receive
                // chain.
                if (socket.Poll(-1, SelectMode.SelectWrite) || socket.Poll(-1, SelectMode.SelectRead))
                {
                    BeginReceive(socket);
                    return true;
                }
                // Reached only when neither write nor read readiness was reported; an error state
                // tears the socket down fully and returns false.
                if (socket.Poll(-1, SelectMode.SelectError))
                {
                    ErrorLogger.Log(StringTable.Get(-1547561328), StringTable.Get(-1547561285));
                    socket.Shutdown(SocketShutdown.Both);
                    socket.Disconnect(false);
                    socket.Close();
                    socket.Dispose();
                    socket = null;
                    return false;
                }
                // With no readiness and no error reported, it logs and still starts receiving and
                // reports success.
                ErrorLogger.Log(StringTable.Get(-1547561257), StringTable.Get(-1547561285));
                BeginReceive(socket);
                return true;
            }
            ErrorLogger.Log(StringTable.Get(-1547561238), StringTable.Get(-1547561285));
            socket.Close();
            socket.Dispose();
            socket = null;
            return false;
        }
        ErrorLogger.Log(StringTable.Get(-1547561459), StringTable.Get(-1547561285));
        // The socket was never connected here, so there is nothing to shut down.
        if (socket.Connected)
        {
            socket.Shutdown(SocketShutdown.Both);
            socket.Disconnect(false);
        }
        socket.Close();
        socket.Dispose();
        socket = null;
        return false;
    }

    /// <summary>
    /// Expects a socket from a successful Connect, since the field is used without a null check.
    /// Only the four listed error codes are absorbed, and in that case the socket is still released
    /// and dropped; any other SocketException reaches the caller and may leave the field set.
    /// </summary>
    public void Disconnect()
    {
        try
        {
            socket.Shutdown(SocketShutdown.Both);
            socket.Disconnect(false);
            socket.Close();
            socket.Dispose();
            socket = null;
        }
        catch (SocketException ex) when (ex.ErrorCode == 10052 || ex.ErrorCode == 10053 || ex.ErrorCode == 10054 || ex.ErrorCode == 10060)
        {
            if (socket != null)
            {
                try
                {
                    socket.Dispose();
                }
                catch
                {
                }
            }
            socket = null;
        }
    }

    /// <summary>
    /// Starts one asynchronous receive into a fresh ReceiveState, whose buffer and socket travel to
    /// ReceiveCallback; the callback calls this method again, so reading continues until an error
    /// or a zero-byte read ends the chain.
    /// </summary>
    private void BeginReceive(Socket target)
    {
        try
        {
            ReceiveState state = new ReceiveState();
            state.Socket = target;
            target.BeginReceive(state.Buffer, 0, state.Buffer.Length, SocketFlags.None, ReceiveCallback, state);
        }
        catch (ObjectDisposedException)
        {
        }
        catch (SocketException ex)
        {
            // These error codes, or a message containing the string-table text, mark the
            // connection as lost by clearing the field, which IsSocketNull then reports; other
            // socket errors are only logged.
            if (ex.ErrorCode == 10052 || ex.ErrorCode == 10053 || ex.ErrorCode == 10054 || ex.ErrorCode == 10060)
            {
                socket = null;
            }
            else if (ex.ToString().ToLower().Contains(StringTable.Get(-1547561430)))
            {
                socket = null;
            }
            else
            {
                ErrorLogger.Log(ex, StringTable.Get(-1547561353), StringTable.Get(-1547561371), 6, true);
            }
        }
        catch (Exception exception)
        {
            ErrorLogger.Log(exception, StringTable.Get(-1547561353), StringTable.Get(-1547561371), -1, true);
        }
    }

    /// <summary>
    /// Uses the socket carried in the state object rather than the field, so a receive already in
    /// flight completes even after the field has been cleared.
    /// </summary>
    private void ReceiveCallback(IAsyncResult asyncResult)
    {
        try
        {
            ReceiveState state = (ReceiveState)asyncResult.AsyncState;
            Socket receiveSocket = state.Socket;
            int count = receiveSocket.EndReceive(asyncResult);
            // A count of zero means the peer closed the connection in an orderly way; returning
            // without a new receive ends the chain, and the field is left as it is.
            if (count <= 0)
            {
                return;
            }
            try
            {
                // Only the first count bytes of the buffer hold data, so a 300-byte receive yields
                // a 300-element array whatever the buffer size.
                byte[] received = state.Buffer.Take(count).ToArray();
                if (logReceives)
                {
                    ErrorLogger.Log(string.Format(StringTable.Get(-1547560978), received.Length), StringTable.Get(-1547561285));
                }
                // Enqueuing before the next receive starts keeps the queue entries in arrival
                // order.
                GetPacketQueue().Enqueue(received);
                BeginReceive(receiveSocket);
            }
            catch (ObjectDisposedException ex)
            {
                if (receiveSocket != null)
                {
                    ErrorLogger.Log(ex, StringTable.Get(-1547561166), StringTable.Get(-1547561371), -1, true);
                }
            }
            catch (Exception ex2)
            {
                if (receiveSocket == null)
                {
                    if (!ex2.Message.Contains(StringTable.Get(-1547561176)))
                    {
                        ErrorLogger.Log(ex2, StringTable.Get(-1547561166), StringTable.Get(-1547561371), 4, true);
                    }
                }
                else
                {
                    ErrorLogger.Log(ex2, StringTable.Get(-1547561166), StringTable.Get(-1547561371), 5, true);
                }
            }
        }
        catch (ObjectDisposedException)
        {
        }
        catch (SocketException ex6)
        {
            // Handled the same way as in BeginReceive: the listed codes or a matching message
            // clear the field, and anything else is logged.
            if (ex6.ErrorCode == 10052 || ex6.ErrorCode == 10053 || ex6.ErrorCode == 10054 || ex6.ErrorCode == 10060)
            {
                socket = null;
            }
            else if (ex6.ToString().ToLower().Contains(StringTable.Get(-1547561430)))
            {
                socket = null;
            }
            else
            {
                ErrorLogger.Log(ex6, StringTable.Get(-1547561166), StringTable.Get(-1547561371), 6, true);
            }
        }
        catch (Exception exception)
        {
            ErrorLogger.Log(exception, StringTable.Get(-1547561166), StringTable.Get(-1547561371), 7, true);
        }
    }

    /// <summary>
    /// Blocking send on the current socket; returns the byte count the socket reports as sent.
    /// </summary>
    public int Send(byte[] data)
    {
        return socket.Send(data, SocketFlags.None);
    }

    /// <summary>
    /// The socket itself goes along as the async state, so SendCallback completes the send on that
    /// socket even if the field changes meanwhile.
    /// </summary>
    public void SendAsync(byte[] data)
    {
        socket.BeginSend(data, 0, data.Length, SocketFlags.None, SendCallback, socket);
    }

    /// <summary>
    /// Failures to complete a send are only printed to the console; the caller of SendAsync is not
    /// told.
    /// </summary>
    private void SendCallback(IAsyncResult asyncResult)
    {
        try
        {
            ((Socket)asyncResult.AsyncState).EndSend(asyncResult);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.ToString());
        }
    }
}
