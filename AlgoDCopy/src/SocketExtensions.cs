using System;
using System.Net.Sockets;
using System.Windows.Forms;

internal static class SocketExtensions {
    /// <summary>
    /// Either value of 0 switches keep-alive off; the times are in milliseconds.
    /// </summary>
    public static bool SetKeepAlive(this Socket socket, ulong keepaliveTime, ulong keepaliveInterval) {
        try {
            // Array to hold input values
            var input = new ulong[] {
        (keepaliveTime == 0 || keepaliveInterval == 0) ? 0ul : 1ul,  // on or off
        keepaliveTime,       // start after idle for x ms
        keepaliveInterval    // every x ms
    };

            // Pack input into byte struct
            byte[] inValue = new byte[3 * 4];
            // Each value is written as 32-bit little-endian, matching the three-field keep-alive
            // structure that Windows expects. Bits above 32 are dropped, so 4294967296 ms packs as
            // 0.
            for (int i = 0; i < input.Length; i++) {
                inValue[i * 4 + 3] = (byte)(input[i] >> 24);
                inValue[i * 4 + 2] = (byte)(input[i] >> 16);
                inValue[i * 4 + 1] = (byte)(input[i] >> 8);
                inValue[i * 4 + 0] = (byte)(input[i] >> 0);
            }

            // Dummy out value for return value not needed
            byte[] outValue = BitConverter.GetBytes(0);

            // Call WSAIoctl via IOControl
            socket.IOControl(IOControlCode.KeepAliveValues, inValue, outValue);
        }
        catch (SocketException e) {
            // Only SocketException is caught; the user is shown a message and false is returned.
            // Other exceptions propagate.
            MessageBox.Show(string.Format(StringTable.Get(-1547566299), e.ErrorCode, e), StringTable.Get(-1547566259));
            Console.WriteLine(StringTable.Get(-1547566299), e.ErrorCode, e);
            return false;
        }
        return true;
    }
}
