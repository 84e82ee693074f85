/*
 * Runs the drop-copy monitor end to end through MonitorRun. MonitorRun starts the program against
 * a local Exchange, opens the main window and calls its handlers by name. Settings are given to it
 * as pairs of a StringTable key and a value. Dialogs are read back by caption through
 * ModalDialogs.Run, which can also give the answer a dialog should get. The program keeps its
 * state in the static AppConfig, so tests read writers, session state and flags from there.
 * Several tests close and reopen the window, or call Program.Start again, to check what is saved
 * and what is restored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlgoDCopy.Classes;
using Guna.UI2.WinForms;
using TalkDeltaAgentLIB.LibClass;
using TelbeVex;
using Xunit;

/// <summary>
/// What the drop-copy monitor does, each run as its user runs it: logged on to the exchange
/// stand-in, through the main window's handlers.
/// </summary>
public class MonitorTests
{
    /// <summary>
    /// Turns a string table id into its text. Assertions compare looked-up text on both sides, so
    /// they do not depend on what the entries say.
    /// </summary>
    private static string Key(int id) => StringTable.Get(id);

    [Fact]
    public void LogonFillsTheMaximumStreamAndAWrongPasswordIsRefusedWithItsText()
    {
        using (MonitorRun run = new MonitorRun())
        {
            // After the start-up logon, the maximum stream box shows 2 and the session box shows
            // the first stream.
            Assert.Equal("2", run.Field<Guna2TextBox>("txtMaxSessionNo").Text);
            Assert.Equal("1", run.Field<Guna2TextBox>("txtSessionNo").Text);
            // The start-up logon is recorded as today's first.
            Assert.Equal(1, AppConfig.GetTodayCount());
            // The first run is closed and shut down before the key is overwritten, so the changed
            // value only affects the second start.
            run.Close();
            MonitorRun.Shutdown();
            MonitorRun.Set(Key(-1547562791), "wrong");
            // Program.Start returns an empty string on success; here it returns the refusal text
            // from the table.
            Assert.Equal(Key(-1547560878), Program.Start());
        }
    }

    [Fact]
    public void StartValidatesItsInputsBeforeAnyWriterIsMade()
    {
        using (MonitorRun run = new MonitorRun(Key(-1547562935), "1"))
        {
            Guna2TextBox session = run.Field<Guna2TextBox>("txtSessionNo"), path = run.Field<Guna2TextBox>("txtFilePath");
            var seen = new List<string>();
            // Each bad value is refused with its own box: empty, non-numeric, then 3, which is
            // above the maximum of 2 shown at logon.
            foreach (string text in new[] { "", "x", "3" })
            {
                session.Text = text;
                seen.AddRange(ModalDialogs.Run(() => run.Handle("btnStart_Click")).Select(d => d.Caption));
            }
            session.Text = "1";
            string file = path.Text;
            path.Text = "";
            seen.AddRange(ModalDialogs.Run(() => run.Handle("btnStart_Click")).Select(d => d.Caption));
            path.Text = file;
            // The limitless-connection question, answered No.
            seen.AddRange(ModalDialogs.Run(() => run.Handle("btnStart_Click"), DialogResult.No).Select(d => d.Caption));
            Assert.Equal(new[] { Key(-1547553693), Key(-1547553323), Key(-1547553527), Key(-1547554273), Key(-1547554111) }, seen);
            // None of the refusals got far enough to create a trade writer.
            Assert.Null(AppConfig.GetRouteTable());
        }
    }

    [Fact]
    public void StartRequestsEveryStreamAndWritesEachTradeOnce()
    {
        using (MonitorRun run = new MonitorRun())
        {
            // Each line's second comma-separated field is a trade id; sorting makes the check
            // independent of the order in which the streams arrive.
            string[] lines = run.StartStreams(5);
            Assert.Equal(5, lines.Length);
            Assert.Equal(new[] { "1001", "1002", "1005", "2001", "2004" }, lines.Select(l => l.Split(',')[1]).OrderBy(v => v));
            // After the start, the session box has moved on to stream 2.
            Assert.Equal("2", run.Field<Guna2TextBox>("txtSessionNo").Text);
            TradeLogWriter writer = AppConfig.GetRouteTable();
            // A second Start reuses the same writer, and the file still has only the five lines,
            // so no trade is written twice.
            run.StartStreams(6);
            Assert.Same(writer, AppConfig.GetRouteTable());
            Assert.Equal(5, File.ReadAllLines(run.TradeFile).Length);
        }
    }

    [Fact]
    public void OneStreamModeRequestsOnlyTheTypedStream()
    {
        using (MonitorRun run = new MonitorRun(Key(-1547562527), "0"))
        {
            // The request's result decides the box: here the success box.
            Assert.Equal(new[] { Key(-1547554006) }, ModalDialogs.Run(() => run.Handle("btnStart_Click")).Select(d => d.Caption));
            // First waits until three lines exist. Then it waits 300 ms more, so any extra line
            // from another stream would have time to land before the exact list is compared.
            MonitorRun.Pump(() => MonitorRun.ReadLines(run.TradeFile).Length >= 3);
            MonitorRun.Pump(() => false, 300);
            string[] lines = MonitorRun.ReadLines(run.TradeFile);
            Assert.Equal(new[] { "1001", "1002", "1005" }, lines.Select(l => l.Split(',')[1]));
        }
    }

    [Fact]
    public void QueueBatchAndFlushTimerModesWriteEveryTradeAndTheStatisticsRefresh()
    {
        using (MonitorRun run = new MonitorRun(Key(-1547562604), "1", Key(-1547562593), "1", Key(-1547562707), "1", Key(-1547562881), "1", Key(-1547562563), "2"))
        {
            // Turns several writing options on together. The statistics boxes are polled for up to
            // three seconds, because they refresh only on their timer.
            Assert.Equal(5, run.StartStreams(5).Length);
            // The statistics refresh every second.
            Assert.True(MonitorRun.Pump(() => run.Field<Guna2TextBox>("txtTotalWrites").Text == "5" && run.Field<Guna2TextBox>("txtBatches").Text != "0", 3000));
        }
    }

    [Fact]
    public void TheLevelButtonsPickTheFileFormatAndPersist()
    {
        // With the queue on, one thread writes and numbers the records in turn.
        using (MonitorRun run = new MonitorRun(Key(-1547562604), "1"))
        {
            // Checking the radio button stores the log level at once, without any save step.
            run.Field<Guna2RadioButton>("rdoLevelC").Checked = true;
            Assert.Equal(Key(-1547567037), AppConfig.GetLogLevel());
            string[] lines = run.StartStreams(6);
            // The first line starts with a table entry and a comma. The five lines after it are
            // numbered 1 to 5 in their first field.
            Assert.StartsWith(Key(-1547567029) + ",", lines[0]);
            Assert.Equal(Enumerable.Range(1, 5).Select(n => n.ToString()), lines.Skip(1).Select(l => l.Split(',')[0]));

            // Like the level, these two checkboxes store their state as soon as they change.
            run.Field<Guna2CheckBox>("chkTrace").Checked = true;
            run.Field<Guna2CheckBox>("chkCompression").Checked = false;
            Assert.True(AppConfig.IsTraceEnabled() && !AppConfig.IsCompressionEnabled());
        }
    }

    [Fact]
    public void CloseSavesRoutesAndStatsAndTheNextStartResumesWithoutDuplicates()
    {
        using (MonitorRun run = new MonitorRun())
        {
            run.StartStreams(5);
            // The close prompt is answered Yes. The extra 500 ms of pumping catches any box raised
            // late by the logout, and the assertion below shows there is none.
            var prompt = ModalDialogs.Run(() => { run.Form.Close(); MonitorRun.Pump(() => false, 500); }, DialogResult.Yes);
            // The prompt alone: no error box queued by the logout outlives the window.
            Assert.Equal(new[] { Key(-1547551212) }, prompt.Select(d => d.Caption));
            Assert.False(AppConfig.GetSessionState().IsConnected());
            // On close, the writer's last output is saved as the server address and the start date
            // is set to today.
            Assert.Equal(AppConfig.GetRouteTable().GetLastOutput(), AppConfig.GetServerAddress());
            Assert.Equal(DateTime.Now.Date, AppConfig.GetStartDate().Date);
            // Clearing the writer and the form means the next start builds both again, as a fresh
            // launch would.
            AppConfig.SetRouteTable(null);
            run.Form = null;

            // The saved stats are changed to 7 trades, so the reopened window shows whether they
            // were restored.
            DropcopyStats stats = GenericFunctions.DeSerializeObjectFromXML<DropcopyStats>(Path.Combine(AppConfig.GetDataFilePath(), Key(-1547545023)));
            stats.TradesCount = 7;
            GenericFunctions.SerializeObjectToXml(stats, Path.Combine(AppConfig.GetDataFilePath(), Key(-1547545023)));
            // An empty saved connect log leaves the rest of the load to run.
            GenericFunctions.SerializeObjectToXml(new List<ConnectInfo>(), AppConfig.GetSessionState().BuildArchivePath());
            // Program.Start succeeds with an empty string. Reopening shows no dialog, the count
            // comes back as 7, and the earlier trades are not written again.
            Assert.Equal(string.Empty, Program.Start());
            Assert.Empty(ModalDialogs.Run(() => run.Open()));
            Assert.Equal("7", run.Field<Guna2TextBox>("txtTradesCount").Text);
            Assert.Equal(5, run.StartStreams(6).Length);
        }
    }

    [Fact]
    public void StatsOfAnotherDealerAreNotRestored()
    {
        using (MonitorRun run = new MonitorRun())
        {
            run.Close();
            // These saved stats carry owner values that differ from this run's logon, so the
            // reopened window ignores them and the count stays at 0.
            GenericFunctions.SerializeObjectToXml(new DropcopyStats("99999", "BRK01") { TradesCount = 7 }, Path.Combine(AppConfig.GetDataFilePath(), Key(-1547545023)));
            run.Open();
            Assert.Equal("0", run.Field<Guna2TextBox>("txtTradesCount").Text);
        }
    }

    [Fact]
    public void ResetDeletesTheFileAndDetachesTheWriter()
    {
        using (MonitorRun run = new MonitorRun())
        {
            run.StartStreams(5);
            TradeLogWriter writer = AppConfig.GetRouteTable();
            // Reset shows two boxes in turn, deletes the trade file and clears the writer from
            // AppConfig. The next Start creates a different writer.
            var seen = ModalDialogs.Run(() => run.Handle("btnReset_Click"));
            Assert.Equal(new[] { Key(-1547554311), Key(-1547554522) }, seen.Select(d => d.Caption));
            Assert.False(File.Exists(run.TradeFile));
            Assert.Null(AppConfig.GetRouteTable());
            run.StartStreams(0);
            Assert.NotNull(AppConfig.GetRouteTable());
            Assert.NotSame(writer, AppConfig.GetRouteTable());
        }
    }

    [Fact]
    public void FolderSettingsAreSavedAndRebuildThePath()
    {
        using (MonitorRun run = new MonitorRun(Key(-1547559423), "Day", Key(-1547559374), "_cm", Key(-1547559389), "csv", Key(-1547559329), "|"))
        {
            // The window's date box differs from the saved flag until the dialog's OK.
            Guna2CheckBox date = run.Field<Guna2CheckBox>("chkDynamicFileDate");
            // Ticking the window's date box is not kept: closing the folder settings dialog puts
            // the saved flag back, which is off.
            date.Checked = true;
            var seen = ModalDialogs.Run(() => run.Handle("btnFolderSettings_Click"));
            Assert.False(date.Checked);
            // The first caption is the dialog's own, followed by a table entry.
            Assert.Equal(new[] { nameof(FolderSettingsDialog), Key(-1547545531) }, seen.Select(d => d.Caption));
            // The saved prefix, suffix and extension rebuild the path as Day_cm.csv in the run's
            // folder. The "|" value is what GetTalkServerUrl now returns.
            Assert.Equal(Path.Combine(run.Folder, "Day_cm.csv"), run.Field<Guna2TextBox>("txtFilePath").Text);
            Assert.Equal("|", AppConfig.GetTalkServerUrl());

            FolderSettingsDialog dialog = new FolderSettingsDialog();
            dialog.SetFolderPath(run.Folder);
            dialog.SetExchangeName("T");
            dialog.SetRoutingKey("dat");
            dialog.SetSyncEnabled(true);
            // SetRoutingKey supplies the extension, so the exchange name "T" and the key "dat"
            // give T.dat.
            Assert.Equal(Path.Combine(run.Folder, "T.dat"), MonitorRun.Get<Evvetia.TxtFile.Control.FolderControl>(dialog, "folderControl").TradeFile);
            Assert.True(dialog.IsSyncEnabled());
        }
    }

    [Fact]
    public void SettingsAreValidatedSavedAndReadBack()
    {
        using (MonitorRun run = new MonitorRun())
        {
            // Saved unchanged, the settings leave Start working.
            SettingsForm settings = new SettingsForm();
            settings.Show();
            // Pressing OK with nothing changed still returns OK, and streams still start
            // afterwards.
            MonitorRun.CallHandler(settings, "cmdOk_Click");
            Assert.Equal(DialogResult.OK, settings.DialogResult);
            settings.Dispose();
            Assert.Equal(5, run.StartStreams(5).Length);

            settings = new SettingsForm();
            settings.Show();
            Assert.Equal(AppConfig.GetBatchSize().ToString(), MonitorRun.Get<Guna2TextBox>(settings, "txtDelayUpto").Text);
            // Checking chkDelayCopy is what later turns IsEncryptionEnabled on, once the values
            // are accepted.
            MonitorRun.Get<Guna2CheckBox>(settings, "chkDelayCopy").Checked = true;
            // A bad value in either delay box is refused.
            foreach (string[] delays in new[] { new[] { "abc", "25" }, new[] { "4", "2.5" } })
            {
                MonitorRun.Get<Guna2TextBox>(settings, "txtDelayMins").Text = delays[0];
                MonitorRun.Get<Guna2TextBox>(settings, "txtDelayUpto").Text = delays[1];
                // "abc" and "2.5" fail as whole numbers, and each is refused with the
                // invalid-delay caption. The flag stays off because nothing was saved.
                Assert.Equal(StringTable.strInvDlyTitle, ModalDialogs.Run(() => MonitorRun.CallHandler(settings, "cmdOk_Click")).Single().Caption);
                Assert.False(AppConfig.IsEncryptionEnabled());
            }

            MonitorRun.Get<Guna2TextBox>(settings, "txtDelayMins").Text = "4";
            MonitorRun.Get<Guna2TextBox>(settings, "txtDelayUpto").Text = "25";
            MonitorRun.Get<Guna2RadioButton>(settings, "rdoTriggerInitial").Checked = true;
            MonitorRun.Get<Guna2RadioButton>(settings, "rdoMaxQty").Checked = true;
            // Accepted values: 4 becomes the timeout and 25 becomes the batch size. The two radio
            // buttons give one thread and one connection.
            MonitorRun.CallHandler(settings, "cmdOk_Click");
            Assert.Equal(DialogResult.OK, settings.DialogResult);
            Assert.True(AppConfig.IsEncryptionEnabled());
            Assert.Equal(4, AppConfig.GetTimeoutSeconds());
            Assert.Equal(25, AppConfig.GetBatchSize());
            Assert.Equal(1, AppConfig.GetThreadCount());
            Assert.Equal(1, AppConfig.GetMaxConnections());
            settings.Dispose();
            MonitorRun.Collect();
        }
    }

    [Fact]
    public void ADropTurnsTheIndicatorRedEntersTheHistoryAndReconnectLogsOnAgain()
    {
        // There is no using block here: the finally block closes the run and shuts it down even if
        // an assertion fails.
        MonitorRun run = new MonitorRun(Key(-1547562559), "1");
        try
        {
            // Disposing the exchange drops the link. The banner appears within four seconds, and
            // the drop is recorded as one history entry that is not connected.
            run.Exchange.Dispose();
            Assert.True(MonitorRun.Pump(() => run.Field<Panel>("pnlDisconnected").Visible, 4000));
            Assert.Equal(Color.Red, run.Field<Guna2CircleButton>("btnConnectionStatus").FillColor);
            ConnectInfo drop = Assert.Single(AppConfig.GetSessionState().GetConnectInfos());
            Assert.Equal("BRK01", drop.Name);
            Assert.False(drop.Connected);

            // Reconnect is clicked as a user clicks it: a disabled button does nothing.
            Guna2Button reconnect = run.Field<Guna2Button>("btnReconnect");
            // The logon reply's message box comes from the session's thread.
            Func<List<(string Caption, string Message)>> logOnAgain = () => ModalDialogs.Run(() =>
            {
                reconnect.PerformClick();
                MonitorRun.Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.Modal));
                MonitorRun.Pump(() => !Application.OpenForms.Cast<Form>().Any(f => f.Modal));
            });

            // A Reconnect while the exchange is still down fails, and leaves the next one able to log on.
            Assert.Contains(Key(-1547553587), ModalDialogs.Run(() => reconnect.PerformClick()).Select(d => d.Caption));
            // The new exchange listens on the old port, so the same address reaches it.
            using (Exchange again = new Exchange(run.Exchange.Port))
            {
                Assert.Contains(Key(-1547551701), logOnAgain().Select(d => d.Caption));
                Assert.True(AppConfig.GetSessionState().CheckConnectionState());
                Assert.Equal(Key(-1547551305), run.Field<Label>("lblDisconnectMessage").Text);
                Assert.True(MonitorRun.Pump(() => run.Field<Guna2CircleButton>("btnConnectionStatus").FillColor == Color.Green));
                // Enabled again, so a click while connected hides the banner.
                reconnect.PerformClick();
                Assert.False(run.Field<Panel>("pnlDisconnected").Visible);

                // The link is watched again: a second drop turns the indicator red again.
                again.Dispose();
                Assert.True(MonitorRun.Pump(() => run.Field<Guna2CircleButton>("btnConnectionStatus").FillColor == Color.Red, 4000));
                Assert.True(run.Field<Panel>("pnlDisconnected").Visible);
                // The second drop adds a second entry to the history.
                Assert.Equal(2, AppConfig.GetSessionState().GetConnectInfos().Count);
            }
            // And Reconnect logs on again once the exchange is back.
            using (Exchange third = new Exchange(run.Exchange.Port))
            {
                Assert.Contains(Key(-1547551701), logOnAgain().Select(d => d.Caption));
                Assert.True(AppConfig.GetSessionState().CheckConnectionState());

                // Both the saved history and the current one are listed.
                MonitorRun.Shutdown();
                AppConfig.GetSessionState().GetConnectInfos().Add(new ConnectInfo { Name = "current", Time = DateTime.Now });
                var listed = ModalDialogs.Run(() => run.Handle("btnConnectionStatus_Click"));
                Assert.Equal(Key(-1547553149), listed.Single().Caption);
                run.Close();
            }
        }
        finally
        {
            run.Close();
            MonitorRun.Shutdown();
        }
    }

    [Fact]
    public void TheConnectionsWindowListsEachEntry()
    {
        ConnectionsForm form = new ConnectionsForm();
        form.SetConnections(new List<ConnectInfo> { new ConnectInfo { Name = "BRK01", Address = "12345", Time = DateTime.Today }, new ConnectInfo { Name = "BRK02" } });
        form.Show();
        DataGridView grid = MonitorRun.Get<DataGridView>(form, "connectionsGrid");
        // Two entries give exactly two rows, so the grid shows no empty new-row line. Columns 0, 1
        // and 3 show the name, the address and the time.
        Assert.Equal(2, grid.Rows.Count);
        Assert.Equal("BRK01", grid.Rows[0].Cells[0].Value);
        Assert.Equal("12345", grid.Rows[0].Cells[1].Value);
        Assert.Equal(DateTime.Today, grid.Rows[0].Cells[3].Value);
        form.Dispose();
        MonitorRun.Collect();
    }

    [Fact]
    public void ErrorListAndWindowInfoComeFromTheWriter()
    {
        using (MonitorRun run = new MonitorRun())
        {
            // Before any Start there is no writer, and the icon gives a different box from the one
            // it gives once a writer exists.
            Assert.Equal(Key(-1547545399), ModalDialogs.Run(() => run.Handle("txtEncryption_IconRightClick")).Single().Caption);
            run.StartStreams(5);
            Assert.Equal(Key(-1547545410), ModalDialogs.Run(() => run.Handle("txtEncryption_IconRightClick")).Single().Caption);

            AppConfig.GetRouteTable().GetErrorLog().Add("error one");
            // Clicking the error icon empties the writer's error log. Two files whose names start
            // with the table entry are created, and each holds the logged line.
            ModalDialogs.Run(() => run.Handle("txtErrorCount_IconRightClick"));
            Assert.Empty(AppConfig.GetRouteTable().GetErrorLog());
            string[] files = Directory.GetFiles(AppConfig.GetSettingsFilePath(), Key(-1547551848) + "*");
            Assert.Equal(2, files.Length);
            Assert.All(files, f => Assert.Equal(new[] { "error one" }, File.ReadAllLines(f)));
        }
    }

    [Fact]
    public void MenuShowsTheVersionAboutAndClearsRememberMe()
    {
        using (MonitorRun run = new MonitorRun())
        {
            // The version item's text is a table prefix followed by the assembly version.
            Assert.Equal(Key(-1547554615) + AlgoDCopy.AssemblyInfo.GetAssemblyVersion(), run.Field<ToolStripMenuItem>("mnuVersion").Text);
            Assert.Single(ModalDialogs.Run(() => run.Handle("mnuAbout_Click")));
            // Clearing the remembered sign-in shows no dialog.
            Assert.Empty(ModalDialogs.Run(() => run.Handle("mnuClearRememberMe_Click")));
        }
    }

    [Fact]
    public void ServerCallbacksCloseWithoutThePromptAndTheRefusedLicenceShowsItsPopup()
    {
        using (MonitorRun run = new MonitorRun())
        {
            // The refused licence leaves its popup, a Form, as the only control in the visible
            // panel.
            Panel popup = run.Field<Panel>("pnlLicensePopup");
            Assert.True(popup.Visible);
            Assert.IsAssignableFrom<Form>(Assert.Single(popup.Controls.Cast<Control>()));

            AgentState agent = AppConfig.GetAgentState();
            // The main window is the object AppConfig keeps as the agent state.
            Assert.Same(run.Form, agent);
            // The callbacks arrive through the sign-in service's server events.
            TalkDetalAgent service = AppConfig.GetTalkAgent();
            // A disconnect marked as reconnected shows nothing and the window stays visible, even
            // though the server asks the program to stop.
            Assert.Empty(ModalDialogs.Run(() => service.RaiseServerDisconnect(new ServerDisconnectionArgs { StopSubscriberApplication = true, ServerReconnected = true })));
            Assert.True(run.Form.Visible);
            // Without the reconnected mark, the stop is shown with the server's reason added to
            // the table text, and the window is hidden.
            var seen = ModalDialogs.Run(() => service.RaiseServerDisconnect(new ServerDisconnectionArgs { StopSubscriberApplication = true, StopApplicationReason = "maintenance" }));
            Assert.Equal(Key(11604041) + "maintenance", seen.Single().Caption);
            Assert.False(run.Form.Visible);

            // The hidden window is disposed and the program started again, so the server message
            // goes to a freshly opened window. It shows one box and hides that window too.
            run.Form.Dispose();
            Assert.Equal(string.Empty, Program.Start());
            run.Open();
            Assert.Equal(Key(-1547552086), ModalDialogs.Run(() => AppConfig.GetTalkAgent().RaiseServerMessage("bye")).Single().Caption);
            Assert.False(run.Form.Visible);
        }
    }
}
