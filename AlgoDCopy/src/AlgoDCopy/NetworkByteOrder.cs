/*
 * Extension methods that convert integers between big-endian wire order and host order. The short
 * and int versions delegate to IPAddress, which swaps bytes only on little-endian hosts. The long
 * and double helpers do the same swap by hand: they get the value's bytes and reverse the array
 * when the host is little-endian.
 */
using System;

namespace AlgoDCopy
{
	internal static class NetworkByteOrder
	{
		internal static short ToNetworkOrder(this short value)
		{
			return System.Net.IPAddress.HostToNetworkOrder(value);
		}

		internal static int ToNetworkOrder(this int value)
		{
			return System.Net.IPAddress.HostToNetworkOrder(value);
		}

		internal static short ToHostOrder(this short value)
		{
			return System.Net.IPAddress.NetworkToHostOrder(value);
		}

		internal static int ToHostOrder(this int value)
		{
			return System.Net.IPAddress.NetworkToHostOrder(value);
		}

		internal static long ToNetworkOrderLong(this long value)
		{
			byte[] array = BitConverter.GetBytes(value);
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(array);
			}
			return Convert.ToInt64(BitConverter.ToDouble(array, 0));
		}

		internal static long ToHostOrderLong(this long value)
		{
			// For example, on a little-endian host, a wire value of 1 is read by BinaryReader as
			// 0x0100000000000000, and reversing its bytes gives back 1.
			byte[] array = BitConverter.GetBytes(value);
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(array);
			}
			return BitConverter.ToInt64(array, 0);
		}

		/// <summary>
		/// Reads the 64-bit pattern as a double after reversing its array, so a big-endian double
		/// on the wire comes out as a host-order double.
		/// </summary>
		internal static double ToDoubleFromBits(this long value)
		{
			byte[] array = BitConverter.GetBytes(value);
			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(array);
			}
			return BitConverter.ToDouble(array, 0);
		}
	}
}
