using System;
using System.IO;

using System.Linq;

using System.Windows.Forms;


internal sealed class RecordReader :

    IRecordParser {



    public ushort ReadLength(byte[] data) {
        if (data.Length >= 2) {

            if (BitConverter.IsLittleEndian) {





                return BitConverter.ToUInt16(new byte[] { data[1], data[0] }, 0);
            }
            else {

                return BitConverter.ToUInt16(new byte[] { data[0], data[1] }, 0);
            }
        }


        // Return a default value or handle the case where the length is insufficient
        return 0;
    }
    public FileHeader ParseFileHeader(byte[] data) {

        FileHeader item = new FileHeader();


        // Stays -1 only if the header is never read, but every failing path throws, so callers
        // never see this value.
        item.ErrorCode = -1;

        if (data.Length >= 234 ||
            data.Length >= 40) {


            // The network-order helpers are only applied on little-endian hosts, so any other host
            // is rejected rather than misread.
            if (BitConverter.IsLittleEndian) {

                using (MemoryStream ms = new
                    MemoryStream(data)) {
                    using (BinaryReader reader
                        = new BinaryReader(ms)) {

                        item = ReadFileHeader(reader);

                    }

                }


            }
            else {

                throw new NotSupportedException(StringTable.Get(-1547566582));

            }
        }
        else {
            throw new ArgumentOutOfRangeException(StringTable.Get(-1547566332),
                StringTable.Get(-1547566522));
        }






        return item;



    }
    /// <summary>
    /// Fields are read strictly in wire order. Inserting, removing or resizing one field misaligns
    /// every later field.
    /// </summary>
    public ReportRecord ParseRecord(byte[] data) {

        ReportRecord item = new ReportRecord();

        // Records shorter than 296 bytes are rejected before any read, so a truncated buffer
        // cannot yield a half-filled record.
        if (data.Length >= 296) {


            if (BitConverter.IsLittleEndian) {

                using (MemoryStream ms = new
                    MemoryStream(data)) {
                    using (BinaryReader reader
                        = new BinaryReader(ms, System.Text.Encoding.GetEncoding(28591))) {
                        try {
                            item.Header = ReadFileHeader(reader);

                            // 64-bit fields go through the long helpers; 16- and 32-bit fields use
                            // the ToHostOrder overloads.
                            item.Sequence
                          = NetworkByteOrder.ToNetworkOrderLong(reader.ReadInt64());

                            item.Symbol
                          = ReadString(reader, 5);
                            // The reader decodes Latin-1, so ReadChar consumes exactly one byte.
                            item.Side = reader.ReadChar();
                            item.Quantity

              = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            item.Account
               = ReadString(reader, 10);

                            item.Flags
                           = NetworkByteOrder.ToHostOrder(reader.ReadInt16());

                            item.Price
                           = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.Volume
                           = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.Level
                           = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            item.Depth
                            = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.Timestamp
                            = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            // The width comes from ArraySizes.VenueLength, so this field's size is set
                            // outside this method.
                            item.Venue.Data
                         = reader.ReadBytes(ArraySizes.VenueLength);
                            item.Bid
                            = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            item.Ask
                       = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.BidSize
                        = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.AskSize
                        = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.Status
                         = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            // A two-character code, read as chars rather than as a string.
                            item.Code
                                = reader.ReadChars(2);


                            item.Batch
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            item.Token
                            = NetworkByteOrder.ToNetworkOrderLong(reader.ReadInt64());

                            item.Comment
                             = ReadString(reader, 5);

                            item.Priority
                             = reader.ReadByte();




                            item.Category
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt32());


                            ReadCategoryInfo(reader, ref
                                item.Source);


                            item.Mode = reader.ReadChar();
                            item.Kind = reader.ReadChar();
                            item.Channel = reader.ReadChar();

                            item.Version = reader.ReadByte();
                            item.Group
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
                            item.Reference
                             = ReadString(reader, 10);
                            item.Label
                             = ReadString(reader, 12);
                            item.Description
                             = ReadString(reader, 12);

                            item.Region.Value = reader.ReadByte();

                            item.Tier = reader.ReadChar();
                            item.Grade = reader.ReadChar();
                            item.Rank = reader.ReadChar();
                            item.Notes
                             = ReadString(reader, 10);
                            item.Owner
                             = ReadString(reader, 10);




                            item.Weight
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            item.Limit
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt16());
                            item.Stamp
                             = NetworkByteOrder.ToHostOrderLong(reader.ReadInt64());




                            // The 8 bytes are taken as the bit pattern of a double, not as a
                            // numeric value to convert.
                            item.Ratio
                             = NetworkByteOrder.ToDoubleFromBits(reader.ReadInt64());
                            item.Payload
                             = reader.ReadChars(44);

                            // Runs only after every field has been read successfully.
                            item.SetDetail(RecordKind.FO);
                        }
                        catch (Exception ex) {

                            // Any read failure, such as running past the end of the buffer, is
                            // rewrapped with the stream position where it stopped, to locate the
                            // bad field.
                            throw new
                          OperationCanceledException(string.Format(
                              StringTable.Get(-1547561889),
                              ms.Position), ex);

                        }
                    }
                }

            }


            else { throw new NotSupportedException(StringTable.Get(-1547566582)); }
        }
        else {
            throw new ArgumentOutOfRangeException(StringTable.Get(-1547566321),
                StringTable.Get(-1547566522));
        }





        return item;
    }
    public IndexHeader ParseIndexHeader(byte[] data) {

        IndexHeader item = new IndexHeader();


        // Index headers need at least 121 bytes: the 40-byte header, the 28-byte category block,
        // and the remaining fields.
        if (data.Length >= 121) {


            if (BitConverter.IsLittleEndian) {

                using (MemoryStream ms = new
                    MemoryStream(data)) {
                    using (BinaryReader reader
                        = new BinaryReader(ms, System.Text.Encoding.GetEncoding(28591))) {
                        try {

                            item.Header
                             = ReadFileHeader(reader);

                            item.ReasonCode
                           = NetworkByteOrder.ToHostOrder(reader.ReadInt16());

                            item.EventTime
                             = NetworkByteOrder.ToNetworkOrderLong(reader.ReadInt64());


                            item.Token
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt32());



                            // Passed by ref so the nested struct is filled in place rather than
                            // filled as a copy.
                            ReadCategoryInfo(reader, ref item.Category);

                            item.FirstValue
                            = NetworkByteOrder.ToHostOrder(reader.ReadInt32());


                            item.SecondValue
                            = NetworkByteOrder.ToHostOrder(reader.ReadInt32());

                            item.Series
                             = ReadString(reader, 5);

                            item.Indicator

         = reader.ReadChar();



                            item.MarketType
                             = NetworkByteOrder.ToHostOrder(reader.ReadInt16());


                            item.BookType

                               = NetworkByteOrder.ToHostOrder(reader.ReadInt16());


                            item.Amount

                             = NetworkByteOrder.ToHostOrder(reader.ReadInt32());


                            item.FlagA
         = reader.ReadChar();


                            item.FlagB = reader.ReadChar();
                            item.FlagC = reader.ReadChar();


                            item.Name
                             = ReadString(reader, 12);
                            item.FlagD
                        = reader.ReadChar();
                            item.FlagE
                    = reader.ReadChar();

                        }
                        catch (Exception ex) {

                            throw new
                          OperationCanceledException(string.Format(
                              StringTable.Get(-1547561889),
                              ms.Position), ex);

                        }
                    }
                }

            }


            else { throw new NotSupportedException(StringTable.Get(-1547566582)); }
        }
        else {
            throw new ArgumentOutOfRangeException(StringTable.Get(-1547566286),
                StringTable.Get(-1547566522));
        }





        return item;
    }

    /// <summary>
    /// Fixed-width text field; padding bytes stay in the returned string because nothing trims
    /// them.
    /// </summary>
    private string ReadString(BinaryReader reader, int length) {
        byte[] data = reader.ReadBytes(length);
        return System.Text.Encoding.UTF8.GetString(data);
    }

    /// <summary>
    /// Fixed 28-byte block: 6+10+4+4+2+2, shared by report records and index headers.
    /// </summary>
    private void ReadCategoryInfo(BinaryReader reader, ref CategoryInfo item) {

        item.InstrumentName = ReadString(reader, 6);

        item.Symbol = ReadString(reader, 10);
        item.ExpiryDate =
            NetworkByteOrder.ToHostOrder(reader.ReadInt32()); //actual value

        item.StrikePrice =
        NetworkByteOrder.ToHostOrder(reader.ReadInt32()); //actual value

        item.OptionType =
            ReadString(reader, 2);







        item.Revision = NetworkByteOrder.ToHostOrder(reader.ReadInt16());
    }

    /// <summary>
    /// Fixed 40-byte header: 2+4+2+4+2+8+8+8+2. Every record type starts with it, so changing a
    /// width shifts every field read after it.
    /// </summary>
    private FileHeader ReadFileHeader(BinaryReader reader) {
        FileHeader result = new FileHeader();



        result.TransactionCode =
            NetworkByteOrder.ToHostOrder(reader.ReadInt16());
        result.LogTime =
        NetworkByteOrder.ToHostOrder(reader.ReadInt32());
        // These two bytes are kept raw, with no byte-order conversion.
        result.AlphaChar = reader.ReadBytes(2).ToArray();//Convert To Array 2Byte
        result.TraderId = NetworkByteOrder.ToHostOrder(reader.ReadInt32());
        result.ErrorCode = NetworkByteOrder.ToHostOrder(reader.ReadInt16());
        // The next three 8-byte blocks are kept as raw bytes and not interpreted.
        result.TimeStamp = reader.ReadBytes(8); //buffer
        result.TimeStamp1 = reader.ReadBytes(8); //buffer
        result.TimeStamp2 = reader.ReadBytes(8); //buffer
        result.MessageLength = NetworkByteOrder.ToHostOrder(reader.ReadInt16());

        return result;
    }



}
