using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TelbeVex;

/// <summary>
/// The exchange stand-in (stubs/DropCopyServer) run on 127.0.0.1 for a test, with the shipped
/// trades file unless another is given.
/// </summary>
internal sealed class Exchange : IDisposable
{
    private readonly Process process;

    internal readonly int Port;

    internal Exchange(int port = 0, string segment = "CM")
    {
        if (port == 0)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        Port = port;
        string folder = AppDomain.CurrentDomain.BaseDirectory;
        process = Process.Start(new ProcessStartInfo("mono", string.Format("DropCopyServer.exe {0} {1} 12345 Passw0rd trades.txt", port, segment))
        {
            WorkingDirectory = folder, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
        });
        while (!process.StandardOutput.ReadLine().StartsWith("listening")) { }
        process.StandardOutput.BaseStream.CopyToAsync(Stream.Null);
    }

    /// <summary> Closing its input ends the stand-in. </summary>
    public void Dispose()
    {
        process.StandardInput.Close();
        if (!process.WaitForExit(5000))
            process.Kill();
    }
}

/// <summary>
/// The monitor as a user runs it: Program.Start logs on to a stand-in with the program's own
/// settings (reset for each run, the trade file in a fresh folder), then the main window opens.
/// Dispose closes the window without its prompt, which logs out and saves as a close does.
/// </summary>
internal sealed class MonitorRun : IDisposable
{
    internal readonly Exchange Exchange;
    internal readonly string Folder = Path.Combine(Path.GetTempPath(), "MonitorRun", Guid.NewGuid().ToString("N"));
    internal DropcopyMonitorForm Form;

    internal MonitorRun(params string[] settings)
    {
        Collect();
        // Every setting back to the program's App.config.
        Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        ExeConfigurationFileMap program = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlgoDCopy.exe.config") };
        foreach (KeyValueConfigurationElement setting in ConfigurationManager.OpenMappedExeConfiguration(program, ConfigurationUserLevel.None).AppSettings.Settings)
        {
            config.AppSettings.Settings.Remove(setting.Key);
            config.AppSettings.Settings.Add(setting.Key, setting.Value);
        }
        config.Save(ConfigurationSaveMode.Modified);
        foreach (string folder in new[] { AppConfig.GetDataFilePath(), AppConfig.GetSettingsFilePath() })
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        Directory.CreateDirectory(Folder);
        Exchange = new Exchange();
        Set("ExchangePort", Exchange.Port.ToString());
        Set(StringTable.Get(-1547562984), Folder);
        for (int i = 0; i < settings.Length; i += 2)
            Set(settings[i], settings[i + 1]);
        string error = Program.Start();
        if (error != string.Empty)
            throw new InvalidOperationException(error);
        Open();
    }

    internal string TradeFile => Path.Combine(Folder, "Trades.txt");

    internal static void Set(string key, string value) => GenericFunctions.UpdateExeConfig(key, value);

    internal void Open()
    {
        Form = new DropcopyMonitorForm();
        Form.Show();
        Pump(() => false, 200);
    }

    /// <summary>
    /// Runs the UI thread's messages until the condition holds or the time is up, answering any
    /// dialog that turns up (the session's errors come to the UI thread at their own time).
    /// </summary>
    internal static bool Pump(Func<bool> until, int milliseconds = 5000)
    {
        Stopwatch watch = Stopwatch.StartNew();
        ModalDialogs.Run(() =>
        {
            while (!until() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        });
        return until();
    }

    internal static T Get<T>(object target, string name) =>
        (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);

    /// <summary> Calls one of the window's event handlers, as its control would. </summary>
    internal static object CallHandler(object target, string handler, params object[] args) =>
        target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Invoke(target, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });

    internal T Field<T>(string name) => Get<T>(Form, name);

    internal void Handle(string handler) => CallHandler(Form, handler);

    /// <summary>
    /// The file's lines, read without blocking a writer: mono enforces file sharing within the
    /// process, so a plain read while the writer opens the file would make that write fail.
    /// </summary>
    internal static string[] ReadLines(string file)
    {
        if (!File.Exists(file))
            return new string[0];
        using (StreamReader reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            return reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary> Start with the typed stream number, waiting for the file to hold count lines. </summary>
    internal string[] StartStreams(int count)
    {
        ModalDialogs.Run(() => Handle("btnStart_Click"));
        Pump(() => ReadLines(TradeFile).Length >= count);
        Pump(() => false, 300);
        return ReadLines(TradeFile);
    }

    /// <summary>
    /// Closes the window without its prompt. Under mono a receive pending on the closed socket ends
    /// in an error that the session shows from its own thread a moment later: it is answered here.
    /// </summary>
    internal void Close()
    {
        if (Form == null)
            return;
        Form.GetType().GetField("closeWithoutPrompt", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, true);
        ModalDialogs.Run(() => { Form.Close(); Pump(() => false, 500); });
        Form.Dispose();
        Form = null;
        AppConfig.SetRouteTable(null);
        Collect();
    }

    /// <summary>
    /// Finalizes the fonts of closed windows while nothing draws: mono's drawing libraries are not
    /// thread-safe, so finalizers running beside a window being drawn can crash the process.
    /// </summary>
    internal static void Collect()
    {
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    /// <summary> Logs the session out, answering the error it may show (see Close). </summary>
    internal static void Shutdown() => ModalDialogs.Run(() => { AppConfig.GetSessionState().Shutdown(); Pump(() => false, 500); });

    public void Dispose()
    {
        Close();
        Shutdown();
        Exchange.Dispose();
    }
}
