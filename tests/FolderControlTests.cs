/*
 * Tests FolderControl through its properties, its events and the frmInfo window that reads its
 * figures. xUnit builds a fresh instance for each test, so every test starts with a new form and a
 * control at its defaults. The form is shown before any test runs, so the inner controls exist on
 * screen and react as they would for a user. Inner controls are found by name only to click them
 * or read their text. Dispose closes and disposes the form, then calls MonitorRun.Collect. Any
 * dialog the control raises is caught by ModalDialogs.Run so it does not block the test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Evvetia.TxtFile.Control;
using Xunit;

/// <summary>
/// FolderControl on a shown form, driven through its public surface; its inner controls are
/// reached by name only to click them or read what they show.
/// </summary>
public class FolderControlTests : IDisposable
{
    private readonly Form form = new Form();
    private readonly FolderControl control = new FolderControl();

    public FolderControlTests()
    {
        form.Controls.Add(control);
        form.Show();
    }

    public void Dispose()
    {
        form.Close();
        form.Dispose();
        MonitorRun.Collect();
    }

    /// <summary>
    /// Searches every level of child controls. Single throws on zero matches and on two or more, so
    /// a renamed or duplicated inner control fails the test at the lookup itself.
    /// </summary>
    private T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    #region Path building

    /// <summary>
    /// Setting the parts does not rebuild TradeFile; it stays empty until UpdatePath runs. Example:
    /// folder "out", prefix "T", suffix "_a" and extension "csv" give Path.Combine("out",
    /// "T_a.csv").
    /// </summary>
    [Fact]
    public void PathWithoutDateJoinsFolderPrefixSuffixAndExtension()
    {
        control.TradeFileFolder = "out";
        control.FilePrefix = "T";
        control.Suffix = "_a";
        control.Extension = "csv";
        Assert.Equal("", control.TradeFile);
        control.UpdatePath();
        Assert.Equal(Path.Combine("out", "T_a.csv"), control.TradeFile);
    }

    /// <summary>
    /// With no prefix or suffix, the file name is the extension alone. Null or empty becomes
    /// ".txt", "csv" gets a leading dot, and ".log" keeps the dot it already has.
    /// </summary>
    [Theory]
    [InlineData(null, ".txt")]
    [InlineData("", ".txt")]
    [InlineData("csv", ".csv")]
    [InlineData(".log", ".log")]
    public void ExtensionDefaultsToTxtAndGetsADot(string extension, string expected)
    {
        control.TradeFileFolder = "out";
        control.Extension = extension;
        control.UpdatePath();
        Assert.Equal(Path.Combine("out", expected), control.TradeFile);
    }

    /// <summary>
    /// With AppendDate on and no DateFormatInFile, the date goes between the prefix and the
    /// extension as ddMMyyyy. Once DateFormatInFile is set, that pattern is used instead.
    /// </summary>
    [Fact]
    public void DateUsesDateFormatInFileOrDdMMyyyy()
    {
        control.TradeFileFolder = "out";
        control.FilePrefix = "T";
        control.AppendDate = true;
        control.UpdatePath();
        Assert.Equal(Path.Combine("out", "T" + DateTime.Now.ToString("ddMMyyyy") + ".txt"), control.TradeFile);
        control.DateFormatInFile = "yyyy-MM-dd";
        control.UpdatePath();
        Assert.Equal(Path.Combine("out", "T" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt"), control.TradeFile);
    }

    /// <summary>
    /// A path built earlier is not kept: rebuilding with an empty folder gives an empty TradeFile.
    /// </summary>
    [Fact]
    public void EmptyFolderGivesEmptyPath()
    {
        control.TradeFileFolder = "out";
        control.UpdatePath();
        control.TradeFileFolder = "";
        control.UpdatePath();
        Assert.Equal("", control.TradeFile);
    }

    #endregion

    #region Format

    /// <summary>
    /// "3" is the starting format, and each of "1" through "5" reads back unchanged.
    /// </summary>
    [Fact]
    public void SelectedFormatStartsAtThreeAndRoundTrips()
    {
        Assert.Equal("3", control.SelectedFormat);
        foreach (string format in new[] { "1", "2", "3", "4", "5" })
        {
            control.SelectedFormat = format;
            Assert.Equal(format, control.SelectedFormat);
        }
    }

    /// <summary>
    /// The earlier "4" is not kept: the unknown "9" and null both land on "1".
    /// </summary>
    [Theory]
    [InlineData("9")]
    [InlineData(null)]
    public void UnknownFormatSelectsOne(string format)
    {
        control.SelectedFormat = "4";
        control.SelectedFormat = format;
        Assert.Equal("1", control.SelectedFormat);
    }

    /// <summary>
    /// The one refused assignment raises OnFormatChange twice and shows exactly one warning box,
    /// with this caption and text. SelectedFormat ends at "3", not "5".
    /// </summary>
    [Fact]
    public void CustomFormatRefusedWarnsAndResetsToThree()
    {
        int changes = 0;
        control.OnFormatChange += (s, e) => changes++;
        control.CustomFormatAllowed = false;
        var seen = ModalDialogs.Run(() => control.SelectedFormat = "5");
        Assert.Equal(new[] { ("Not allowed", "Custom format is not allowed") }, seen);
        Assert.Equal("3", control.SelectedFormat);
        Assert.Equal(2, changes);
    }

    #endregion

    #region Selection

    /// <summary>
    /// While the box is hidden, IsSelected reads true whatever was stored. Setting it to true while
    /// hidden is not stored: once the box shows again, it reads the earlier false.
    /// </summary>
    [Fact]
    public void HiddenBoxCountsAsSelectedAndIgnoresSetting()
    {
        control.IsSelected = false;
        Assert.False(control.IsSelected);
        control.IsSelectionVisible = false;
        Assert.True(control.IsSelected);
        control.IsSelected = true;
        control.IsSelectionVisible = true;
        Assert.False(control.IsSelected);
    }

    /// <summary>
    /// Compulsory selection checks the box and disables it. Clearing the flag only enables the box
    /// again and leaves it checked.
    /// </summary>
    [Fact]
    public void CompulsoryChecksAndLocksAndClearingOnlyUnlocks()
    {
        var box = Find<CheckBox>(control, "chk_is_download");
        control.IsSelected = false;
        control.IsCompulsorySelected = true;
        Assert.True(control.IsSelected);
        Assert.False(box.Enabled);
        control.IsCompulsorySelected = false;
        Assert.True(control.IsSelected);
        Assert.True(box.Enabled);
    }

    #endregion

    #region Counts

    /// <summary>
    /// The count is shown with the current culture's N0 grouping, so 12345 appears as "12,345"
    /// under a comma culture. BulkTradeCount text with a comma separator also reads back through
    /// WriteCount as 12345.
    /// </summary>
    [Fact]
    public void WriteCountShowsGroupedAndParsesBack()
    {
        control.WriteCount = 12345;
        Assert.Equal(12345L.ToString("N0"), Find<TextBox>(control, "txt_trades").Text);
        Assert.Equal(12345, control.WriteCount);
        control.BulkTradeCount = "12,345";
        Assert.Equal(12345, control.WriteCount);
        // Where the group separator is not a comma, the count still reads back.
        var culture = Thread.CurrentThread.CurrentCulture;
        // Under de-DE, N0 groups with a dot ("12.345"); the finally block puts the thread's
        // culture back so later tests are not affected.
        Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            control.WriteCount = 12345;
            Assert.Equal(12345, control.WriteCount);
        }
        finally { Thread.CurrentThread.CurrentCulture = culture; }
    }

    /// <summary>
    /// Text that does not parse, including empty and null, gives 0 rather than an exception.
    /// </summary>
    [Theory]
    [InlineData("abc")]
    [InlineData("")]
    [InlineData(null)]
    public void WriteCountOfNonNumericTextIsZero(string text)
    {
        control.BulkTradeCount = text;
        Assert.Equal(0, control.WriteCount);
    }

    #endregion

    #region Events

    /// <summary>
    /// The events arrive in this order. OnShowErrors passes the error text box itself as sender,
    /// which is why its Name can be read.
    /// </summary>
    [Fact]
    public void FormatBrowseAndErrorIconRaiseTheirEvents()
    {
        var fired = new List<string>();
        control.OnFormatChange += (s, e) => fired.Add("format");
        control.OnFilePathChange += (s, e) => fired.Add("path");
        control.OnShowErrors += (s, e) => fired.Add("errors from " + ((Control)s).Name);

        control.SelectedFormat = "1";
        Find<Button>(control, "btn_browse").PerformClick();
        // The error box's right icon is its picture box; a click on it is raised directly.
        var icon = Find<TextBox>(control, "txt_UnseenErrors").Controls.OfType<PictureBox>().Single();
        // PictureBox has no PerformClick, so its protected OnClick is called through reflection to
        // raise the click.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty });

        Assert.Equal(new[] { "format", "path", "errors from txt_UnseenErrors" }, fired);
    }

    #endregion

    #region Info dialog

    /// <summary>
    /// frmInfo copies its figures from OwnerFolder on a timer, so the pending box is still empty
    /// straight after Show.
    /// </summary>
    [Fact]
    public void InfoDialogShowsOwnerFiguresAfterATick()
    {
        control.PendingInQueue = 12345;
        control.LastWrite = "10:00:00";
        control.FileTradeCount = "7";
        control.BulkTradeCount = "8";
        control.TotalBulkWrites = "9";
        control.BulkWriteTime = "10:00:01";
        control.BulkPend = "10";
        control.BulkAvg = "11";
        control.AvgTime = "12";
        using (var info = new frmInfo { OwnerFolder = control })
        {
            info.Show();
            Assert.Equal("", Find<TextBox>(info, "txt_PendingInQ").Text);
            var clock = Stopwatch.StartNew();
            // Application.DoEvents keeps handling window messages so the timer can tick;
            // Thread.Sleep alone would handle none. About 1.2 seconds gives the timer time to tick
            // at least once.
            while (clock.ElapsedMilliseconds < 1200)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The pending count is shown with N0 grouping, while the other figures appear exactly
            // as the text they were set to.
            Assert.Equal(12345L.ToString("N0"), Find<TextBox>(info, "txt_PendingInQ").Text);
            var shown = new[] { "txtLastWrite", "txt_WriteCount", "txt_BulkTrades", "txt_BulkTotWrite", "txt_BulkWriteTime", "txt_BulkPend", "txt_BulkAvg", "txt_AvgTime" }
                .Select(name => Find<TextBox>(info, name).Text);
            Assert.Equal(new[] { "10:00:00", "7", "8", "9", "10:00:01", "10", "11", "12" }, shown);
            info.Close();
        }
    }

    #endregion
}
