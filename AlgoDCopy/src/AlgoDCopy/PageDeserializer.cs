/*
 * Decodes fixed-layout binary messages into header, record and index structs. Each parse method
 * checks a minimum buffer length and rejects big-endian hosts. It then wraps the buffer in a
 * MemoryStream and BinaryReader and reads the fields in exact wire order through the shared
 * ReadHeader, ReadString and ReadCategory helpers. Any failure part-way through a record or index
 * is rethrown as an OperationCanceledException whose message carries the stream position reached.
 * ReadLength separately decodes a two-byte big-endian length prefix.
 */
using System.IO;
using System.Linq;

namespace AlgoDCopy
{
	internal sealed class WriterStub
	{
	}

	internal sealed class ReaderStub
	{
	}

	internal sealed class LegacyMarker
	{
	}

	internal sealed class PageDeserializer : IRecordParser
	{
		public FileHeader ParseFileHeader(byte[] data)
		{
			FileHeader result = default(FileHeader);
			result.ErrorCode = -1;
			// ReadHeader consumes exactly 40 bytes: 2+4+2+4+2+8+8+8+2.
			if (data.Length < 40)
			{
				throw new System.ArgumentOutOfRangeException(StringTable.Get(-1547566509), StringTable.Get(-1547566522));
			}
			// BinaryReader always reads little-endian, and ToHostOrder swaps only on little-endian
			// hosts, so every big-endian field comes out correct only when the host is
			// little-endian.
			if (!System.BitConverter.IsLittleEndian)
			{
				throw new System.NotSupportedException(StringTable.Get(-1547566582));
			}
			using MemoryStream memoryStream = new MemoryStream(data);
			using BinaryReader binaryReader = new BinaryReader(memoryStream);
			result = this.ReadHeader(binaryReader);
			return result;
		}

		public ReportRecord ParseRecord(byte[] data)
		{
			ReportRecord result = default(ReportRecord);
			// The fixed fields read below, not counting Venue, total 294 bytes.
			if (data.Length < 296)
			{
				throw new System.ArgumentOutOfRangeException(StringTable.Get(-1547566488), StringTable.Get(-1547566522));
			}
			if (!System.BitConverter.IsLittleEndian)
			{
				throw new System.NotSupportedException(StringTable.Get(-1547566582));
			}
			using MemoryStream memoryStream = new MemoryStream(data);
			using BinaryReader binaryReader = new BinaryReader(memoryStream, System.Text.Encoding.GetEncoding(28591));
			try
			{
				// The field order must match the wire layout byte for byte. Reordering, adding or
				// removing a read shifts every later field.
				result.Header = this.ReadHeader(binaryReader);
				result.Sequence = binaryReader.ReadInt64().ToNetworkOrderLong();
				result.Symbol = this.ReadString(binaryReader, 5);
				result.Side = binaryReader.ReadChar();
				result.Quantity = binaryReader.ReadInt32().ToHostOrder();
				result.Account = this.ReadString(binaryReader, 10);
				result.Flags = binaryReader.ReadInt16().ToHostOrder();
				result.Price = binaryReader.ReadInt32().ToHostOrder();
				result.Volume = binaryReader.ReadInt32().ToHostOrder();
				result.Level = binaryReader.ReadInt32().ToHostOrder();
				result.Depth = binaryReader.ReadInt32().ToHostOrder();
				result.Timestamp = binaryReader.ReadInt32().ToHostOrder();
				result.Venue.Data = binaryReader.ReadBytes(ArraySizes.VenueLength);
				result.Bid = binaryReader.ReadInt32().ToHostOrder();
				result.Ask = binaryReader.ReadInt32().ToHostOrder();
				result.BidSize = binaryReader.ReadInt32().ToHostOrder();
				result.AskSize = binaryReader.ReadInt32().ToHostOrder();
				result.Status = binaryReader.ReadInt32().ToHostOrder();
				result.Code = binaryReader.ReadChars(2);
				result.Batch = binaryReader.ReadInt32().ToHostOrder();
				result.Token = binaryReader.ReadInt64().ToNetworkOrderLong();
				result.Comment = this.ReadString(binaryReader, 5);
				result.Priority = binaryReader.ReadByte();
				result.Category = binaryReader.ReadInt32().ToHostOrder();
				// Takes 28 bytes and fills the caller's field in place through ref.
				this.ReadCategory(binaryReader, ref result.Source);
				result.Mode = binaryReader.ReadChar();
				result.Kind = binaryReader.ReadChar();
				result.Channel = binaryReader.ReadChar();
				result.Version = binaryReader.ReadByte();
				result.Group = binaryReader.ReadInt32().ToHostOrder();
				result.Reference = this.ReadString(binaryReader, 10);
				result.Label = this.ReadString(binaryReader, 12);
				result.Description = this.ReadString(binaryReader, 12);
				result.Region.Value = binaryReader.ReadByte();
				result.Tier = binaryReader.ReadChar();
				result.Grade = binaryReader.ReadChar();
				result.Rank = binaryReader.ReadChar();
				result.Notes = this.ReadString(binaryReader, 10);
				result.Owner = this.ReadString(binaryReader, 10);
				result.Weight = binaryReader.ReadInt32().ToHostOrder();
				result.Limit = binaryReader.ReadInt16().ToHostOrder();
				result.Stamp = binaryReader.ReadInt64().ToHostOrderLong();
				result.Ratio = binaryReader.ReadInt64().ToDoubleFromBits();
				result.Payload = binaryReader.ReadChars(44);
				result.SetDetail(RecordKind.FO);
			}
			catch (System.Exception innerException)
			{
				// A buffer that meets the length check but runs short, for example because Venue
				// is longer than the space left, fails here. The message then reports how far the
				// stream got.
				throw new System.OperationCanceledException(string.Format(StringTable.Get(-1547561889), memoryStream.Position), innerException);
			}
			return result;
		}

		public IndexHeader ParseIndexHeader(byte[] data)
		{
			IndexHeader result = default(IndexHeader);
			// 121 is the minimum buffer size for an index message, including its 40-byte header.
			if (data.Length < 121)
			{
				throw new System.ArgumentOutOfRangeException(StringTable.Get(-1547566189), StringTable.Get(-1547566522));
			}
			if (!System.BitConverter.IsLittleEndian)
			{
				throw new System.NotSupportedException(StringTable.Get(-1547566582));
			}
			using MemoryStream memoryStream = new MemoryStream(data);
			using BinaryReader binaryReader = new BinaryReader(memoryStream, System.Text.Encoding.GetEncoding(28591));
			try
			{
				// The reads below add up to exactly 121 bytes: 40 for the header, then 2+8+4, 28
				// for the category, then 4+4+5+1+2+2+4+1+1+1+12+1+1.
				result.Header = this.ReadHeader(binaryReader);
				result.ReasonCode = binaryReader.ReadInt16().ToHostOrder();
				result.EventTime = binaryReader.ReadInt64().ToNetworkOrderLong();
				result.Token = binaryReader.ReadInt32().ToHostOrder();
				this.ReadCategory(binaryReader, ref result.Category);
				result.FirstValue = binaryReader.ReadInt32().ToHostOrder();
				result.SecondValue = binaryReader.ReadInt32().ToHostOrder();
				result.Series = this.ReadString(binaryReader, 5);
				result.Indicator = binaryReader.ReadChar();
				result.MarketType = binaryReader.ReadInt16().ToHostOrder();
				result.BookType = binaryReader.ReadInt16().ToHostOrder();
				result.Amount = binaryReader.ReadInt32().ToHostOrder();
				result.FlagA = binaryReader.ReadChar();
				result.FlagB = binaryReader.ReadChar();
				result.FlagC = binaryReader.ReadChar();
				result.Name = this.ReadString(binaryReader, 12);
				result.FlagD = binaryReader.ReadChar();
				result.FlagE = binaryReader.ReadChar();
			}
			catch (System.Exception innerException)
			{
				throw new System.OperationCanceledException(string.Format(StringTable.Get(-1547561889), memoryStream.Position), innerException);
			}
			return result;
		}

		/// <summary>
		/// Reads the first two bytes as a big-endian unsigned length. Buffers shorter than two bytes
		/// return 0.
		/// </summary>
		public ushort ReadLength(byte[] data)
		{
			if (data.Length < 2)
			{
				return 0;
			}
			// On little-endian hosts the two bytes are swapped before conversion. For example,
			// 0x01 0x2C gives 0x012C, which is 300.
			if (System.BitConverter.IsLittleEndian)
			{
				return System.BitConverter.ToUInt16(new byte[2]
				{
					data[1],
					data[0]
				}, 0);
			}
			return System.BitConverter.ToUInt16(new byte[2]
			{
				data[0],
				data[1]
			}, 0);
		}

		private FileHeader ReadHeader(BinaryReader reader)
		{
			// Object initializers run in written order, so the reads happen in this exact
			// sequence. The three timestamps are kept as raw 8-byte arrays without any byte-order
			// conversion.
			return new FileHeader
			{
				TransactionCode = reader.ReadInt16().ToHostOrder(),
				LogTime = reader.ReadInt32().ToHostOrder(),
				AlphaChar = reader.ReadBytes(2).ToArray(),
				TraderId = reader.ReadInt32().ToHostOrder(),
				ErrorCode = reader.ReadInt16().ToHostOrder(),
				TimeStamp = reader.ReadBytes(8),
				TimeStamp1 = reader.ReadBytes(8),
				TimeStamp2 = reader.ReadBytes(8),
				MessageLength = reader.ReadInt16().ToHostOrder()
			};
		}

		private string ReadString(BinaryReader reader, int length)
		{
			// Always advances the reader by length bytes, whatever the content, so later offsets
			// stay fixed. The bytes are decoded as UTF-8 rather than with the reader's Latin-1
			// encoding.
			return System.Text.Encoding.UTF8.GetString(reader.ReadBytes(length));
		}

		private void ReadCategory(BinaryReader reader, ref CategoryInfo category)
		{
			// Layout: 6-byte name, 10-byte symbol, expiry and strike as ints, 2-byte option type,
			// then a short, for 28 bytes in all.
			category.InstrumentName = this.ReadString(reader, 6);
			category.Symbol = this.ReadString(reader, 10);
			category.ExpiryDate = reader.ReadInt32().ToHostOrder();
			category.StrikePrice = reader.ReadInt32().ToHostOrder();
			category.OptionType = this.ReadString(reader, 2);
			category.Revision = reader.ReadInt16().ToHostOrder();
		}
	}
}
