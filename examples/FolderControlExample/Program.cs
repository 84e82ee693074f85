using System;
using System.IO;
using System.Windows.Forms;
using Evvetia.TxtFile.Control;

/// <summary>
/// Shows a FolderControl, prints the trade file path it builds, opens its more-info dialog with
/// the control's own info button, and closes the dialog and then itself three seconds apart.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        var folder = new FolderControl
        {
            Dock = DockStyle.Top,
            TradeFileFolder = Path.Combine(Path.GetTempPath(), "trades"),
            FilePrefix = "Trades_",
            Suffix = "_A",
            Extension = "csv",
            AppendDate = true,
            BulkTradeCount = "1,234",
            FileTradeCount = "1,200",
            PendingInQueue = 34,
            LastWrite = DateTime.Now.ToString("HH:mm:ss"),
        };
        folder.UpdatePath();
        Console.WriteLine("TradeFile: " + folder.TradeFile);

        var form = new Form { Text = "FolderControl example", Width = 1150, Height = 300 };
        form.Controls.Add(folder);

        // Each tick closes the newest open window: first the info dialog, then the form.
        var closer = new Timer { Interval = 3000 };
        closer.Tick += (s, e) => Application.OpenForms[Application.OpenForms.Count - 1].Close();
        form.Shown += (s, e) =>
        {
            closer.Start();
            var infoButton = (Button)folder.Controls.Find("btn_more_info", true)[0];
            form.BeginInvoke((MethodInvoker)infoButton.PerformClick);
        };
        Application.Run(form);
        Console.WriteLine("Closed.");
    }
}
