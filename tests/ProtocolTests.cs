/*
 * Checks the wire-format code against byte sequences built independently of it. WireBytes writes
 * big-endian fields one at a time, so a test can place a known value at a known offset. The record
 * tests pass those bytes to each parser and read the named fields back. The frame tests check the
 * length, sequence and MD5 prefix that FrameBuilder adds, and that FrameAssembler splits on it.
 * CommandWriter output is compared with WireBytes output after that 22-byte prefix, and BitFlags
 * with fixed bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Xunit;

/// <summary>
/// Builds message bytes in network byte order, field by field, as the parsers read them.
/// </summary>
internal sealed class WireBytes
{
    /// <summary>
    /// Collects the bytes in write order; every builder method appends here and returns the same
    /// instance, so calls chain.
    /// </summary>
    private readonly MemoryStream stream = new MemoryStream();

    internal WireBytes Raw(params byte[] bytes) { stream.Write(bytes, 0, bytes.Length); return this; }
    /// <summary>
    /// BitConverter gives host order; reversing it yields network order on a little-endian host.
    /// For example, 300 becomes 0x01, 0x2C for an I16.
    /// </summary>
    internal WireBytes I16(short value) => Raw(Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray());
    internal WireBytes I32(int value) => Raw(Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray());
    internal WireBytes I64(long value) => Raw(Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray());
    internal WireBytes F64(double value) => Raw(Enumerable.Reverse(BitConverter.GetBytes(value)).ToArray());
    /// <summary>
    /// Pads with spaces to width, so "EQ" at width 5 is "EQ   ". PadRight never truncates, so text
    /// longer than width writes more than width bytes and shifts every later field.
    /// </summary>
    internal WireBytes Text(string text, int width) => Raw(Encoding.ASCII.GetBytes(text.PadRight(width)));
    internal WireBytes Zeros(int count) => Raw(new byte[count]);
    internal int Length => (int)stream.Length;
    internal byte[] ToArray() => stream.ToArray();

    /// <summary> The 40-byte header with the two AlphaChar bytes as given and the value in TimeStamp1. </summary>
    internal static WireBytes Header(short code, byte alpha0, byte alpha1, short errorCode, long value)
    {
        // 2+4+2+4+2+8+8+8+2 = 40 bytes. The two AlphaChar bytes sit at offsets 6 and 7, the 12345
        // field at offset 8, the error code at 12, and value at 22.
        return new WireBytes().I16(code).I32(0).Raw(alpha0, alpha1).I32(12345).I16(errorCode).Zeros(8).I64(value).Zeros(8).I16(0);
    }

    /// <summary> A CM trade record as PacketParser reads it, 228 bytes. </summary>
    internal static byte[] CmRecord(byte stream, long value)
    {
        // The stream number goes in the second AlphaChar byte: PacketParser reports that byte as
        // AlphaChar[0]. The side byte lands at offset 53, after the 40-byte header, the 8-byte
        // value and the 5-byte symbol.
        return Header(2222, 0, stream, 0, value).F64(value).Text("INFY", 5).Raw((byte)'B').I32(75).Text("ACC1", 10).I16(3).I32(150050).I32(9).I32(1).I32(2).I32(500)
            .Raw(0x05, 0x80).I32(150000).I32(150100).I32(10).I32(20).I32(1).Text("OK", 2).I32(600).F64(42).Text("CMT", 5)
            .Text("INFY", 10).Text("EQ", 2).Raw((byte)' ').I16(57).I32(8).I16(2).Text("NOTES", 10).I32(11).I16(4).I64(77).F64(2.5).Text("P", 44).ToArray();
    }

    /// <summary> An FO or CD trade record as RecordReader and PageDeserializer read it, 296 bytes. </summary>
    internal static byte[] FoRecord(byte stream, long value)
    {
        // Unlike CmRecord, the stream number goes in the first AlphaChar byte, which RecordReader
        // and PageDeserializer report as AlphaChar[0]. The first 54 bytes follow the same offsets
        // as the CM record, so the side byte is again at 53.
        return Header(2222, stream, 0, 0, value).F64(value).Text("NIFTY", 5).Raw((byte)'S').I32(50).Text("ACC2", 10).I16(3).I32(2000000).I32(9).I32(1).I32(2).I32(500)
            .Raw(7, 8).I32(1990000).I32(2010000).I32(10).I32(20).I32(1).Text("OK", 2).I32(600).F64(42).Text("CMT", 5).Raw(4).I32(35001)
            .Text("OPTIDX", 6).Text("NIFTY", 10).I32(1419984000).I32(2000000).Text("CE", 2).I16(1).Raw((byte)'O', (byte)'K', (byte)'3', 1).I32(8)
            .Text("REF", 10).Text("LABEL", 12).Text("DESC", 12).Raw(6).Raw((byte)'T', (byte)'G', (byte)'R').Text("NOTES", 10).Text("OWNER", 10)
            .I32(11).I16(4).I64(77).F64(2.5).Text("P", 44).ToArray();
    }
}

public class ProtocolTests
{
    /// <summary>
    /// Any kind other than "CM" or "FO", including "CD", gets a PageDeserializer.
    /// </summary>
    private static IRecordParser Parser(string kind) =>
        kind == "CM" ? new PacketParser() : kind == "FO" ? (IRecordParser)new RecordReader() : new AlgoDCopy.PageDeserializer();

    [Fact]
    public void CmParserReadsTheRecordLayout()
    {
        byte[] bytes = WireBytes.CmRecord(2, 1005);
        // The builder's length is checked first, so a mistake in the test data is not reported as
        // a parser fault.
        Assert.Equal(228, bytes.Length);
        ReportRecord record = new PacketParser().ParseRecord(bytes);
        Assert.Equal(2222, record.Header.TransactionCode);
        Assert.Equal(2, record.Header.AlphaChar[0]);
        Assert.Equal(1005, record.Value);
        // The 5-byte symbol keeps its padding space; the parser does not trim.
        Assert.Equal("INFY ", record.Symbol);
        Assert.Equal('B', record.Side);
        Assert.Equal(75, record.Quantity);
        Assert.Equal(150100, record.Ask);
        // The second, 10-byte symbol field is returned with its padding as well.
        Assert.Equal("INFY      ", record.Source.Symbol);
        Assert.Equal("EQ", record.Source.InstrumentName);
        Assert.Equal('5', record.Channel);
        Assert.Equal(new byte[] { 0x05, 0x80 }, record.Route.Bytes);
        Assert.Equal(77, record.Stamp);
        Assert.Equal(2.5, record.Ratio);
        Assert.Equal(RecordKind.CM, record.GetDetail());
    }

    [Theory]
    [InlineData("FO")]
    [InlineData("CD")]
    public void FoAndCdParsersReadTheRecordLayout(string kind)
    {
        byte[] bytes = WireBytes.FoRecord(1, 2004);
        Assert.Equal(296, bytes.Length);
        ReportRecord record = Parser(kind).ParseRecord(bytes);
        Assert.Equal(1, record.Header.AlphaChar[0]);
        Assert.Equal(2004, record.Value);
        // "NIFTY" fills its 5 bytes exactly, so no padding shows.
        Assert.Equal("NIFTY", record.Symbol);
        Assert.Equal(new byte[] { 7, 8 }, record.Venue.Data);
        Assert.Equal(35001, record.Category);
        Assert.Equal("OPTIDX", record.Source.InstrumentName);
        Assert.Equal(2000000, record.Source.StrikePrice);
        Assert.Equal("CE", record.Source.OptionType);
        Assert.Equal('3', record.Channel);
        // Padded to its 10-byte width, as written.
        Assert.Equal("OWNER     ", record.Owner);
        Assert.Equal(4, record.Limit);
        Assert.Equal(RecordKind.FO, record.GetDetail());
    }

    [Theory]
    [InlineData("CM")]
    [InlineData("FO")]
    [InlineData("CD")]
    public void ParsersRefuseShortBuffersAndReadACharFieldAsOneByte(string kind)
    {
        IRecordParser parser = Parser(kind);
        // 100 bytes is shorter than either record layout. The 39-byte buffer on the next line is
        // one byte short of the 40-byte header.
        Assert.Throws<ArgumentOutOfRangeException>(() => parser.ParseRecord(new byte[100]));
        Assert.Throws<ArgumentOutOfRangeException>(() => parser.ParseFileHeader(new byte[39]));
        byte[] bytes = kind == "CM" ? WireBytes.CmRecord(1, 1) : WireBytes.FoRecord(1, 1);
        // A byte above 0x7F where the side char is read leaves every later field in place.
        bytes[53] = 0xE9;
        ReportRecord record = parser.ParseRecord(bytes);
        // The byte maps straight to a char (0xE9 to U+00E9) rather than being decoded as text.
        Assert.Equal('\u00E9', record.Side);
        // The quantity at offset 54 still reads correctly, which shows the side field took exactly
        // one byte.
        Assert.Equal(kind == "CM" ? 75 : 50, record.Quantity);
    }

    [Fact]
    public void ReadLengthIsTheBigEndianFirstTwoBytes()
    {
        foreach (IRecordParser parser in new[] { "CM", "FO", "CD" }.Select(Parser))
        {
            // 0x01 * 256 + 0x2C = 300. Bytes after the first two are ignored.
            Assert.Equal(300, parser.ReadLength(new byte[] { 0x01, 0x2C, 0 }));
            Assert.Equal(300, parser.ReadLength(new byte[] { 0x01, 0x2C }));
            // A one-byte buffer gives 0 rather than an exception.
            Assert.Equal(0, parser.ReadLength(new byte[] { 0x01 }));
        }
        // Header bytes 9 and 3 are passed in that order. PacketParser reports 3 as AlphaChar[0],
        // while RecordReader on the last line reports 9.
        FileHeader header = new PacketParser().ParseFileHeader(WireBytes.Header(2301, 9, 3, 16053, 0).ToArray());
        Assert.Equal(2301, header.TransactionCode);
        Assert.Equal(16053, header.ErrorCode);
        Assert.Equal(3, header.AlphaChar[0]);
        Assert.Equal(9, new RecordReader().ParseFileHeader(WireBytes.Header(2301, 9, 3, 0, 0).ToArray()).AlphaChar[0]);
    }

    [Fact]
    public void FrameBuilderPrefixesLengthSequenceAndMd5AndCapsTheSize()
    {
        FrameBuilder builder = new FrameBuilder();
        FileHeader body = builder.CreateNetworkValue(23506, 40, 7);
        byte[] first = builder.BuildFrame(body, 40), second = builder.BuildFrame(body, 40);
        // 2 length bytes + 4 sequence bytes + 16 MD5 bytes + the 40-byte body = 62.
        Assert.Equal(62, first.Length);
        // The length counts its own two bytes. The sequence starts at 1 for a new builder.
        Assert.Equal(new byte[] { 0, 62, 0, 0, 0, 1 }, first.Take(6).ToArray());
        Assert.Equal(new byte[] { 0, 0, 0, 2 }, second.Skip(2).Take(4).ToArray());
        // The digest covers only the body from offset 22, not the length or sequence fields.
        Assert.Equal(MD5.Create().ComputeHash(first.Skip(22).ToArray()), first.Skip(6).Take(16).ToArray());
        // 0x5BD2 = 23506, the transaction code given to CreateNetworkValue, written big-endian.
        Assert.Equal(new byte[] { 0x5B, 0xD2 }, first.Skip(22).Take(2).ToArray());
        // 32746 + 22 = 32768, which does not fit the signed 16-bit length, so the builder throws.
        Assert.Throws<IndexOutOfRangeException>(() => builder.BuildFrame(body, 32746));
        // The refused frame used up no sequence number.
        Assert.Equal(3, builder.BuildFrame(body, 40)[5]);
    }

    [Fact]
    public void FrameAssemblerJoinsSplitFramesAndSplitsJoinedOnes()
    {
        FrameBuilder builder = new FrameBuilder();
        byte[] one = builder.BuildFrame(builder.CreateNetworkValue(1, 40, 0), 40), two = builder.BuildFrame(builder.CreateNetworkValue(2, 40, 0), 40);
        byte[] all = one.Concat(two).ToArray();
        FrameAssembler assembler = new FrameAssembler();
        // One byte does not yet complete the length field, so nothing is returned.
        Assert.Empty(assembler.Add(all.Take(1).ToArray()));
        // 51 bytes are held, fewer than the 62 the first frame needs.
        Assert.Empty(assembler.Add(all.Skip(1).Take(50).ToArray()));
        var frames = assembler.Add(all.Skip(51).ToArray());
        Assert.Equal(new[] { one, two }, frames);
        // Leaves 30 bytes of a partial frame buffered; the next two lines show that Clear drops
        // them, so the following frame is read from its own start.
        assembler.Add(all.Take(30).ToArray());
        assembler.Clear();
        Assert.Equal(new[] { two }, assembler.Add(two));
    }

    [Fact]
    public void CommandWriterBuildsLogonHeartbeatAndStreamRequest()
    {
        CommandWriter writer = new CommandWriter();
        // Skip(22) removes the length, sequence and digest prefix and leaves the message itself.
        byte[] logon = writer.BuildConnectCommand("BRK", 12345, "Passw0rd").Skip(22).ToArray();
        Assert.Equal(278, logon.Length);
        Assert.Equal(new WireBytes().I16(2300).ToArray(), logon.Take(2).ToArray());
        Assert.Equal(new WireBytes().I32(12345).ToArray(), logon.Skip(8).Take(4).ToArray());
        // The last two header bytes carry the whole message length, 278.
        Assert.Equal(new WireBytes().I16(278).ToArray(), logon.Skip(38).Take(2).ToArray());
        // After the 40-byte header: the 12345 field, the password padded to 12 bytes, then the
        // name padded to 5.
        Assert.Equal(new WireBytes().I32(12345).Text("Passw0rd", 12).Text("BRK", 5).ToArray(), logon.Skip(40).Take(21).ToArray());

        byte[] heartbeat = writer.BuildHeartbeat().Skip(22).ToArray();
        // The heartbeat's header starts with code 23506, with the 12345 field at offset 8, as in
        // the logon.
        Assert.Equal(new WireBytes().I16(23506).I32(0).Zeros(2).I32(12345).ToArray(), heartbeat.Take(12).ToArray());

        byte[] request = writer.BuildSendCommand(3, "1002").Skip(22).ToArray();
        Assert.Equal(48, request.Length);
        Assert.Equal(new WireBytes().I16(8000).ToArray(), request.Take(2).ToArray());
        // The stream number goes in the first AlphaChar byte, offset 6.
        Assert.Equal(3, request[6]);
        // The text "1002" is sent as a big-endian 64-bit integer in the last 8 bytes, at offsets
        // 40 to 47.
        Assert.Equal(new WireBytes().I64(1002).ToArray(), request.Skip(40).ToArray());
        // 22-byte prefix + 40-byte header = 62. For this StringTable value the 8 bytes that follow
        // are all zero.
        Assert.Equal(new byte[8], writer.BuildSendCommand(1, StringTable.Get(-1547562137)).Skip(62).ToArray());
    }

    [Fact]
    public void BitFlagsReadBitsAndFormatTheFixedOrder()
    {
        // 0x05 sets bits 0 and 2 of byte 0; 0x81 sets bits 0 and 7 of byte 1.
        BitFlags flags = new BitFlags { Bytes = new byte[] { 0x05, 0x81 } };
        Assert.True(flags.IsByte0Bit0() && flags.IsByte0Bit2() && flags.IsByte1Bit7());
        Assert.False(flags.IsByte0Bit1());
        // Byte 0 is listed first, then byte 1, each from bit 0 up to bit 7.
        Assert.Equal("1,0,1,0,0,0,0,0,1,0,0,0,0,0,0,1", flags.FormatFlags(","));
        // Bit positions run from 0 to 7, so 8 is out of range.
        Assert.Throws<ArgumentOutOfRangeException>(() => flags.GetBit(1, 8));
    }
}
