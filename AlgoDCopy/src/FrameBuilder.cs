/*
 * Turns a structure into a wire frame: a 22-byte header with the total length, a sequence number
 * and an MD5 hash of the body, followed by the marshalled body bytes. Multi-byte header fields are
 * converted through NetworkByteOrder.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

internal sealed class FrameBuilder {
	private int frameCount;

	private StructMarshaller marshaller;

	private MD5 md5;

	internal FrameBuilder() {
		frameCount = 0;
		marshaller = new StructMarshaller();
		md5 = MD5.Create();
	}

	internal FileHeader CreateNetworkValue(short first, short second, int third) {
		return new FileHeader {
			TransactionCode = NetworkByteOrder.ToNetworkOrder(first),
			MessageLength = NetworkByteOrder.ToNetworkOrder(second),
			TraderId = NetworkByteOrder.ToNetworkOrder(third)
		};
	}

	internal byte[] BuildFrame<TStructType>(TStructType body, int bodySize) {
		// A 100-byte body gives 122. The short.MaxValue cap of 32767 allows bodies of at most
		// 32745 bytes and is checked before any marshalling.
		int frameLength = 22 + bodySize;
		if (frameLength > short.MaxValue) {
			throw new IndexOutOfRangeException(string.Format(StringTable.Get(-1547566023), short.MaxValue));
		}
		byte[] bodyBytes = marshaller.MarshalToBytes(body, bodySize);
		byte[] checksum = md5.ComputeHash(bodyBytes);
		if (checksum.Length > 16) {
			throw new CryptographicUnexpectedOperationException(StringTable.Get(-1547565976));
		}
		byte[] headerBytes;
		PacketHeader header = default(PacketHeader);
		header.Length = NetworkByteOrder.ToNetworkOrder((short)frameLength);
		// The first frame carries 1. frameCount rises only after the frame is complete, so a call
		// that throws earlier does not use up a sequence number.
		header.Sequence = NetworkByteOrder.ToNetworkOrder(frameCount + 1);
		header.Checksum = checksum;
		headerBytes = marshaller.MarshalToBytes(header, 22);
		List<byte> frame = new List<byte>();
		frame.AddRange(headerBytes);
		frame.AddRange(bodyBytes);
		if (frame.Count != frameLength) {
			throw new InvalidOperationException(string.Format(StringTable.Get(-1547565644), frameLength, frame.Count));
		}
		frameCount++;
		return frame.ToArray();
	}
}
