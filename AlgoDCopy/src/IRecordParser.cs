/// <summary>
/// Reads the messages of one segment: PacketParser (CM), RecordReader (FO), PageDeserializer (CD).
/// </summary>
internal interface IRecordParser {
	ushort ReadLength(byte[] data);

	FileHeader ParseFileHeader(byte[] data);

	ReportRecord ParseRecord(byte[] data);

	IndexHeader ParseIndexHeader(byte[] data);
}
