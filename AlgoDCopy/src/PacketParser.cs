/*
 * Decodes fixed-layout binary messages from byte arrays: a 40-byte file header, and a longer
 * report record that begins with that same header. Both public parsers first check the input
 * length and the host byte order. They then read fields one after another through a BinaryReader,
 * passing multi-byte integers through NetworkByteOrder helpers and taking text fields as
 * fixed-width byte runs. ReadFileHeader is shared, so the header layout is defined once and
 * ParseRecord continues reading from where it stops. ReadLength separately takes a big-endian
 * 16-bit length from the first two bytes.
 */
using System;
using System.IO;
using System.Linq;

internal sealed class PacketParser : IRecordParser
{
    public IndexHeader ParseIndexHeader(byte[] data)
    {
        // Index headers are not parsed here; every call throws regardless of input.
        throw new InvalidOperationException(StringTable.Get(-1547566202));
    }

    public FileHeader ParseFileHeader(byte[] data)
    {
        FileHeader result = default(FileHeader);
        result.ErrorCode = -1;
        // The condition holds for any input of at least 40 bytes, which is exactly what
        // ReadFileHeader consumes; shorter input throws ArgumentOutOfRangeException with the
        // actual length in the message.
        if (data.Length >= 276 || data.Length >= 40)
        {
            // Only little-endian hosts are accepted; on any other host this throws
            // NotSupportedException.
            if (System.BitConverter.IsLittleEndian)
            {
                // Bytes past the first 40 are ignored.
                using (MemoryStream input = new MemoryStream(data))
                using (BinaryReader binaryReader = new BinaryReader(input))
                {
                    return ReadFileHeader(binaryReader);
                }
            }
            throw new NotSupportedException(StringTable.Get(-1547566582));
        }
        throw new ArgumentOutOfRangeException(StringTable.Get(-1547566161), string.Format(StringTable.Get(-1547566126), data.Length));
    }

    public ReportRecord ParseRecord(byte[] data)
    {
        ReportRecord result = default(ReportRecord);
        // Inputs under 228 bytes throw ArgumentOutOfRangeException before any reading; a read that
        // runs past the end later on is caught and wrapped below.
        if (data.Length >= 228)
        {
            if (System.BitConverter.IsLittleEndian)
            {
                using (MemoryStream input = new MemoryStream(data))
                using (BinaryReader binaryReader = new BinaryReader(input, System.Text.Encoding.GetEncoding(28591)))
                {
                    try
                    {
                        // The record starts with the same 40-byte header, so the fields below
                        // continue from byte 40; for example, Sequence occupies bytes 40–47 and
                        // Symbol bytes 48–52.
                        result.Header = ReadFileHeader(binaryReader);
                        result.Sequence = NetworkByteOrder.ToNetworkOrderLong(binaryReader.ReadInt64());
                        result.Symbol = ReadString(binaryReader, 5);
                        // The reader decodes Latin-1, so each char takes exactly one byte.
                        result.Side = binaryReader.ReadChar();
                        result.Quantity = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Account = ReadString(binaryReader, 10);
                        result.Flags = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt16());
                        result.Price = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Volume = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Level = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Depth = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Timestamp = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        // Route takes BitFlags.FlagByteCount raw bytes with no byte-order
                        // conversion.
                        result.Route.Bytes = binaryReader.ReadBytes(BitFlags.FlagByteCount);
                        // Venue gets a fresh zero-filled buffer and is not read from the stream,
                        // so no input bytes are consumed here.
                        result.Venue.Data = new byte[ArraySizes.VenueLength];
                        result.Bid = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Ask = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.BidSize = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.AskSize = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Status = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        // Two Latin-1 chars, so exactly two bytes.
                        result.Code = binaryReader.ReadChars(2);
                        result.Batch = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Token = NetworkByteOrder.ToNetworkOrderLong(binaryReader.ReadInt64());
                        result.Comment = ReadString(binaryReader, 5);
                        // Priority, Category and several later fields are set to fixed defaults
                        // rather than read, so they do not move the stream position.
                        result.Priority = 0;
                        result.Category = 0;
                        result.Source = new CategoryInfo();
                        result.Source.Symbol = ReadString(binaryReader, 10);
                        result.Source.InstrumentName = ReadString(binaryReader, 2);
                        result.Source.ExpiryDate = 0;
                        result.Source.OptionType = string.Empty;
                        result.Source.StrikePrice = 0;
                        result.Source.Revision = 0;
                        // Consumes one byte and discards it, which keeps the fields after it
                        // aligned.
                        binaryReader.ReadChar();
                        result.Mode = ' ';
                        result.Kind = ' ';
                        // Only the first character of the decimal text is kept: for example, 37
                        // gives '3' and -5 gives '-'.
                        result.Channel = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt16()).ToString()[0];
                        result.Group = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Retries = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt16());
                        result.Notes = ReadString(binaryReader, 10);
                        result.Weight = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt32());
                        result.Offset = NetworkByteOrder.ToHostOrder(binaryReader.ReadInt16());
                        result.Stamp = NetworkByteOrder.ToHostOrderLong(binaryReader.ReadInt64());
                        // The 64-bit pattern is turned into a double rather than treated as an
                        // integer.
                        result.Ratio = NetworkByteOrder.ToDoubleFromBits(binaryReader.ReadInt64());
                        result.Payload = binaryReader.ReadChars(44);
                        // Reference, Label, Description and Owner are filled with '0' characters
                        // of fixed widths 10, 12, 12 and 10.
                        result.Reference = new string('0', 10);
                        result.Label = new string('0', 12);
                        result.Description = new string('0', 12);
                        result.Region.Value = 0;
                        result.Tier = ' ';
                        result.Grade = ' ';
                        result.Rank = ' ';
                        result.Owner = new string('0', 10);
                        result.Limit = 0;
                        // SetDetail runs last, after every field has been assigned.
                        result.SetDetail(RecordKind.CM);
                        return result;
                    }
                    catch (Exception ex)
                    {
                        // Any failure during reading is rethrown as OperationCanceledException;
                        // the message carries the stream position where reading stopped, and the
                        // original exception is kept as the inner exception.
                        throw new OperationCanceledException(string.Format(StringTable.Get(-1547561889), input.Position), ex);
                    }
                }
            }
            throw new NotSupportedException(StringTable.Get(-1547566582));
        }
        throw new ArgumentOutOfRangeException(StringTable.Get(-1547566319), StringTable.Get(-1547566522));
    }

    /// <summary>
    /// Reads a big-endian 16-bit length from the first two bytes, e.g. 0x01 0x2C gives 300. Inputs
    /// shorter than two bytes return 0.
    /// </summary>
    public ushort ReadLength(byte[] data)
    {
        if (data.Length >= 2)
        {
            if (System.BitConverter.IsLittleEndian)
            {
                // BitConverter reads in host order, so on a little-endian host the pair is swapped
                // to make the first input byte the high byte.
                return System.BitConverter.ToUInt16(new byte[2]
                {
                    data[1],
                    data[0]
                }, 0);
            }
            // On a big-endian host the bytes are already in the needed order.
            return System.BitConverter.ToUInt16(new byte[2]
            {
                data[0],
                data[1]
            }, 0);
        }
        return 0;
    }

    /// <summary>
    /// Consumes exactly 40 bytes in this order: a 2-byte transaction code, a 4-byte log time, 2
    /// AlphaChar bytes stored reversed, a 4-byte trader id, a 2-byte error code, three raw 8-byte
    /// timestamps, and a 2-byte message length. Integers go through ToHostOrder, and the timestamp
    /// bytes are kept as read.
    /// </summary>
    private FileHeader ReadFileHeader(BinaryReader reader)
    {
        return new FileHeader
        {
            TransactionCode = NetworkByteOrder.ToHostOrder(reader.ReadInt16()),
            LogTime = NetworkByteOrder.ToHostOrder(reader.ReadInt32()),
            AlphaChar = reader.ReadBytes(2).Reverse().ToArray(),
            TraderId = NetworkByteOrder.ToHostOrder(reader.ReadInt32()),
            ErrorCode = NetworkByteOrder.ToHostOrder(reader.ReadInt16()),
            TimeStamp = reader.ReadBytes(8),
            TimeStamp1 = reader.ReadBytes(8),
            TimeStamp2 = reader.ReadBytes(8),
            MessageLength = NetworkByteOrder.ToHostOrder(reader.ReadInt16())
        };
    }

    /// <summary>
    /// Decodes exactly the requested byte count without trimming, so padding bytes stay in the
    /// string; at the end of the stream ReadBytes returns fewer bytes and the string comes out
    /// shorter.
    /// </summary>
    private string ReadString(BinaryReader reader, int length)
    {
        return System.Text.Encoding.UTF8.GetString(reader.ReadBytes(length));
    }
}
