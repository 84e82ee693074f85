/*
 * Runs the utility library once: it passes the settings a temp folder, an exception mode and a log
 * file path, adds and saves one error-log row, and encrypts and decrypts a text. It also decrypts
 * invalid input, then prints the current date through the text of a DateWithFormat.
 */
using System;
using System.IO;
using TelbeVex;

// Example of the TelbeVex utility library: settings into a folder, a crypto round trip and a
// date format.
internal static class Program
{
    private static void Main()
    {
        string folder = Path.Combine(Path.GetTempPath(), "TelbeVexExample");
        // Every GenericFunctions helper hands the exceptions it catches to ProcessExceptions, so
        // the mode passed here decides where they go.
        AlgoUtilSettings.DoSettings("TelbeVexExample", Path.Combine(folder, "Data"), Path.Combine(folder, "Logs"), "ErrorLogs", null,
            AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName, Path.Combine(folder, "Exceptions.log"));
        AlgoUtilSettings.ErrorLogs.Rows.Add(1, 1, "example", "", DateTime.Now, "example", "run", "");
        AlgoUtilSettings.SaveErrorLogTable();
        Console.WriteLine("Folders: {0}, {1}; error log rows saved: {2}", AlgoUtilSettings.DataFolderPath, AlgoUtilSettings.LogsFolderPath, AlgoUtilSettings.ErrorLogs.Rows.Count);

        CryptoEngine crypto = new CryptoEngine("example-key");
        string encrypted = crypto.Encrypt("drop copy");
        Console.WriteLine("Encrypted: {0}; decrypted: {1}", encrypted, crypto.Decrypt(encrypted));
        Console.WriteLine("Bad input decrypts to: '{0}' (see Exceptions.log)", crypto.Decrypt("not base64!"));

        DateWithFormat format = new DateWithFormat("yyyy", "MM", "dd", "YMD", "-");
        Console.WriteLine("DateWithFormat {0}: {1}", format, DateTime.Now.ToString(format.ToString()));
    }
}
