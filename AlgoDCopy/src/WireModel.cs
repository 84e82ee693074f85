using System.Runtime.InteropServices;

/// <summary>
/// The 40-byte message header that starts every body: 2+4+2+4+2+8+8+8+2, numbers in network byte
/// order on the wire.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct FileHeader {
	public short TransactionCode;

	public int LogTime;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
	public byte[] AlphaChar;

	public int TraderId;

	public short ErrorCode;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
	public byte[] TimeStamp;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
	public byte[] TimeStamp1;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
	public byte[] TimeStamp2;

	public short MessageLength;
}

/// <summary>
/// The 22-byte frame prefix: total length, running sequence number and the MD5 of the body.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct PacketHeader {
	public short Length;

	public int Sequence;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
	public byte[] Checksum;
}

/// <summary>
/// The segment a session and its records belong to.
/// </summary>
public enum RecordKind {
	CM,
	FO,
	CD
}

/// <summary>
/// The 28-byte instrument block: 6+10+4+4+2+2.
/// </summary>
public struct CategoryInfo {
	public string InstrumentName;

	public string Symbol;

	public int ExpiryDate;

	public int StrikePrice;

	public string OptionType;

	public short Revision;

	/// <summary>
	/// The fields in declaration order, joined by the separator.
	/// </summary>
	internal string Format(string separator) {
		return string.Join(separator, InstrumentName, Symbol, ExpiryDate, StrikePrice, OptionType, Revision);
	}
}

public struct GroupInfo {
	public byte Value;

	internal string Format(string separator) {
		return Value.ToString();
	}
}

public struct ArraySizes {
	/// <summary>
	/// Width of the venue bytes in a record.
	/// </summary>
	public static int VenueLength = 2;

	public byte[] Data;

	/// <summary>
	/// The venue bytes joined by the separator.
	/// </summary>
	internal string Format(string separator) {
		return string.Join(separator, Data);
	}
}

/// <summary>
/// Index message: the header, then 2+8+4, the category block and the rest.
/// </summary>
public struct IndexHeader {
	public FileHeader Header;

	public short ReasonCode;

	public long EventTime;

	public int Token;

	public CategoryInfo Category;

	public int FirstValue;

	public int SecondValue;

	public string Series;

	public char Indicator;

	public short MarketType;

	public short BookType;

	public int Amount;

	public char FlagA;

	public char FlagB;

	public char FlagC;

	public string Name;

	public char FlagD;

	public char FlagE;
}

/// <summary>
/// Logon body, 278 bytes: header, dealer id, password (12), broker id (5), zero padding.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1, Size = 278, CharSet = CharSet.Ansi)]
internal struct LogonRequest {
	public FileHeader Header;

	public int DealerId;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
	public char[] Password;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
	public char[] BrokerId;
}

/// <summary>
/// Command body, 48 bytes: header (AlphaChar[0] is the stream) and an 8-byte big-endian value.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct StreamRequest {
	public FileHeader Header;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
	public byte[] Value;
}
