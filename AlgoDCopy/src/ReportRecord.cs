/*
 * Carries one report row as a structure with a file header, many scalar fields and two fixed-size
 * char arrays, and renders it as a single delimited line. FormatRecord joins the fields with the
 * caller's separator. Nested values are turned into text through their own Format methods, and two
 * amounts go through ErrorLogger.FormatAmount.
 */
using System;
using System.Runtime.InteropServices;

public struct ReportRecord {
	public FileHeader Header;

	public long Sequence;

	public string Symbol;

	public char Side;

	public int Quantity;

	public string Account;

	public short Flags;

	public int Price;

	public int Volume;

	public int Level;

	public int Depth;

	public int Timestamp;

	public ArraySizes Venue;

	public BitFlags Route;

	public int Bid;

	public int Ask;

	public int BidSize;

	public int AskSize;

	public int Status;

	/// <summary>
	/// When this struct goes through Marshal, Code becomes an inline array of exactly 2 chars;
	/// Payload likewise becomes 44.
	/// </summary>
	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
	public char[] Code;

	public int Batch;

	public long Token;

	public string Comment;

	public byte Priority;

	public int Category;

	public CategoryInfo Source;

	public char Mode;

	public char Kind;

	public char Channel;

	public short Retries;

	public byte Version;

	public int Group;

	public string Reference;

	public string Label;

	public string Description;

	public GroupInfo Region;

	public char Tier;

	public char Grade;

	public char Rank;

	public string Notes;

	public string Owner;

	public int Weight;

	public short Limit;

	public long Stamp;

	public short Offset;

	public double Ratio;

	[MarshalAs(UnmanagedType.ByValArray, SizeConst = 44)]
	public char[] Payload;

	private RecordKind detail;

	public RecordKind GetDetail() {
		return detail;
	}

	/// <summary>
	/// Because this is a struct, calling SetDetail on a copy, such as a value read out of a list,
	/// leaves the original unchanged.
	/// </summary>
	public void SetDetail(RecordKind value) {
		detail = value;
	}

	/// <summary>
	/// The value a stream is resumed from: the header's TimeStamp1 as a big-endian number.
	/// </summary>
	public long Value => NetworkByteOrder.ToHostOrderLong(BitConverter.ToInt64(Header.TimeStamp1, 0));

	internal string FormatRecord(string separator) {
		string sep = separator;
		// Convert.ToInt64 rounds to the nearest whole number with ties to even, so a Ratio of 2.5
		// prints as 2 and 3.5 prints as 4.
		long ratioValue = Convert.ToInt64(Ratio);
		// The line is built from eight formatted pieces concatenated in order. The header's
		// TimeStamp1 bytes are listed as numbers joined by a StringTable separator, and a null
		// Code array prints as an empty string.
		return string.Format(StringTable.Get(-1547561851), string.Join<byte>(StringTable.Get(-1547565717), Header.TimeStamp1), sep, Sequence, sep, Symbol, sep) + string.Format(StringTable.Get(-1547566919), Quantity, sep, Account, sep, Flags, sep, Price, sep, Volume, sep) + string.Format(StringTable.Get(-1547561851), Level, sep, Depth, sep, ErrorLogger.FormatAmount(Timestamp, false, true), sep) + string.Format(StringTable.Get(-1547566919), Venue.Format(StringTable.Get(-1547566906)), sep, Bid, sep, Ask, sep, BidSize, sep, ErrorLogger.FormatAmount(AskSize, false, true), sep) + string.Format(StringTable.Get(-1547566898), Status, sep, new string(Code), sep, Batch, sep, Token, sep) + string.Format(StringTable.Get(-1547566867), Comment, sep, Category, sep, Source.Format(StringTable.Get(-1547566906)), sep, Mode, sep, Kind, sep, Channel, sep) + string.Format(StringTable.Get(-1547561851), Group, sep, Reference, sep, Region.Format(StringTable.Get(-1547566906)), sep) + string.Format(StringTable.Get(-1547567054), Grade, sep, Notes, sep, Owner, sep, Weight, sep, Limit, sep, Stamp, sep, ratioValue);
	}
}
