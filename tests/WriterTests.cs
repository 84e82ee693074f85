/*
 * Tests a trade log writer that turns parsed wire records into text lines in a file, along with
 * its file-path builder and a table of each stream's last value. The helpers chain together:
 * NewFile gives each test its own empty folder, Writer builds the writer with only the flags under
 * test varying, WaitForLines polls the file, and WriteOnce writes one record twice to check that
 * the duplicate adds no line. Writes run on background tasks, so tests sleep or poll before
 * reading the file. One test changes the static exception-handling mode and puts it back in a
 * finally block, because that setting is shared by every test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using TelbeVex;
using Xunit;

public class WriterTests
{
    internal static string NewFile()
    {
        string folder = Path.Combine(Path.GetTempPath(), "WriterTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return Path.Combine(folder, "trades.txt");
    }

    /// <summary>
    /// Only the named flags vary between tests; the other constructor arguments are passed
    /// positionally with fixed values, and deduplication is on unless a test turns it off.
    /// </summary>
    internal static TradeLogWriter Writer(string file, string format, RecordKind kind, bool deduplicate = true, bool queue = false, bool flushTimer = false, bool batch = false, bool delete = false, bool copy = false, string separator = "|")
    {
        return new TradeLogWriter(file, "0", DateTime.Now, format, delete, deduplicate, queue, copy, flushTimer, 2, 60, 0, batch, 2, 2, kind, separator, true, false);
    }

    internal static string[] WaitForLines(string file, int count)
    {
        // Polls at most 100 times at 50 ms, about five seconds, then waits 100 ms more so that a
        // line written just after the count is reached is also caught; on timeout it returns what
        // is there and the caller's assertion fails.
        for (int i = 0; i < 100 && MonitorRun.ReadLines(file).Length < count; i++)
            Thread.Sleep(50);
        Thread.Sleep(100);
        return MonitorRun.ReadLines(file);
    }

    private static string[] WriteOnce(int formatId, byte[] bytes, RecordKind kind, string separator = "|")
    {
        string file = NewFile();
        TradeLogWriter writer = Writer(file, StringTable.Get(formatId), kind, separator: separator);
        // The cast gives both branches the common IRecordParser type, so CM bytes go to
        // PacketParser and other kinds go to RecordReader.
        ReportRecord record = (kind == RecordKind.CM ? (IRecordParser)new PacketParser() : new RecordReader()).ParseRecord(bytes);
        writer.EnqueueEntry(2222, record);
        int count = WaitForLines(file, 1).Length;
        // Each write runs on its own task, so the duplicate goes in after the first is done.
        writer.EnqueueEntry(2222, record);
        Thread.Sleep(200);
        string[] lines = File.ReadAllLines(file);
        Assert.Equal(count, lines.Length);
        return lines;
    }

    [Fact]
    public void FormatRecordWritesTheFixedColumnOrder()
    {
        ReportRecord record = new PacketParser().ParseRecord(WireBytes.CmRecord(1, 1001));
        string[] fields = record.FormatRecord("|").Split('|');
        // The default column order yields 36 fields, and fields 2 to 6 keep the trailing-space
        // padding of the fixed-width wire fields.
        Assert.Equal(36, fields.Length);
        Assert.Equal(new[] { "INFY ", "75", "ACC1      ", "3", "150050" }, fields.Skip(2).Take(5));
        // Timestamp and AskSize go through the amount conversion, the ratio is rounded to even.
        Assert.Equal("5.00", fields[10]);
        Assert.Equal("0.20", fields[15]);
        Assert.Equal("2", fields[35]);
    }

    [Fact]
    public void DefaultFormatWritesFormatRecordOnceForDuplicates()
    {
        byte[] bytes = WireBytes.CmRecord(1, 1001);
        // The written line must equal FormatRecord("|") exactly, so this format adds nothing of
        // its own.
        string[] lines = WriteOnce(-1547562963, bytes, RecordKind.CM);
        Assert.Equal(new[] { new PacketParser().ParseRecord(bytes).FormatRecord("|") }, lines);

        // Duplicates handed over at once, each on its own task, are still written once.
        string file = NewFile();
        TradeLogWriter writer = Writer(file, StringTable.Get(-1547562963), RecordKind.CM);
        // Each call parses a new record from the same bytes.
        for (int i = 0; i < 20; i++)
            writer.EnqueueEntry(2222, new PacketParser().ParseRecord(bytes));
        // A fixed sleep is used here because waiting for one line would return before any extra
        // duplicates could land.
        Thread.Sleep(500);
        Assert.Single(MonitorRun.ReadLines(file));
    }

    [Theory]
    [InlineData(-1547564488, "150100", "ACC1      ")]
    [InlineData(-1547564210, "150100", "ACC1")]
    [InlineData(-1547564828, "150100", "INFY")]
    public void NamedFormatsStartWithTheAskAndHoldTheirFields(int formatId, string first, string field)
    {
        string[] lines = WriteOnce(formatId, WireBytes.CmRecord(1, 1001), RecordKind.CM);
        string[] fields = Assert.Single(lines).Split('|');
        Assert.Equal(first, fields[0]);
        // Contains matches whole fields, so the padded account "ACC1      " and the trimmed "ACC1"
        // tell the formats apart.
        Assert.Contains(field, fields);
        Assert.Equal("11", fields.Last());
    }

    [Theory]
    [InlineData(RecordKind.CM)]
    [InlineData(RecordKind.FO)]
    public void HeaderFormatWritesTheHeaderRowThenNumberedLines(RecordKind kind)
    {
        byte[] bytes = kind == RecordKind.CM ? WireBytes.CmRecord(1, 1001) : WireBytes.FoRecord(1, 1001);
        string[] lines = WriteOnce(-1547567037, bytes, kind);
        // With a header row and a duplicate write, two lines show that the header is written once
        // and the duplicate neither repeats it nor adds a line.
        Assert.Equal(2, lines.Length);
        Assert.StartsWith(StringTable.Get(-1547567029) + "|", lines[0]);
        string[] fields = lines[1].Split('|');
        // The data lines are numbered, starting at 1.
        Assert.Equal("1", fields[0]);
        // The channel digit's column: '5' (CM) gives 2, '3' (FO) gives 1.
        Assert.Equal(kind == RecordKind.CM ? "2" : "1", fields[1]);
        Assert.Equal(kind == RecordKind.CM ? "150100" : "2010000", fields[2]);
        Assert.Equal("11", fields.Last());

        // An empty separator falls back to the default one, in the header's weight column too.
        string[] fallback = { StringTable.Get(-1547566906) };
        lines = WriteOnce(-1547567037, bytes, kind, string.Empty);
        // Equal column counts after splitting both rows on the fallback show that the header and
        // the data line use the same separator.
        Assert.Equal(lines[1].Split(fallback, StringSplitOptions.None).Length, lines[0].Split(fallback, StringSplitOptions.None).Length);
    }

    [Fact]
    public void QueuedBatchModeWritesEveryRecordInOrder()
    {
        string file = NewFile();
        // Deduplication is off so that all four distinct values are written, through the queue in
        // batches.
        TradeLogWriter writer = Writer(file, StringTable.Get(-1547562963), RecordKind.CM, deduplicate: false, queue: true, batch: true);
        long[] values = { 1001, 1002, 1005, 1007 };
        foreach (long value in values)
            writer.EnqueueEntry(2222, new PacketParser().ParseRecord(WireBytes.CmRecord(1, value)));
        string[] lines = WaitForLines(file, values.Length);
        writer.Stop();
        // Field 1 holds each record's value, so comparing the sequences checks both completeness
        // and order.
        Assert.Equal(values.Select(v => v.ToString()), lines.Select(l => l.Split('|')[1]));
        Assert.True(writer.IsQueueEmpty());
    }

    [Fact]
    public void AFailedWriteIsListedOnceAndTheRecordsAfterItAreWritten()
    {
        // The mode is static and global, so it is saved here and restored in finally even when an
        // assertion fails.
        AlgoUtilClassExceptions mode = AlgoUtilSettings.ExceptionHandlingMode;
        // In this mode a write to a file held open by another stream throws.
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.ThrowException;
        try
        {
            // Queued one at a time, queued in batches of two, and direct.
            foreach (var (queue, batch) in new[] { (true, false), (true, true), (false, false) })
            {
                string file = NewFile();
                TradeLogWriter writer = Writer(file, StringTable.Get(-1547562963), RecordKind.CM, deduplicate: false, queue: queue, batch: batch);
                // FileShare.None holds the file exclusively, so every write inside this block
                // fails; FileMode.Create also empties the file.
                using (new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    for (long value = 1001; value <= 1006; value++)
                        writer.EnqueueEntry(2222, new PacketParser().ParseRecord(WireBytes.CmRecord(1, value)));
                    Thread.Sleep(500);
                }
                // Six records give six errors, one entry for each failed record.
                Assert.Equal(6, writer.GetErrorLog().Count);
                writer.EnqueueEntry(2222, new PacketParser().ParseRecord(WireBytes.CmRecord(1, 1007)));
                // Once the stream is closed, only 1007 appears, so the six failed records are not
                // retried and later records are still written.
                Assert.Equal(new[] { "1007" }, WaitForLines(file, 1).Select(l => l.Split('|')[1]));
                writer.Stop();
            }
        }
        finally { AlgoUtilSettings.ExceptionHandlingMode = mode; }
    }

    [Fact]
    public void BuildFilePathJoinsFolderPrefixDateSuffixAndExtension()
    {
        string folder = Path.GetTempPath();
        // The extension gets a single dot whether or not it already has one: "csv" gives ".csv"
        // and ".txt" stays ".txt".
        Assert.Equal(Path.Combine(folder, "T_a.csv"), TradeLogWriter.BuildFilePath(folder, false, null, "T", "_a", "csv"));
        Assert.Equal(Path.Combine(folder, "T" + DateTime.Now.ToString("yyyyMMdd") + ".txt"), TradeLogWriter.BuildFilePath(folder, true, "yyyyMMdd", "T", null, ".txt"));
        Assert.Equal(Path.Combine(folder, "T." + StringTable.Get(-1547559030)), TradeLogWriter.BuildFilePath(folder, false, null, "T", null, null));
        // An empty folder gives an empty path whatever the other parts are.
        Assert.Equal(string.Empty, TradeLogWriter.BuildFilePath("", true, null, "T", "_a", "csv"));
    }

    [Fact]
    public void RouteTableSavesAndReloadsEachStreamsLastValue()
    {
        // RouteTable files live under the application data path, which may not exist yet; the GUID
        // name keeps runs apart.
        Directory.CreateDirectory(AppConfig.GetDataFilePath());
        string name = Guid.NewGuid().ToString("N") + ".xml";
        RouteTable routes = new RouteTable(name);
        routes.HandleRecord(2, new PacketParser().ParseRecord(WireBytes.CmRecord(2, 2001)));
        routes.HandleRecord(2, new PacketParser().ParseRecord(WireBytes.CmRecord(2, 2004)));
        routes.HandleRecord(1, new PacketParser().ParseRecord(WireBytes.CmRecord(1, 1001)));
        routes.SaveRoutes();
        // Stream 2 got 2001 and then 2004, and reloading from the saved file gives 2004, so the
        // last value per stream is kept.
        Assert.Equal(new Dictionary<short, long> { { 1, 1001 }, { 2, 2004 } }, new RouteTable(name).GetRoutes());
    }

    [Fact]
    public void StartCopiesTheOldFileUnderATimedNameAndListsAFailedCopyWithItsDetails()
    {
        string file = NewFile();
        File.WriteAllText(file, "old");
        Writer(file, "", RecordKind.CM, copy: true);
        // The 20 ms pause gives the second copy a different timed name, so it does not overwrite
        // the first copy.
        Thread.Sleep(20);
        Writer(file, "", RecordKind.CM, copy: true);
        // Three files means the original plus two copies; the original stays because delete is
        // off.
        Assert.Equal(3, Directory.GetFiles(Path.GetDirectoryName(file)).Length);

        // A file held open cannot be copied: the error list holds the message, exception and step.
        using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.None))
        {
            string entry = Assert.Single(Writer(file, "", RecordKind.CM, copy: true).GetErrorLog());
            // The entry holds the message text followed directly by the exception's full type
            // name, and it ends with the step number.
            Assert.Contains(StringTable.Get(-1547563058) + typeof(IOException).FullName, entry);
            Assert.EndsWith("3", entry);
        }
    }
}
