/*
 * Exercises the utility library through its static state. AlgoUtilSettings holds the exception
 * mode, file name and event handlers that ProcessExceptions uses, and CryptoEngine and
 * GenericFunctions hand their failures to it. Each test sets the mode it needs before the call
 * under test, rather than inheriting one from an earlier test. Because this state is process-wide,
 * handlers are removed and the working directory is restored before a test ends, and the assembly
 * runs tests one at a time. File tests write into a fresh temporary folder from NewFolder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using TelbeVex;
using Xunit;

public class TelbeVexTests
{
    /// <summary>
    /// A new GUID folder per call keeps one test's files out of another's reach. Folders are not
    /// deleted afterwards.
    /// </summary>
    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "TelbeVexTests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void DoSettingsCreatesFoldersAndReloadsTheSavedErrorLogTable()
    {
        string folder = NewFolder();
        string data = Path.Combine(folder, "Data"), logs = Path.Combine(folder, "Logs");
        // Creates both folders when missing and loads the error log table, which starts empty in a
        // fresh folder.
        AlgoUtilSettings.DoSettings("Tests", data, logs, "ErrorLogs", null, AlgoUtilClassExceptions.ThrowException, null);
        Assert.True(Directory.Exists(data) && Directory.Exists(logs));
        Assert.Equal(8, AlgoUtilSettings.ErrorLogs.Columns.Count);
        Assert.Equal(0, AlgoUtilSettings.ErrorLogs.Rows.Count);

        // The eight values follow the table's column order; a different count or order would fail
        // here.
        AlgoUtilSettings.ErrorLogs.Rows.Add(7L, 1, "message", "trace", DateTime.Now, "process", "run", "hash");
        AlgoUtilSettings.SaveErrorLogTable();
        // A second call with the same folders reloads what SaveErrorLogTable wrote, so the row
        // survives.
        AlgoUtilSettings.DoSettings("Tests", data, logs, "ErrorLogs", null, AlgoUtilClassExceptions.ThrowException, null);
        Assert.Equal(1, AlgoUtilSettings.ErrorLogs.Rows.Count);
        Assert.Equal("message", AlgoUtilSettings.ErrorLogs.Rows[0]["Message"]);
    }

    [Theory]
    [InlineData(AlgoUtilClassExceptions.WriteExceptionToDailyFile)]
    [InlineData(AlgoUtilClassExceptions.WriteExeptionToGenericFile)]
    [InlineData(AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName)]
    public void FileModesWriteTheExceptionToTheirFile(AlgoUtilClassExceptions mode)
    {
        string folder = NewFolder(), current = Environment.CurrentDirectory;
        // The daily and generic modes write a bare file name into the working directory. The test
        // points that directory at its own folder and restores it in finally, because the setting
        // is process-wide.
        Environment.CurrentDirectory = folder;
        try
        {
            AlgoUtilSettings.ExceptionHandlingMode = mode;
            AlgoUtilSettings.ExceptionFileName = Path.Combine(folder, "given.log");
            AlgoUtilSettings.ProcessExceptions(new InvalidOperationException("boom"), "run", "caller");
            // The daily file is named with today's yyyyMMdd followed by
            // "_InternalMethodsExceptions.log". The specified mode uses ExceptionFileName as
            // given.
            string expected = mode == AlgoUtilClassExceptions.WriteExceptionToDailyFile ? DateTime.Now.ToString("yyyyMMdd") + "_InternalMethodsExceptions.log"
                : mode == AlgoUtilClassExceptions.WriteExeptionToGenericFile ? "InternalMethodsExceptions.log" : "given.log";
            Assert.Contains("boom", File.ReadAllText(Path.Combine(folder, expected)));
        }
        finally { Environment.CurrentDirectory = current; }
    }

    [Fact]
    public void IgnoreRaiseAndThrowModes()
    {
        Exception original = new InvalidOperationException("boom");
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.IgnoreExceptions;
        // Ignore mode returns without throwing or writing anything that this test checks.
        AlgoUtilSettings.ProcessExceptions(original, "run", "caller");

        string raised = null;
        ClassLibException handler = (e, run, caller) => raised = run + "/" + caller + "/" + e.Message;
        AlgoUtilSettings.OnDLLException += handler;
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.RaiseExceptionEvent;
        AlgoUtilSettings.ProcessExceptions(original, "run", "caller");
        // Removed straight away; the static event would otherwise fire for every later test.
        AlgoUtilSettings.OnDLLException -= handler;
        Assert.Equal("run/caller/boom", raised);

        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.ThrowException;
        // Assert.Throws needs the exact type, so the wrapper is a plain Exception holding the
        // original as InnerException.
        Exception wrapped = Assert.Throws<Exception>(() => AlgoUtilSettings.ProcessExceptions(original, "run", "caller"));
        Assert.Same(original, wrapped.InnerException);
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.ThrowExceptionWithoutWrap;
        // Without wrapping, the very instance passed in is rethrown.
        Assert.Same(original, Assert.Throws<InvalidOperationException>(() => AlgoUtilSettings.ProcessExceptions(original, "run", "caller")));
    }

    [Fact]
    public void SqlAndOleDbExceptionsGetTheirOwnFilesEventsAndWrappers()
    {
        // GetUninitializedObject builds instances without running a constructor; no fields are
        // set.
        SqlException sql = (SqlException)FormatterServices.GetUninitializedObject(typeof(SqlException));
        OleDbException ole = (OleDbException)FormatterServices.GetUninitializedObject(typeof(OleDbException));
        string folder = NewFolder();
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName;
        AlgoUtilSettings.ExceptionFileName = Path.Combine(folder, "given.log");
        AlgoUtilSettings.ProcessExceptions(sql, "run", "caller");
        AlgoUtilSettings.ProcessExceptions(ole, "run", "caller");
        // Database exceptions get their own files beside ExceptionFileName. The name is its base
        // name plus a suffix in place of the extension.
        Assert.True(File.Exists(Path.Combine(folder, "given_InternalMethodsExceptions-SqlX.log")));
        Assert.True(File.Exists(Path.Combine(folder, "given_InternalMethodsExceptions-OleX.log")));

        int events = 0;
        ClassLibSqlException sqlHandler = (e, run, caller) => events += e == sql ? 1 : 0;
        ClassLibOleException oleHandler = (e, run, caller) => events += e == ole ? 10 : 0;
        AlgoUtilSettings.OnDLLSqlException += sqlHandler;
        AlgoUtilSettings.OnDLLOleException += oleHandler;
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.RaiseExceptionEvent;
        AlgoUtilSettings.ProcessExceptions(sql, "run", "caller");
        AlgoUtilSettings.ProcessExceptions(ole, "run", "caller");
        AlgoUtilSettings.OnDLLSqlException -= sqlHandler;
        AlgoUtilSettings.OnDLLOleException -= oleHandler;
        // The handlers add 1 and 10, so 11 means each event fired exactly once, each with its own
        // exception.
        Assert.Equal(11, events);

        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.ThrowException;
        // Each kind has its own wrapper type, still holding the original as InnerException.
        Assert.Same(sql, Assert.Throws<SqlExceptionWrapper>(() => AlgoUtilSettings.ProcessExceptions(sql, "run", "caller")).InnerException);
        Assert.Same(ole, Assert.Throws<OleDbExceptionWrapper>(() => AlgoUtilSettings.ProcessExceptions(ole, "run", "caller")).InnerException);
    }

    [Fact]
    public void CryptoEngineRoundTripsAndHandsBadInputToTheMode()
    {
        // A key as short as five characters is accepted.
        CryptoEngine crypto = new CryptoEngine("short");
        string encrypted = crypto.Encrypt("drop copy 123");
        Assert.NotEqual("drop copy 123", encrypted);
        Assert.Equal("drop copy 123", crypto.Decrypt(encrypted));
        // Decrypting with another key returns text that differs from the original.
        Assert.NotEqual("drop copy 123", new CryptoEngine("another key that is long").Decrypt(encrypted));

        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.IgnoreExceptions;
        // With errors ignored, a failed decrypt yields an empty string. Without wrapping, the
        // FormatException from the input reaches the caller.
        Assert.Equal(string.Empty, crypto.Decrypt("not base64!"));
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.ThrowExceptionWithoutWrap;
        Assert.Throws<FormatException>(() => crypto.Decrypt("not base64!"));
    }

    [Theory]
    [InlineData("DMY", "dd/MM/yyyy")]
    [InlineData("DYM", "dd/yyyy/MM")]
    [InlineData("YMD", "yyyy/MM/dd")]
    [InlineData("YDM", "yyyy/dd/MM")]
    [InlineData("MDY", "MM/dd/yyyy")]
    [InlineData("MYD", "MM/yyyy/dd")]
    [InlineData("other", "dd/MM/yyyy")]
    public void DateWithFormatOrdersThePartsBySequence(string sequence, string expected)
    {
        // The letters give the order of day, month and year. Any unrecognised sequence falls back
        // to day/month/year.
        Assert.Equal(expected, new DateWithFormat("yyyy", "MM", "dd", sequence, "/").ToString());
    }

    [Fact]
    public void UpdateExeConfigIsReadBackThroughConfigurationManager()
    {
        string key = "TelbeVexTests.UpdateExeConfig";
        // A failing write would surface here instead of being swallowed by whatever mode an
        // earlier test left.
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.ThrowExceptionWithoutWrap;
        GenericFunctions.UpdateExeConfig(key, "first");
        // The value is visible through ConfigurationManager straight after the write, and the
        // second write replaces it.
        Assert.Equal("first", ConfigurationManager.AppSettings[key]);
        GenericFunctions.UpdateExeConfig(key, "second");
        Assert.Equal("second", ConfigurationManager.AppSettings[key]);
    }

    [Fact]
    public void XmlRoundTripAndAMissingFileGivesDefault()
    {
        string file = Path.Combine(NewFolder(), "list.xml");
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.IgnoreExceptions;
        GenericFunctions.SerializeObjectToXml(new List<string> { "a", "b" }, file);
        Assert.Equal(new[] { "a", "b" }, GenericFunctions.DeSerializeObjectFromXML<List<string>>(file));
        // With errors ignored, a missing file yields the type's default, null for a list.
        Assert.Null(GenericFunctions.DeSerializeObjectFromXML<List<string>>(file + ".missing"));
    }

    [Theory]
    [InlineData("42", false, true)]
    [InlineData("-42", false, true)]
    [InlineData("4.2", false, false)]
    [InlineData("4.2", true, true)]
    [InlineData("", true, false)]
    [InlineData("4x", true, false)]
    public void IsNumericAcceptsDecimalsOnlyWhenAllowed(string text, bool allowDecimal, bool expected)
    {
        // A leading minus is accepted. A decimal point passes only when allowDecimal is true, and
        // an empty string or trailing letter never passes.
        Assert.Equal(expected, GenericFunctions.IsNumeric(text, allowDecimal));
    }

    [Fact]
    public void WriteTextAppendsOrReplacesAndCountsLines()
    {
        string file = Path.Combine(NewFolder(), "out.txt");
        GenericFunctions.WriteText("one", file, true, false, false, false, false, "test");
        // The params overload returns how many lines it wrote, and true appends after the existing
        // "one".
        Assert.Equal(2, GenericFunctions.WriteText(file, true, false, false, false, false, "test", "two", "three"));
        Assert.Equal(new[] { "one", "two", "three" }, File.ReadAllLines(file));
        // With append false, the file is replaced, not added to.
        GenericFunctions.WriteText("four", file, false, false, false, false, false, "test");
        Assert.Equal(new[] { "four" }, File.ReadAllLines(file));
        // The fourth flag set writes to a copy named with today's yyyyMMdd after an underscore,
        // before the extension.
        Assert.Equal(1, GenericFunctions.WriteText(file, true, false, true, false, false, "test", "dated"));
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(file), "out_" + DateTime.Now.ToString("yyyyMMdd") + ".txt")));
    }

    [Fact]
    public void WriteTextFromManyThreadsAtOnceLosesNoLine()
    {
        string file = Path.Combine(NewFolder(), "out.txt");
        // Errors are ignored, so a write that failed would show up as a short line count rather
        // than an exception.
        AlgoUtilSettings.ExceptionHandlingMode = AlgoUtilClassExceptions.IgnoreExceptions;
        Parallel.For(0, 400, new ParallelOptions { MaxDegreeOfParallelism = 8 }, i => GenericFunctions.WriteText(i.ToString(), file, true, false, false, false, false, "test"));
        // 400 appends, at most 8 at a time, must all land, so concurrent calls on one file may not
        // lose a line.
        Assert.Equal(400, File.ReadAllLines(file).Length);
    }
}
