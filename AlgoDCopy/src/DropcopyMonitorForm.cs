/*
 * Drives the drop-copy window around two objects held in AppConfig, the session state and the
 * output writer, plus per-window state kept in fields. Load has to run first, because it creates
 * the heartbeat buffer, the route table and the daily stats object that Start, both timers and
 * FormClosing read. Start validates the inputs, builds the writer only when AppConfig has none,
 * hooks three handlers to the session's message event and opens one session or a range. Whether a
 * writer exists then steers the rest: it locks the path box, lets the refresh tick read writer
 * counters, and makes FormClosing save resume data, while Reset unhooks the handlers and drops it.
 * FormClosing stops the session, writer and timers in a fixed order, flushes the logs and writes
 * the stats file last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlgoUserControls.Classes;

/// <summary>
/// Main window of the drop-copy monitor. It starts sessions and the trade writer, shows writer and
/// connection statistics, checks the link on a timer and saves the daily counters when it closes.
/// It registers itself as the agent state on load so server events reach HandleServerDisconnect and
/// ShowServerMessage.
/// </summary>
public sealed class DropcopyMonitorForm : Form, AgentState
{
    /// <summary>
    /// Trade count restored from today's saved stats on load. It stays zero when notification mode
    /// is on.
    /// </summary>
    long tradesCount;
    /// <summary>
    /// Time of the last successful connection check. The heartbeat timer measures elapsed seconds
    /// from here.
    /// </summary>
    DateTime lastHeartbeat;
    /// <summary>
    /// Start of every generated file name. Load replaces it once the session type is known.
    /// </summary>
    string filePrefix = StringTable.Get(-1547553782);
    /// <summary>
    /// Heartbeat lines wait here until FlushHeartbeatLog appends them to disk in a batch.
    /// </summary>
    List<string> heartbeatLog;
    /// <summary>
    /// Per-session saved routes, created in Load with a fixed name. Start looks a session number up
    /// here on limitless connections, its HandleRecord is the third message handler Start hooks,
    /// and FormClosing saves it.
    /// </summary>
    RouteTable routeTable;
    /// <summary>
    /// Daily counters loaded from and saved to the file at GetStatsFilePath. They are replaced with
    /// fresh ones when the saved day or the dealer and broker ids differ.
    /// </summary>
    AlgoDCopy.Classes.DropcopyStats stats;
    /// <summary>
    /// Set before a server-driven Close so FormClosing skips its Yes/No prompt and always shuts
    /// down.
    /// </summary>
    bool closeWithoutPrompt = false;

    /// <summary>
    /// Holds the components created with a container, such as the timers, error provider, menu and
    /// shadow, so Dispose releases them together.
    /// </summary>
    private IContainer components;
    private Label lblLastResponse;
    private Label lblLastTrade;
    private Label lblTradesCount;
    private Label lblLastWrite;
    private Label lblDealerId;
    private Label lblBrokerId;
    private Panel pnlTitleBar;
    private Guna.UI2.WinForms.Guna2ControlBox btnClose;
    private PictureBox picLogo;
    private Label lblTitle;
    private Guna.UI2.WinForms.Guna2ShadowForm shadowForm;
    private Guna.UI2.WinForms.Guna2Elipse elipse;
    private Guna.UI2.WinForms.Guna2DragControl dragTitleBar;
    private Guna.UI2.WinForms.Guna2DragControl dragTitle;
    private Guna.UI2.WinForms.Guna2TextBox txtBrokerId;
    private Guna.UI2.WinForms.Guna2TextBox txtLastResponse;
    private Guna.UI2.WinForms.Guna2TextBox txtDealerId;
    private Guna.UI2.WinForms.Guna2TextBox txtLastWrite;
    private Guna.UI2.WinForms.Guna2TextBox txtTradesCount;
    private Guna.UI2.WinForms.Guna2TextBox txtLastTrade;
    private GroupBox grpStatistics;
    private GroupBox grpFileSettings;
    private Guna.UI2.WinForms.Guna2Button btnStart;
    private Guna.UI2.WinForms.Guna2Button btnReset;
    private Guna.UI2.WinForms.Guna2TextBox txtFilePath;
    private Label lblFilePath;
    private Guna.UI2.WinForms.Guna2Button btnBrowse;
    private Guna.UI2.WinForms.Guna2TextBox txtSessionNo;
    private Label lblSessionNo;
    private Guna.UI2.WinForms.Guna2VSeparator sepSession;
    private Guna.UI2.WinForms.Guna2TextBox txtMaxSessionNo;
    private Guna.UI2.WinForms.Guna2CheckBox chkDynamicFileDate;
    private Label lblLogLevel;
    private Guna.UI2.WinForms.Guna2RadioButton rdoLevelDefault;
    private Guna.UI2.WinForms.Guna2RadioButton rdoLevelA;
    private Guna.UI2.WinForms.Guna2RadioButton rdoLevelB;
    private Guna.UI2.WinForms.Guna2CheckBox chkTrace;
    private Guna.UI2.WinForms.Guna2CheckBox chkAutoRetry;
    private Guna.UI2.WinForms.Guna2CheckBox chkCompression;
    private Guna.UI2.WinForms.Guna2TextBox txtTotalWrites;
    private Label lblTotalWrites;
    private Guna.UI2.WinForms.Guna2Button btnSettings;
    private Label lblErrorCount;
    private Guna.UI2.WinForms.Guna2TextBox txtErrorCount;
    private Label lblEncryption;
    private Guna.UI2.WinForms.Guna2TextBox txtEncryption;
    private Label lblTodayCount;
    private Guna.UI2.WinForms.Guna2TextBox txtTodayCount;
    private Label lblLastRun;
    private Guna.UI2.WinForms.Guna2TextBox txtLastRun;
    private GroupBox grpWriterStats;
    private Guna.UI2.WinForms.Guna2TextBox txtLastFlush;
    private Label lblLastFlush;
    private Guna.UI2.WinForms.Guna2TextBox txtBatches;
    private Label lblBatches;
    private Guna.UI2.WinForms.Guna2TextBox txtItemsWritten;
    private Label lblItemsWritten;
    private Label lblBuffered;
    private Label lblRate;
    private Guna.UI2.WinForms.Guna2TextBox txtRate;
    private Guna.UI2.WinForms.Guna2TextBox txtBuffered;
    private Timer tmrRefresh;
    private Guna.UI2.WinForms.Guna2CircleButton btnConnectionStatus;
    private Timer tmrHeartbeat;
    private Guna.UI2.WinForms.Guna2ShadowPanel pnlServerInfo;
    private Label lblServerTimeCaption;
    private Label lblServerTime;
    private Label lblLastDisconnect;
    private Label lblLastDisconnectCaption;
    private Panel pnlMain;
    private Panel pnlDisconnected;
    private Label lblDisconnectMessage;
    private Guna.UI2.WinForms.Guna2Button btnReconnect;
    private Guna.UI2.WinForms.Guna2TextBox txtPendingCount;
    private Label lblPendingCount;
    private Label lblWindowStart;
    private Guna.UI2.WinForms.Guna2TextBox txtWindowStart;
    private ErrorProvider errorProvider;
    private Guna.UI2.WinForms.Guna2RadioButton rdoLevelC;
    private Label lblConnectionCaption;
    private Guna.UI2.WinForms.Guna2RadioButton rdoLevelCm;
    private Guna.UI2.WinForms.Guna2Button btnMenu;
    private ContextMenuStrip mnuOptions;
    private ToolStripMenuItem mnuAbout;
    private ToolStripMenuItem mnuClearRememberMe;
    private Guna.UI2.WinForms.Guna2ControlBox btnMinimize;
    private Guna.UI2.WinForms.Guna2Button btnShowAccount;
    private GroupBox grpAccount;
    private Guna.UI2.WinForms.Guna2TextBox txtSessionType;
    private Label lblSessionType;
    private Guna.UI2.WinForms.Guna2TextBox txtPassword;
    private Label lblPassword;
    private Guna.UI2.WinForms.Guna2TextBox txtUserName;
    private Label lblUserName;
    private Guna.UI2.WinForms.Guna2TextBox txtAccountId;
    private Label lblAccountId;
    private Guna.UI2.WinForms.Guna2Button btnHideAccount;
    private Guna.UI2.WinForms.Guna2Button btnFolderSettings;
    private ToolStripSeparator mnuSeparator;
    private ToolStripMenuItem mnuVersion;
    private Panel pnlLicensePopup;

    /// <summary>
    /// The controls are built first, because the shadow setup on the next line needs shadowForm to
    /// exist.
    /// </summary>
    public DropcopyMonitorForm()
    {
        InitializeComponent();
        // Attaches the drop shadow to this window, which has no system border because
        // InitializeComponent sets FormBorderStyle to None.
        shadowForm.SetShadowForm(this);
    }


    /// <summary>
    /// The stats file sits in the application data folder under a fixed name, so every run on a
    /// machine shares it.
    /// </summary>
    internal string GetStatsFilePath()
    {
        // Both Load and FormClosing call this, so the file read at start is the one written at
        // close.
        return Path.Combine(AppConfig.GetDataFilePath(), StringTable.Get(-1547545023));
    }
    /// <summary>
    /// Lets the user pick an output folder and rebuilds the path box from it. The button is usable
    /// only while no writer exists, because Start and Load disable it once one is set.
    /// </summary>
    private void btnBrowse_Click(object sender, EventArgs e)
    {
        try
        {
            // A new dialog is created per click, and a Cancel leaves the path box and the config
            // unchanged.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = StringTable.Get(-1547544964);
            if (dialog.ShowDialog() == DialogResult.OK)
            {

                // The path is rebuilt from the chosen folder, and the folder and date flag are
                // written to the exe config, so the next start suggests the same place.
                txtFilePath.Text = BuildOutputPath(dialog.SelectedPath, chkDynamicFileDate.Checked);
                // Saved under the same key the folder settings dialog writes, so Browse and that
                // dialog share one folder setting.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562984), dialog.SelectedPath);
                // The date flag is stored as one of two fixed strings, the same pair the trace and
                // compression handlers write.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562954), chkDynamicFileDate.Checked ? StringTable.Get(-1547562963) : StringTable.Get(-1547562137));

            }
        }
        catch (Exception ex)
        {
            // Passes -1 as the stage, where FormClosing and the heartbeat tick pass the step
            // number they reached.
            ErrorLogger.Log(ex, StringTable.Get(-1547544700), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Builds the output file path. When AppConfig is initialized, TradeLogWriter names the file
    /// from the exchange, queue and routing key. Otherwise the name is the prefix, then the date if
    /// dynamicDate is set, then the fixed extension.
    /// </summary>
    private string BuildOutputPath(string folder, bool dynamicDate)
    {
        if (AppConfig.IsInitialized())
        {
            // With a dynamic date and no SMTP user, the date format string goes in the SMTP user
            // slot instead.
            return TradeLogWriter.BuildFilePath(folder, dynamicDate, dynamicDate && string.IsNullOrEmpty(AppConfig.GetSmtpUser()) ? StringTable.Get(-1547553707) : AppConfig.GetSmtpUser(), AppConfig.GetExchangeName(), AppConfig.GetQueueName(), AppConfig.GetRoutingKey());
        }
        // This fallback uses filePrefix, which Load sets. With dynamicDate off the name is just
        // the prefix plus the extension, so every run writes to the same file; with it on, the
        // current time formatted by the fixed pattern is inserted, so the name changes whenever
        // that formatted value changes.
        return Path.Combine(folder, filePrefix + (dynamicDate ? TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547553707)) : string.Empty) + StringTable.Get(-1547559030));
    }
    /// <summary>
    /// Checks run in order and stop at the first failure, so the user sees only one message at a
    /// time. The session number must be present, numeric and not above the maximum, and the file
    /// path must not be empty.
    /// </summary>
    private bool ValidateInputs()
    {
        bool isValid = true;
        if (txtSessionNo.Text == string.Empty)
        {
            // Each failure shows its own box and returns false without looking at the fields
            // further down the chain.
            MessageBox.Show(StringTable.Get(-1547553724), StringTable.Get(-1547553693), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            isValid = false;
        }
        else if (!TelbeVex.GenericFunctions.IsNumeric(txtSessionNo.Text, false))
        {
            // Non-numeric text is caught here, before the number conversions in the next check can
            // see it.
            MessageBox.Show(StringTable.Get(-1547553408), StringTable.Get(-1547553323), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            isValid = false;
        }
        else if (Convert.ToInt32(txtSessionNo.Text) > Convert.ToInt32(txtMaxSessionNo.Text))
        {
            // Reached only for a numeric session number. For example, 6 against a maximum of 5
            // lands here, while 5 passes.
            MessageBox.Show(StringTable.Get(-1547553335), StringTable.Get(-1547553527), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            isValid = false;
        }
        else if (txtFilePath.Text == string.Empty)
        {
            // The path is checked after the session fields, so when both are wrong only the
            // session message appears.
            MessageBox.Show(StringTable.Get(-1547544653), StringTable.Get(-1547554273), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            isValid = false;
        }
        else if (chkAutoRetry.Checked && AppConfig.IsConnectionLimitless() && MessageBox.Show(StringTable.Get(-1547553494) + Environment.NewLine + StringTable.Get(-1547554148) + Environment.NewLine
            + Environment.NewLine + StringTable.Get(-1547554135), StringTable.Get(-1547554111), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
        {
            // Auto-retry on a limitless connection needs an explicit Yes. A No fails validation
            // without a further box, since the question itself was the message.
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Maps the checked radio button to its stored log-level value. When no other level is checked,
    /// it falls back to the same value the default button carries as its Tag.
    /// </summary>
    private string GetSelectedLogLevel()
    {
        // Each returned value equals the Tag the designer code sets on the matching button, which
        // is the value rdoLevel_CheckedChanged writes to the config.
        if (rdoLevelA.Checked)
        {
            return StringTable.Get(-1547564488);
        }
        else if (rdoLevelB.Checked)
        {
            return StringTable.Get(-1547564210);
        }
        else if (rdoLevelC.Checked)
        {

            return StringTable.Get(-1547567037);
        }
        else if (rdoLevelCm.Checked)
        {
            return StringTable.Get(-1547564828);
        }
        return StringTable.Get(-1547562963);
    }
    /// <summary>
    /// Starts logging. The writer is created and subscribed only once, and then one or more
    /// sessions are opened.
    /// </summary>
    private void btnStart_Click(object sender, EventArgs e)
    {
        try
        {
            // Nothing is built or opened when validation fails, and each failed check has already
            // shown its message.
            if (ValidateInputs())
            {

                // The thread-count setting picks the mode. 0 opens only the typed session, 2 lets
                // the user choose, and any other value opens every session up to the maximum.
                DialogResult answer = DialogResult.Yes;
                if (AppConfig.GetThreadCount() == 0)
                {
                    answer = DialogResult.No;
                }
                else if (AppConfig.GetThreadCount() == 2)
                {
                    // A Yes here takes the same path as the all-sessions mode, and a No opens just
                    // the typed session.
                    answer = MessageBox.Show(StringTable.Get(-1547553841), StringTable.Get(-1547554022), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                // The writer is built once per run. Reset clears it, and only after that can the
                // file path be changed and a new writer built.
                if (AppConfig.GetRouteTable() == null)
                {
                    // In notification mode the write counter starts at 0. Otherwise it continues
                    // from today's saved TotalWritesToFile.
                    AppConfig.SetRouteTable(new TradeLogWriter(txtFilePath.Text, AppConfig.GetServerAddress(), AppConfig.GetStartDate(), GetSelectedLogLevel(), chkAutoRetry.Checked, chkTrace.Checked,
                        chkCompression.Checked, AppConfig.IsHeartbeatEnabled(), AppConfig.IsEncryptionEnabled(), AppConfig.GetBatchSize(), AppConfig.GetTimeoutSeconds(), AppConfig.IsNotificationEnabled() ? 0 : stats.TotalWritesToFile, AppConfig.IsFilterEnabled(), AppConfig.GetWindowSize(), AppConfig.GetRefreshSeconds(), AppConfig.GetSessionState().GetMode(), AppConfig.GetTalkServerUrl(), AppConfig.IsReconnectEnabled(), AppConfig.IsSyncEnabled()));
                    // Subscription order matters: the writer queues the record first, then the
                    // form reacts, then the route table records it. Reset removes these same three
                    // handlers.
                    AppConfig.GetSessionState().AddMessageReceived(new ChangeHandler(AppConfig.GetRouteTable().EnqueueEntry));
                    AppConfig.GetSessionState().AddMessageReceived(new ChangeHandler(OnRecordReceived));
                    AppConfig.GetSessionState().AddMessageReceived(new ChangeHandler(routeTable.HandleRecord));
                    // While the writer exists its file path is fixed, so the path box and the
                    // browse button are locked.
                    btnBrowse.Enabled = txtFilePath.Enabled = false;
                }
                string error;
                // Yes means the range mode, reached either through the thread-count setting or
                // through the user's answer.
                if (answer == DialogResult.Yes)
                {
                    // Starts empty, and each pass of the loop overwrites it with that session's
                    // result.
                    error = string.Empty;
                    short sessionNo = 0;
                    sessionNo = Convert.ToInt16(txtSessionNo.Text);
                    // Opens every session from the typed number to the maximum and stops at the
                    // first one that reports an error. For example, typing 3 with a maximum of 5
                    // opens 3, 4 and 5, but if 4 fails it stops at 4.
                    while (sessionNo <= Convert.ToInt16(txtMaxSessionNo.Text))
                    {
                        // With a limitless connection, a saved route for the session number is
                        // passed on open. Without one, the fixed default value is passed.
                        if (AppConfig.IsConnectionLimitless() && routeTable.GetRoutes().ContainsKey(sessionNo))
                        {
                            // The session number is passed as a byte and the saved route as its
                            // text.
                            error = AppConfig.GetSessionState().SendCommand(Convert.ToByte(sessionNo), routeTable.GetRoutes()[sessionNo].ToString()); ;
                        }
                        else
                        {
                            error = AppConfig.GetSessionState().SendCommand(Convert.ToByte(sessionNo), StringTable.Get(-1547562137));
                        }

                        // An empty result means success, and any other text is the error to
                        // report.
                        if (error != string.Empty)
                        {
                            // Stops at the first failure, and sessions already opened before it
                            // stay open.
                            break;
                        }
                        sessionNo++;
                    }
                    // When every session succeeded, the loop leaves sessionNo one past the maximum
                    // (6 in the example). It is stepped back so the box shows the last session
                    // actually opened.
                    if (sessionNo > Convert.ToInt16(txtMaxSessionNo.Text))
                    {
                        sessionNo--;
                    }
                    // After a failure, the box keeps the failing number so the next Start retries
                    // from that session.
                    txtSessionNo.Text = sessionNo.ToString();

                    if (error == string.Empty)
                    {
                        // The success box is the same in both modes.
                        MessageBox.Show(StringTable.Get(-1547553994), StringTable.Get(-1547554006), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Reports the session number the loop stopped on together with the error
                        // text.
                        MessageBox.Show(string.Format(StringTable.Get(-1547553955), sessionNo, error), StringTable.Get(-1547553949), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // In single-session mode the request's result decides the message box, as in
                    // the loop above.
                    string message;
                    message = StringTable.Get(-1547554659);
                    byte sessionId = Convert.ToByte(txtSessionNo.Text);
                    // Same route lookup as the loop, done for the one typed session.
                    if (AppConfig.IsConnectionLimitless() && routeTable.GetRoutes().ContainsKey(sessionId))
                    {
                        message = AppConfig.GetSessionState().SendCommand(sessionId, routeTable.GetRoutes()[sessionId].ToString()); ;
                    }
                    else
                    {
                        message = AppConfig.GetSessionState().SendCommand(sessionId, StringTable.Get(-1547562137));
                    }
                    if (message == string.Empty)
                    {
                        MessageBox.Show(StringTable.Get(-1547553994), StringTable.Get(-1547554006), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // Here the error text is appended to a fixed prefix, while the range mode
                        // formats the session number in as well.
                        MessageBox.Show(StringTable.Get(-1547554680) + message, StringTable.Get(-1547553949), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception, including one from a number conversion, is logged here and does not
            // leave the click handler.
            ErrorLogger.Log(ex, StringTable.Get(-1547554602), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Runs on the session's event thread, so the work is marshalled to the UI thread before it
    /// opens a session and shows a message box.
    /// </summary>
    private void OnRecordReceived(short sessionNo, ReportRecord record)
    {
        ExtendWin.InvokeIfRequired(this, delegate
        {
            // Reopens the record's session with the record value as its argument. Any non-empty
            // result is shown as an error.
            string error = AppConfig.GetSessionState().SendCommand(Convert.ToByte(sessionNo), record.Value.ToString());
            // Same success rule as Start, where an empty result means the command was accepted.
            if (error != string.Empty)
            {
                MessageBox.Show(StringTable.Get(11604831) + error, StringTable.Get(11604199),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        });
    }
    /// <summary>
    /// Setup runs inside an outer try, so one failure skips the rest of the setup but still lets
    /// the license popup code run. The title, file prefix and connection handler get their own
    /// inner try so their failure does not stop the rest.
    /// </summary>
    private void DropcopyMonitorForm_Load(object sender, EventArgs e)
    {
        // Stays null unless the talk agent returns a popup, and a null leaves the panel hidden.
        Form popup = null;
        try
        {
            try
            {
                // The version text goes on the menu item first, so it is set even when the session
                // steps below throw.
                mnuVersion.Text = StringTable.Get(-1547554615) + AssemblyInfo.GetAssemblyVersion();

                // The title, the prefix and the mode text depend on the session state; without it
                // only the prefix changes.
                if (AppConfig.GetSessionState() != null)
                {
                    // When initialized, the title starts from a different fixed text and the
                    // folder settings button appears.
                    if (AppConfig.IsInitialized())
                    {
                        lblTitle.Text = StringTable.Get(-1547544633);
                        btnFolderSettings.Visible = true;
                    }
                    // Uses += so the mode is added to whichever title text is in place, the one
                    // from InitializeComponent or the one just set.
                    lblTitle.Text += string.Format(StringTable.Get(-1547554574), AppConfig.GetSessionState().GetMode());
                    // The form's Text follows the custom title label, since the borderless window
                    // draws its own title bar.
                    Text = lblTitle.Text;
                    // Adding the session type to the prefix keeps file names for different session
                    // types apart.
                    filePrefix = StringTable.Get(-1547553782) + AppConfig.GetSessionState().GetMode().ToString();
                }
                else
                {
                    // Without session state a different fixed prefix is used.
                    filePrefix = StringTable.Get(-1547554585);
                }

                // OnSessionConnected is hooked here, so connections made after the window opens
                // bump the run count and show the settings buttons.
                AppConfig.GetSessionState().AddConnectionChanged(new ConnectionNotifier(OnSessionConnected));
            }
            catch (Exception ex)
            {
                // Logging here lets Load go on with the file path, options and stats below.
                ErrorLogger.Log(ex, StringTable.Get(-1547544580), StringTable.Get(-1547544878), -1, false);
            }

            // When a writer already exists, its path is shown and locked. Otherwise a fresh path
            // is built from the environment name, and the debug flag decides whether a date is
            // added.
            if (AppConfig.GetRouteTable() != null)
            {
                btnBrowse.Enabled = txtFilePath.Enabled = false;
                // The shown path comes from the writer itself, so it matches the file being
                // written even if settings have changed since.
                txtFilePath.Text = AppConfig.GetRouteTable().GetFilePath();
            }
            else
            {
                // The date box mirrors the debug flag, so the first built path and a later Browse
                // use the same choice.
                chkDynamicFileDate.Checked = AppConfig.IsDebugMode();
                // The environment name is passed where BuildOutputPath expects a folder.
                txtFilePath.Text = BuildOutputPath(AppConfig.GetEnvironmentName(), AppConfig.IsDebugMode());
            }

            // The session range is filled only on a live connection. Otherwise the maximum box
            // stays empty.
            if (AppConfig.GetSessionState() != null && AppConfig.GetSessionState().IsConnected())
            {
                // The maximum box takes the session's GetLastErrorCode value as text. It is
                // read-only, so Start's upper bound comes only from here.
                txtMaxSessionNo.Text = AppConfig.GetSessionState().GetLastErrorCode().ToString();
                // The session box starts from a fixed value and stays editable.
                txtSessionNo.Text = StringTable.Get(-1547562963);
                // The start-up logon was accepted before this window existed, so it is recorded
                // here as OnSessionConnected records a later one.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559271), TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547561772)));
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559189), (AppConfig.GetTodayCount() + 1).ToString());

            }

            // The dealer and broker boxes use the same two AppConfig calls that the stats check
            // below compares against.
            txtDealerId.Text = AppConfig.GetPortSetting();
            txtBrokerId.Text = AppConfig.GetHostName();
            // The Cm level is offered only for CM sessions, so a saved Cm level on another session
            // type falls back to the default button.
            rdoLevelCm.Visible = AppConfig.GetSessionState().GetMode() == RecordKind.CM;
            // B is restored only while its button is visible; otherwise the chain falls through
            // and can end on the default button.
            if (rdoLevelB.Visible && AppConfig.GetLogLevel() == StringTable.Get(-1547564210))
            {
                // Setting Checked raises rdoLevel_CheckedChanged, which writes the level back to
                // the config.
                rdoLevelB.Checked = true;
            }
            else if (AppConfig.GetLogLevel() == StringTable.Get(-1547564488))
            {
                rdoLevelA.Checked = true;
            }
            else if (AppConfig.GetLogLevel() == StringTable.Get(-1547567037))
            {
                rdoLevelC.Checked = true;
            }
            else if (AppConfig.GetLogLevel() == StringTable.Get(-1547564828) && rdoLevelCm.Visible)
            {
                rdoLevelCm.Checked = true;
            }
            else
            {
                // InitializeComponent already checks this button, so on that path setting it again
                // raises no change event and writes nothing.
                rdoLevelDefault.Checked = true;
            }

            // When a value differs from the default in InitializeComponent, the trace and
            // compression handlers fire and write it back to the config. Auto-retry has no change
            // handler, so only ValidateInputs and Start read it.
            chkAutoRetry.Checked = AppConfig.IsAutoRetry();
            chkTrace.Checked = AppConfig.IsTraceEnabled();
            chkCompression.Checked = AppConfig.IsCompressionEnabled();

            // The heartbeat timer that fills this buffer is started only further down, after the
            // buffer exists.
            heartbeatLog = new List<string>();
            routeTable = new RouteTable(StringTable.Get(-1547554807));
            // Without encryption the box keeps its default text and red colour from
            // InitializeComponent.
            if (AppConfig.IsEncryptionEnabled())
            {
                txtEncryption.Text = StringTable.Get(-1547554766);
                txtEncryption.ForeColor = Color.Green;
            }
            // The connection indicator and heartbeat timer run only when the cache setting is on.
            // lastHeartbeat starts at load time so the first check is not due at once.
            if (AppConfig.IsCacheEnabled())
            {
                btnConnectionStatus.Visible = true;
                tmrHeartbeat.Start();
                lastHeartbeat = DateTime.Now;
            }

            // Fills the last-run and today-count boxes from the config.
            RefreshRunInfoSafe();
            // The last disconnect label shows the latest time in the saved connect log. It is
            // skipped when there is no log file or the log is empty.
            if (File.Exists(AppConfig.GetSessionState().BuildArchivePath()) && TelbeVex.GenericFunctions.DeSerializeObjectFromXML<List<AlgoDCopy.Classes.ConnectInfo>>(AppConfig.GetSessionState().BuildArchivePath()).Count > 0)
            {
                // Reads the same file a second time to take the latest Time. The check above has
                // ruled out an empty list, so Max has values to compare.
                DateTime lastConnect = TelbeVex.GenericFunctions.DeSerializeObjectFromXML<List<AlgoDCopy.Classes.ConnectInfo>>(AppConfig.GetSessionState().BuildArchivePath()).Max(delegate (AlgoDCopy.Classes.ConnectInfo info)
                {
                    return info.Time;
                });
                // Formatted with the same pattern as the other time boxes and upper-cased.
                lblLastDisconnect.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(lastConnect, StringTable.Get(-1547559220)).ToUpper();
            }

            if (File.Exists(GetStatsFilePath()))
            {
                // The whole object is restored, including StatTime, which decides below whether it
                // is kept.
                stats = TelbeVex.GenericFunctions.DeSerializeObjectFromXML<AlgoDCopy.Classes.DropcopyStats>(GetStatsFilePath());
                // Only the Date part is compared, so stats saved at 23:59 are dropped by a run
                // that loads after midnight.
                DateTime statDate = stats.StatTime.Date;
                // Counters carry over only on the same calendar day and for the same dealer and
                // broker ids. Otherwise they start fresh.
                if (statDate != DateTime.Now.Date)
                {
                    stats = new AlgoDCopy.Classes.DropcopyStats(AppConfig.GetPortSetting(), AppConfig.GetHostName());
                }
                else
                {
                    // The same day with a different dealer or broker id also starts fresh, so
                    // counters saved under other ids are not carried over.
                    if (stats.DealerID != AppConfig.GetPortSetting() || stats.BrokerID != AppConfig.GetHostName())
                    {
                        stats = new AlgoDCopy.Classes.DropcopyStats(AppConfig.GetPortSetting(), AppConfig.GetHostName());
                    }
                }
            }
            else
            {
                // No file yet, so fresh counters are made for the current ids.
                stats = new AlgoDCopy.Classes.DropcopyStats(AppConfig.GetPortSetting(), AppConfig.GetHostName());
            }
            // In notification mode the restored counters are not shown or carried.
            if (!AppConfig.IsNotificationEnabled())
            {
                // The count is shown with the fixed number pattern, and FormClosing reads it back
                // through ParseCount, which strips commas first.
                tradesCount = stats.TradesCount;
                txtLastResponse.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(stats.LastResponseTime, StringTable.Get(-1547559220));
                txtLastTrade.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(stats.LastTradeTime, StringTable.Get(-1547559220));
                txtTradesCount.Text = tradesCount.ToString(StringTable.Get(-1547564935));
                txtLastWrite.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(stats.LastWriteTime, StringTable.Get(-1547559220));
                txtTotalWrites.Text = stats.TotalWritesToFile.ToString(StringTable.Get(-1547564935));
            }

            // The refresh timer starts whether or not a writer exists, and its tick checks for one
            // each second.
            tmrRefresh.Start();
            // Registers this form for server callbacks only after the stats and timers are ready.
            AppConfig.SetAgentState(this);
            // Fills the account group, which starts hidden and is shown by btnShowAccount.
            txtAccountId.Text = AppConfig.GetAccountId();
            txtUserName.Text = AppConfig.GetUserName();
            txtPassword.Text = AppConfig.GetPassword();
            txtSessionType.Text = AppConfig.GetSessionState().GetMode().ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547544580), StringTable.Get(-1547544878), -1, true);
        }

        try
        {
            // The license popup is placed inside the panel as a child control. TopLevel must be
            // false before it is added, because a top-level form cannot be placed inside another
            // control.
            popup = AppConfig.GetTalkAgent().GetLicenseExpiryPopup();
            if (popup != null)
            {
                pnlLicensePopup.Visible = true;
                popup.Dock = DockStyle.Fill;
                popup.TopLevel = false;
                pnlLicensePopup.Controls.Add(popup);
                // Show is needed because adding a form to Controls does not make it visible by
                // itself.
                popup.Show();
            }
            else
            {
                // Hidden when there is no popup, so AdjustFormHeight leaves its height out.
                pnlLicensePopup.Visible = false;
            }
            // The form height must be recomputed after the popup panel is shown or hidden.
            AdjustFormHeight();
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547554780), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Reset deletes the current output file after the user confirms. It also detaches the writer
    /// so the next Start builds a new one.
    /// </summary>
    private void btnReset_Click(object sender, EventArgs e)
    {
        try
        {
            // An empty path stops here and moves focus to Browse, with no file, config or writer
            // change.
            if (txtFilePath.Text == string.Empty)
            {
                MessageBox.Show(StringTable.Get(-1547554748), StringTable.Get(-1547554413), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                btnBrowse.Focus();
            }
            else if (MessageBox.Show(StringTable.Get(-1547554380), StringTable.Get(-1547554311), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bool fileDeleted = false;
                // The file is deleted only if it exists, and fileDeleted picks whether an extra
                // text leads the final message.
                if (File.Exists(txtFilePath.Text))
                {
                    File.Delete(txtFilePath.Text);
                    fileDeleted = true;
                }
                // Only the three handlers and the AppConfig reference are cleared here; the writer
                // object is not stopped by this method.
                if (AppConfig.GetRouteTable() != null)
                {
                    // Each new delegate wraps the same method and target as the ones added in
                    // Start, so these unsubscribe calls remove those handlers.
                    AppConfig.GetSessionState().RemoveMessageReceived(new ChangeHandler(AppConfig.GetRouteTable().EnqueueEntry));
                    AppConfig.GetSessionState().RemoveMessageReceived(new ChangeHandler(OnRecordReceived));
                    AppConfig.GetSessionState().RemoveMessageReceived(new ChangeHandler(routeTable.HandleRecord));
                    // With the writer gone, the refresh tick stops reading writer stats and the
                    // next Start builds a new writer.
                    AppConfig.SetRouteTable(null);

                }
                MessageBox.Show((fileDeleted ? StringTable.Get(-1547554541) : string.Empty) + StringTable.Get(-1547554551),
                    StringTable.Get(-1547554522), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547554519), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// The stage value records how far shutdown got, so a logged exception shows which step failed.
    /// A No answer cancels the close.
    /// </summary>
    private void DropcopyMonitorForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        int stage = 0;

        try
        {
            // Starts from the base question, and the warning lines are appended only when data is
            // still pending.
            string prompt = StringTable.Get(-1547554496);

            // Without a writer the prompt stays plain and no resume data is written below.
            if (AppConfig.GetRouteTable() != null)
            {
                // The prompt gets a warning when the writer still has queued or buffered entries.
                if (!AppConfig.GetRouteTable().IsQueueEmpty() || !AppConfig.GetRouteTable().IsBufferEmpty())
                {
                    prompt += Environment.NewLine;
                    prompt += StringTable.Get(-1547551084);
                    prompt += Environment.NewLine;
                    prompt += StringTable.Get(-1547551057);
                }
            }

            DialogResult answer = DialogResult.Yes;
            // A server-driven close skips the question and goes straight to shutdown.
            if (!closeWithoutPrompt)
            {
                answer = MessageBox.Show(prompt, StringTable.Get(-1547551212), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (answer == DialogResult.No)
            {
                // Cancelling leaves everything running, since nothing has been stopped or saved at
                // this point.
                e.Cancel = true;
            }
            else
            {
                if (AppConfig.GetRouteTable() != null)
                {
                    // The last output and start date are written to the config before shutdown so
                    // the next run can pick up from them.
                    TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562164), AppConfig.GetRouteTable().GetLastOutput());
                    // The start date is saved as text with a fixed pattern so the next run can
                    // parse it back.
                    TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562129), TelbeVex.ExtensionMethod.ToInvariantFormat(AppConfig.GetRouteTable().GetStartDate(), StringTable.Get(-1547562874)));
                }
                stage = 1;
                if (AppConfig.GetSessionState() != null)
                {
                    // The order is: log out, stop the writer, save routes, stop the timers, then
                    // flush the logs. This way no new records or heartbeat lines arrive while the
                    // logs are being written.
                    AppConfig.GetSessionState().Shutdown();
                }

                stage = 2;
                if (AppConfig.GetRouteTable() != null)
                {
                    stage = 3;
                    AppConfig.GetRouteTable().Stop();
                }

                stage = 4;
                // routeTable comes from Load, so its routes are saved even when no writer was ever
                // built.
                routeTable.SaveRoutes();
                stage = 5;
                tmrRefresh.Stop();
                stage = 6;
                // Stopped only if running, because the heartbeat timer starts only with the cache
                // setting on.
                if (tmrHeartbeat.Enabled)
                {
                    tmrHeartbeat.Stop();
                }
                stage = 7;
                // A minimum count of 1 writes out whatever heartbeat lines are still waiting.
                FlushHeartbeatLog(1);

                stage = 8;
                ErrorLogger.Flush(1);
                TelbeVex.AlgoUtilSettings.SaveErrorLogTable(false);
                stage = 9;
                // The boxes hold only a time of day, so today's date is put in front before
                // parsing. For example, today's date plus "14:05:09" becomes a full DateTime for
                // today.
                stats.LastResponseTime = Convert.ToDateTime(TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547551208)) + StringTable.Get(-1547566385) + txtLastResponse.Text);
                stats.LastTradeTime = Convert.ToDateTime(TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547551208)) + StringTable.Get(-1547566385) + txtLastTrade.Text);
                stage = 10;
                stats.TradesCount = ParseCount(txtTradesCount);
                stage = 11;
                // A time box that Convert.ToDateTime cannot parse throws here, and the stage value
                // then logged names that step.
                stats.LastWriteTime = Convert.ToDateTime(TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547551208)) + StringTable.Get(-1547566385) + txtLastWrite.Text);
                stage = 12;
                stats.TotalWritesToFile = ParseCount(txtTotalWrites);
                stage = 13;
                // The stats are saved last, so a failure in an earlier step leaves the previous
                // file untouched.
                TelbeVex.GenericFunctions.SerializeObjectToXml<AlgoDCopy.Classes.DropcopyStats>(stats, GetStatsFilePath());
                stage = 14;
            }
        }
        catch (Exception ex)
        {
            // The stage tells which step threw. e.Cancel is not set on this path, so the window
            // still closes after a failure.
            ErrorLogger.Log(ex, StringTable.Get(-1547544813), StringTable.Get(-1547544878), stage, true);
        }
    }
    /// <summary>
    /// Reads a count box that may hold thousands separators. "1,234,567" gives 1234567, and empty
    /// or unparsable text gives 0, so a bad value never stops the close.
    /// </summary>
    private long ParseCount(Guna.UI2.WinForms.Guna2TextBox textBox)
    {
        try
        {
            if (string.IsNullOrEmpty(textBox.Text))
            {
                return 0;
            }
            string text = textBox.Text;
            text = text.Replace(",", string.Empty);
            // Text made only of commas ends up empty, so "," gives 0.
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            long value;
            // TryParse accepts a leading sign, so "-5" gives -5, and text too large for a long
            // gives 0.
            if (long.TryParse(text, out value))
            {
                return value;
            }
            return 0;
        }
        catch
        {
            return 0;
        }
    }
    /// <summary>
    /// Each level button carries its stored value in Tag, so the config is written with that value.
    /// Changes made while loading on startup also write it.
    /// </summary>
    private void rdoLevel_CheckedChanged(object sender, EventArgs e)
    {
        if (sender is Guna.UI2.WinForms.Guna2RadioButton)
        {
            Guna.UI2.WinForms.Guna2RadioButton radio = (Guna.UI2.WinForms.Guna2RadioButton)sender;
            // Convert.ToString turns a missing Tag into an empty string, so the write does not
            // throw.
            TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562923), Convert.ToString(radio.Tag));

        }
    }
    /// <summary>
    /// Writes one of the two fixed flag strings each time the box changes, including the change
    /// Load makes.
    /// </summary>
    private void chkTrace_CheckedChanged(object sender, EventArgs e)
    {
        TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562881), chkTrace.Checked ? StringTable.Get(-1547562963) : StringTable.Get(-1547562137));
    }
    /// <summary>
    /// Uses the same flag pair as the trace box.
    /// </summary>
    private void chkCompression_CheckedChanged(object sender, EventArgs e)
    {
        TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562604), chkCompression.Checked ? StringTable.Get(-1547562963) : StringTable.Get(-1547562137));
    }
    /// <summary>
    /// Runs every second. The writer statistics refresh only while a writer exists.
    /// </summary>
    private void tmrRefresh_Tick(object sender, EventArgs e)
    {
        try
        {
            if (AppConfig.GetRouteTable() != null)
            {
                // Checked on every tick, so writer stats start updating on the first tick after
                // Start and stop after Reset.
                ExtendWin.InvokeIfRequired(this, RefreshWriterStats);
            }
            if (AppConfig.GetSessionState() != null)
            {
                ExtendWin.SetTextSafe(lblServerTime, AppConfig.GetSessionState().GetConnectionDescription());
            }
        }
        catch (Exception ex)
        {
            // A failure is only logged, and the next tick one second later tries again.
            ErrorLogger.Log(ex, StringTable.Get(-1547551145), StringTable.Get(-1547544878), -1, false);
        }
    }
    /// <summary>
    /// Runs every second while enabled. A failed connection check stops the timer, so no further
    /// checks run until it is started again.
    /// </summary>
    private void tmrHeartbeat_Tick(object sender, EventArgs e)
    {
        int stage = 0;
        try
        {
            stage = 1;
            // With a poll interval set, a check is due once that many elapsed seconds have passed
            // since the last successful check.
            if (AppConfig.GetPollIntervalMs() > 0)
            {
                stage = 2;
                // For example, with a setting of 30 and a last successful check at 10:00:00, the
                // tick at 10:00:30 runs the check and earlier ticks do nothing.
                if ((DateTime.Now - lastHeartbeat).TotalSeconds >= AppConfig.GetPollIntervalMs())
                {
                    stage = 3;
                    // One line is buffered before each check, and CheckConnection buffers a second
                    // one with the result.
                    AddHeartbeatLog(string.Format(StringTable.Get(-1547551158), AppConfig.GetPollIntervalMs()));
                    stage = 4;
                    if (!CheckConnection())
                    {
                        // The timer stays off until OnSessionConnected starts it again after a
                        // successful connection.
                        tmrHeartbeat.Stop();
                    }
                    stage = 5;
                }
            }
            else
            {


                // Stage numbers continue from 6 here, while the last branch reuses 3 to 5 because
                // it runs the same steps as the poll branch.
                stage = 6;
                if (AppConfig.GetRouteTable() != null)
                {
                    stage = 7;
                    // With no poll interval, the reference time is the latest of the writer's last
                    // write, its start date and the last heartbeat. For example, with a last write
                    // at 10:00, a start at 10:05 and a heartbeat at 10:07, the reference is 10:07.
                    // This avoids an immediate check right after start or after a recent
                    // heartbeat.
                    DateTime tcpLastTime = AppConfig.GetRouteTable().GetEffectiveLastWrite();
                    if (tcpLastTime < AppConfig.GetRouteTable().GetStartDate())
                    {
                        tcpLastTime = AppConfig.GetRouteTable().GetStartDate();
                    }

                    stage = 8;
                    if (tcpLastTime < lastHeartbeat)
                    {
                        tcpLastTime = lastHeartbeat;
                    }

                    stage = 9;
                    // The GetMaxRetries value is the seconds threshold in both branches that run
                    // without a poll interval.
                    if ((DateTime.Now - tcpLastTime).TotalSeconds >= AppConfig.GetMaxRetries())
                    {
                        stage = 10;
                        AddHeartbeatLog(string.Format(StringTable.Get(-1547550788), AppConfig.GetMaxRetries()));
                        if (!CheckConnection())
                        {
                            tmrHeartbeat.Stop();
                        }
                        stage = 11;
                    }
                    stage = 12;
                }
                else if ((DateTime.Now - lastHeartbeat).TotalSeconds >= AppConfig.GetMaxRetries())
                {
                    // With no writer there is no write time, so only the last heartbeat is
                    // compared against the threshold.
                    stage = 3;
                    AddHeartbeatLog(string.Format(StringTable.Get(-1547551158), AppConfig.GetMaxRetries()));
                    stage = 4;
                    if (!CheckConnection())
                    {
                        tmrHeartbeat.Stop();
                    }
                    stage = 5;
                }
            }
        }
        catch (Exception ex)
        {
            // Passes the stage reached, so the log shows which step of the tick threw.
            ErrorLogger.Log(ex, StringTable.Get(-1547550749), StringTable.Get(-1547544878), stage, false);
        }
    }
    /// <summary>
    /// This may be called off the UI thread, so it re-invokes itself on the control's thread before
    /// touching any controls.
    /// </summary>
    private void UpdateConnectionIndicator(bool connected)
    {
        try
        {
            if (btnConnectionStatus.InvokeRequired)
            {
                // Invoke waits for the UI thread, so the caller returns only after the colour and
                // layout are applied.
                btnConnectionStatus.Invoke((Action<bool>)UpdateConnectionIndicator, connected);
                // Returns so the body does not run a second time on the calling thread.
                return;
            }
            if (connected)
            {
                // The disconnect banner is not hidden here; btnReconnect_Click hides it when it
                // finds the session connected.
                btnConnectionStatus.FillColor = Color.Green;
                AdjustFormHeight();
            }
            else
            {
                btnConnectionStatus.FillColor = Color.Red;
                // The last disconnect label gets the current time in the same pattern Load uses
                // for the saved connect log.
                lblLastDisconnect.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547559220)).ToUpper();
                lblDisconnectMessage.Text = StringTable.Get(-1547550970);
                // Showing the disconnect banner changes the layout, so the height is recomputed.
                pnlDisconnected.Visible = true;
                AdjustFormHeight();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547550897), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Returns false when there is no session state or the session is down, and the caller then
    /// stops the heartbeat timer. A live session resets lastHeartbeat.
    /// </summary>
    private bool CheckConnection()
    {
        if (AppConfig.GetSessionState() != null)
        {
            if (!AppConfig.GetSessionState().CheckConnectionState())
            {
                // The indicator turns red and the banner appears before the failure line is
                // buffered.
                UpdateConnectionIndicator(false);
                AddHeartbeatLog(StringTable.Get(-1547550877));
                return false;
            }

            AddHeartbeatLog(StringTable.Get(-1547551614));
            // Updated only on success, so after a failure the elapsed time keeps growing until a
            // connection resets it.
            lastHeartbeat = DateTime.Now;

        }
        else
        {
            // With no session state there is no indicator change and no log line, only false.
            return false;
        }
        return true;
    }
    /// <summary>
    /// Lines are buffered and written once 5000 have built up, which keeps the timer from writing
    /// to disk every second. FormClosing flushes the rest.
    /// </summary>
    private void AddHeartbeatLog(string message)
    {
        try
        {
            // Each line is the current time in a fixed pattern, a fixed separator, then the
            // message.
            heartbeatLog.Add(TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547563979)) + StringTable.Get(-1547566906) + message);
            FlushHeartbeatLog(5000);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547551571), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Writes the buffer to a fixed file in the settings folder once it holds at least minCount
    /// lines, then empties it. With minCount 1 and an empty buffer nothing is written.
    /// </summary>
    private void FlushHeartbeatLog(int minCount)
    {
        try
        {
            if (heartbeatLog.Count >= minCount)
            {
                // The buffer is passed as an array copy, so clearing the list afterwards does not
                // change what was written.
                TelbeVex.GenericFunctions.WriteText(Path.Combine(AppConfig.GetSettingsFilePath(), StringTable.Get(-1547551551)), true, false, true, false, false, StringTable.Get(-1547561630), heartbeatLog.ToArray());
                // Cleared only after WriteText returns; if it throws, the lines stay buffered and
                // the next call tries them again.
                heartbeatLog.Clear();
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547551516), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Writes the writer's error list to two files, one named with each date format, then clears
    /// the list and opens the second file. Nothing happens when the list is empty.
    /// </summary>
    private void txtErrorCount_IconRightClick(object sender, EventArgs e)
    {
        try
        {
            if (AppConfig.GetRouteTable() != null && AppConfig.GetRouteTable().GetErrorLog().Count > 0)
            {
                string errorFile = Path.Combine(AppConfig.GetSettingsFilePath(), StringTable.Get(-1547551848) + TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547551818)) + StringTable.Get(-1547559030));
                TelbeVex.GenericFunctions.WriteText(Path.Combine(AppConfig.GetSettingsFilePath(), StringTable.Get(-1547551848) + TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547561936)) + StringTable.Get(-1547559030)), true, false, false, false, false, StringTable.Get(-1547561630), AppConfig.GetRouteTable().GetErrorLog().ToArray());
                TelbeVex.GenericFunctions.WriteText(errorFile, true, false, false, false, false, StringTable.Get(-1547561630), AppConfig.GetRouteTable().GetErrorLog().ToArray());
                // The list is cleared before the file opens, so a failure in Process.Start leaves
                // the errors written but the list empty.
                AppConfig.GetRouteTable().GetErrorLog().Clear();
                // Process.Start with a file path hands it to the shell, which opens it in the
                // program set for that extension.
                System.Diagnostics.Process.Start(errorFile);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547544775), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Wraps RefreshRunInfo in InvokeIfRequired for callers such as the connection callback, and
    /// Load uses it too.
    /// </summary>
    private void RefreshRunInfoSafe()
    {
        ExtendWin.InvokeIfRequired(this, RefreshRunInfo);
    }
    /// <summary>
    /// Opens the settings dialog modally, and nothing on this form reacts to how it closes.
    /// </summary>
    private void btnSettings_Click(object sender, EventArgs e)
    {
        SettingsForm settingsForm = new SettingsForm();
        settingsForm.ShowDialog();
    }
    /// <summary>
    /// Connection callback. On success it bumps today's run count in the config and shows the
    /// settings buttons. On failure it hides them.
    /// </summary>
    private void OnSessionConnected(bool success, short sessionType, string message)
    {
        int stage = 0;
        try
        {
            if (success)
            {
                // The message box comes before the config writes, so the run count is written only
                // after the user dismisses it.
                MessageBox.Show(string.Format(StringTable.Get(-1547551713), AppConfig.GetSessionState().GetMode()), StringTable.Get(-1547551701), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                stage = 1;
                // Stores the connect time under the same key and pattern Load uses for the
                // start-up logon.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559271), TelbeVex.ExtensionMethod.ToInvariantFormat(DateTime.Now, StringTable.Get(-1547561772)));
                // The count is read from the config and increased by one, so it goes up once per
                // successful connection.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559189), (AppConfig.GetTodayCount() + 1).ToString());
                stage = 2;
                // Runs after both config writes, so the boxes are filled from the values just
                // saved.
                RefreshRunInfoSafe();
                stage = 3;
                ExtendWin.InvokeIfRequired(this, delegate
                {
                    // The separator and settings button are shown together on success and hidden
                    // together on failure.
                    sepSession.Visible = btnSettings.Visible = true;
                    btnFolderSettings.Visible = true;
                    // After a reconnect the link shows as up again and, as Load starts it, the
                    // watch runs again from now.
                    UpdateConnectionIndicator(true);
                    if (AppConfig.IsCacheEnabled())
                    {
                        tmrHeartbeat.Start();
                        lastHeartbeat = DateTime.Now;
                    }
                });
                // Stage jumps from 3 to 8, so a logged 8 means the UI update finished.
                stage = 8;
            }
            else
            {
                stage = 9;
                ExtendWin.InvokeIfRequired(this, delegate
                {
                    // The folder settings button is hidden on failure even if Load showed it.
                    sepSession.Visible = btnSettings.Visible = btnFolderSettings.Visible = false;
                });
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547551674), StringTable.Get(-1547551629), stage, true);
        }
    }
    /// <summary>
    /// The button is disabled while a reconnect is running. It is enabled again on failure, or when
    /// the session turns out to be already connected.
    /// </summary>
    private void btnReconnect_Click(object sender, EventArgs e)
    {
        try
        {
            // Disabled first so a second click cannot start another reconnect while this one runs;
            // the branches that reach the session turn it back on.
            btnReconnect.Enabled = false;
            if (AppConfig.GetSessionState() != null)
            {
                // Already connected, so the banner is hidden and the form shrinks back with no
                // reconnect.
                if (AppConfig.GetSessionState().IsConnected())
                {
                    btnReconnect.Enabled = true;
                    pnlDisconnected.Visible = false;
                    AdjustFormHeight();
                }
                else
                {
                    // Reconnect runs directly on this handler's thread, so the window waits until
                    // it returns.
                    ExtendWin.SetTextSafe(lblDisconnectMessage, StringTable.Get(-1547551635));
                    // The scheduler interval in minutes is passed as the reconnect argument, and
                    // an empty or null result means success.
                    string error = AppConfig.GetSessionState().Reconnect(AppConfig.GetSchedulerIntervalMinutes());
                    if (string.IsNullOrEmpty(error))
                    {
                        btnReconnect.Enabled = true;
                        // On success the banner stays visible with a new text; a later click finds
                        // the session connected and hides it.
                        ExtendWin.SetTextSafe(lblDisconnectMessage, StringTable.Get(-1547551305));
                    }
                    else
                    {
                        btnReconnect.Enabled = true;
                        MessageBox.Show(StringTable.Get(-1547551269) + error, StringTable.Get(-1547553587),
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        lblDisconnectMessage.Text = StringTable.Get(-1547553542);
                        // The full error is kept in Tag so clicking the label can show it, while
                        // the label itself shows a short text.
                        lblDisconnectMessage.Tag = StringTable.Get(-1547551269) + error;
                    }
                }
            }
            else
            {
                // Without session state only an error box is shown.
                MessageBox.Show(StringTable.Get(-1547551237), StringTable.Get(-1547551478),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547551432), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Lists both the connections saved on disk and the current session history. A message is shown
    /// instead when both are empty.
    /// </summary>
    private void btnConnectionStatus_Click(object sender, EventArgs e)
    {
        try
        {
            // With no session state the click does nothing.
            if (AppConfig.GetSessionState() != null)
            {
                List<AlgoDCopy.Classes.ConnectInfo> connections = new List<AlgoDCopy.Classes.ConnectInfo>();
                if (File.Exists(AppConfig.GetSessionState().BuildArchivePath()))
                {
                    // Saved entries are added first, then the live session's entries, with no
                    // merging between the two.
                    connections.AddRange(TelbeVex.GenericFunctions.DeSerializeObjectFromXML<List<AlgoDCopy.Classes.ConnectInfo>>(AppConfig.GetSessionState().BuildArchivePath()));
                }
                connections.AddRange(AppConfig.GetSessionState().GetConnectInfos());
                if (connections.Count > 0)
                {
                    // SetConnections must run before ShowDialog so the dialog has its data when it
                    // opens.
                    ConnectionsForm connectionsForm = new ConnectionsForm();
                    connectionsForm.SetConnections(connections);
                    connectionsForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(StringTable.Get(-1547551406), StringTable.Get(-1547551364), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547552112), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Shows the writer's last check time, its minute window start and the difference between them,
    /// or a fixed notice when there is no writer.
    /// </summary>
    private void txtEncryption_IconRightClick(object sender, EventArgs e)
    {
        if (AppConfig.GetRouteTable() != null)
        {
            // For example, a window start of 10:05:00 and a last check of 10:04:30 give a gap of
            // 30 seconds, printed with a fixed TimeSpan pattern.
            DateTime windowStart = AppConfig.GetRouteTable().GetMinuteWindowStart();
            DateTime lastCheck = AppConfig.GetRouteTable().GetLastCheck();
            // The gap shown is the window start minus the last check.
            MessageBox.Show(StringTable.Get(-1547544761) + TelbeVex.ExtensionMethod.ToInvariantFormat(lastCheck, StringTable.Get(-1547559220)) + Environment.NewLine
                + StringTable.Get(-1547544730) + TelbeVex.ExtensionMethod.ToInvariantFormat(windowStart, StringTable.Get(-1547559220)) + Environment.NewLine + StringTable.Get(-1547545468) + (windowStart - lastCheck).ToString(StringTable.Get(-1547561782)) + Environment.NewLine,
                StringTable.Get(-1547545410), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        else
        {
            MessageBox.Show(StringTable.Get(-1547545388), StringTable.Get(-1547545399), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
    /// <summary>
    /// Shows the full reconnect error that btnReconnect_Click saved in Tag; with no Tag or an empty
    /// one the click does nothing.
    /// </summary>
    private void lblDisconnectMessage_Click(object sender, EventArgs e)
    {
        if (lblDisconnectMessage.Tag != null && !string.IsNullOrEmpty(lblDisconnectMessage.Tag.ToString()))
        {
            MessageBox.Show(string.Format(StringTable.Get(-1547561889), lblDisconnectMessage.Tag.ToString()),
                StringTable.Get(-1547553587), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
    /// <summary>
    /// The form closes only when the server asks the subscriber to stop and has not reconnected. In
    /// every other case the disconnect is ignored here.
    /// </summary>
    public void HandleServerDisconnect(TalkDeltaAgentLIB.LibClass.ServerDisconnectionArgs ServerDisconnectionArgs)
    {
        // Computed on the calling thread before marshalling. For example,
        // StopSubscriberApplication true with ServerReconnected false gives false and closes, and
        // every other pair gives true.
        bool canReconnect = !(ServerDisconnectionArgs.StopSubscriberApplication && !ServerDisconnectionArgs.ServerReconnected);
        ExtendWin.InvokeIfRequired(this, delegate
        {
            if (!canReconnect)
            {
                MessageBox.Show(StringTable.Get(11604865) + ServerDisconnectionArgs.StopApplicationReason, StringTable.Get(11604041) + ServerDisconnectionArgs.StopApplicationReason, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                closeWithoutPrompt = true;
                // Close runs inside the marshalled delegate, so FormClosing's shutdown steps run
                // on the UI thread.
                Close();
            }
        });
    }
    /// <summary>
    /// Any server message ends the application without the close prompt.
    /// </summary>
    public void ShowServerMessage(string Message)
    {
        // The box blocks until dismissed, then the flag is set before Close so no second prompt
        // follows.
        MessageBox.Show(StringTable.Get(-1547552118) + Message, StringTable.Get(-1547552086), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        closeWithoutPrompt = true;
        Close();
    }
    /// <summary>
    /// Opens the options menu just below the clicked button.
    /// </summary>
    private void btnMenu_Click(object sender, EventArgs e)
    {
        try
        {
            // The cast expects the menu button, the only control wired to this handler; any other
            // sender throws into the catch.
            Guna.UI2.WinForms.Guna2Button button = (Guna.UI2.WinForms.Guna2Button)sender;
            // (0, Height) is the button's bottom-left corner in its own coordinates; a
            // 22-pixel-high button gives (0, 22), which PointToScreen turns into a screen
            // position.
            Point location = new Point(0, button.Height);
            location = button.PointToScreen(location);
            mnuOptions.Show(location);
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547551808), StringTable.Get(-1547544878), -1, true);
        }
    }
    /// <summary>
    /// Both menu actions are handed to the talk agent held by AppConfig.
    /// </summary>
    private void mnuAbout_Click(object sender, EventArgs e)
    {
        AppConfig.GetTalkAgent().ShowAboutUs();
    }
    private void mnuClearRememberMe_Click(object sender, EventArgs e)
    {
        AppConfig.GetTalkAgent().ClearRememberMe();
    }
    /// <summary>
    /// The account group overlaps the statistics area and starts hidden, and these two buttons only
    /// toggle it.
    /// </summary>
    private void btnHideAccount_Click(object sender, EventArgs e)
    {
        grpAccount.Visible = false;
    }
    private void btnShowAccount_Click(object sender, EventArgs e)
    {
        grpAccount.Visible = true;
    }
    /// <summary>
    /// Every dialog value is written to the exe config. The shown path changes only while no writer
    /// exists, because a running writer keeps its file until reset.
    /// </summary>
    private void btnFolderSettings_Click(object sender, EventArgs e)
    {
        try
        {
            FolderSettingsDialog dialog = new FolderSettingsDialog();
            // The dialog opens on the folder of the current path box, not on the saved folder
            // setting.
            dialog.SetFolderPath(Path.GetDirectoryName(txtFilePath.Text));
            dialog.SetExchangeName(AppConfig.GetExchangeName());
            dialog.SetQueueName(AppConfig.GetQueueName());
            dialog.SetSmtpUser(AppConfig.GetSmtpUser());
            dialog.SetRoutingKey(AppConfig.GetRoutingKey());
            // The date option is seeded from the debug flag, the same flag Load uses for the
            // path's date part.
            dialog.SetDynamicFileDate(AppConfig.IsDebugMode());
            dialog.SetTalkServerUrl(AppConfig.GetTalkServerUrl());
            dialog.SetReconnectEnabled(AppConfig.IsReconnectEnabled());
            dialog.SetSyncEnabled(AppConfig.IsSyncEnabled());

            // Cancel changes nothing, because the config writes below run only after OK.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Each OK writes all nine settings, changed or not.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562984), dialog.GetFolderPath());
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559423), dialog.GetExchangeName());
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559374), dialog.GetQueueName());
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559257), dialog.GetSmtpUser());
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559389), dialog.GetRoutingKey());
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547562954), dialog.IsDynamicFileDate() ? StringTable.Get(-1547562963) : StringTable.Get(-1547562137));
                // An empty server URL is stored as the fixed separator string and not as an empty
                // value.
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559329), string.IsNullOrEmpty(dialog.GetTalkServerUrl()) ? StringTable.Get(-1547566906) : dialog.GetTalkServerUrl());

                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559347), dialog.IsReconnectEnabled() ? StringTable.Get(-1547562963) : StringTable.Get(-1547562137));
                TelbeVex.GenericFunctions.UpdateExeConfig(StringTable.Get(-1547559299), dialog.IsSyncEnabled() ? StringTable.Get(-1547562963) : StringTable.Get(-1547562137));

                // The date check box takes the saved flag, so the path and the next Browse use it.
                chkDynamicFileDate.Checked = dialog.IsDynamicFileDate();
                // Read after the config writes, so only a missing writer lets the new folder reach
                // the path box.
                bool isRunning = AppConfig.GetRouteTable() != null;
                if (!isRunning)
                {
                    txtFilePath.Text = BuildOutputPath(dialog.GetFolderPath(), chkDynamicFileDate.Checked);
                }
                // When a writer is running, an extra line is appended to the confirmation.
                MessageBox.Show(StringTable.Get(-1547545364) + (isRunning ? Environment.NewLine + StringTable.Get(-1547545592) : string.Empty), StringTable.Get(-1547545531),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        catch (Exception ex)
        {
            ErrorLogger.Log(ex, StringTable.Get(-1547545476), StringTable.Get(-1547544878), -1, true);
        }
    }

    /// <summary>
    /// The height is the title bar plus the main panel, plus the disconnect banner and the license
    /// panel when they are visible. For example, 33 + 30 + 45 + 399 = 507.
    /// </summary>
    private void AdjustFormHeight()
    {
        int titleBarHeight = pnlTitleBar.Height;
        int disconnectedHeight = pnlDisconnected.Visible ? pnlDisconnected.Height : 0;
        int popupHeight = pnlLicensePopup.Visible ? pnlLicensePopup.Height : 0;
        int mainHeight = pnlMain.Height;
        // Sets Height rather than ClientSize; with no border the two are equal.
        Height = titleBarHeight + disconnectedHeight + popupHeight + mainHeight;
    }

    /// <summary>
    /// Must run on the UI thread, and only while a writer exists, because every value is read from
    /// it.
    /// </summary>
    private void RefreshWriterStats()
    {
        // The total is overwritten here from the writer, so the value restored from the stats file
        // at Load shows only until the first refresh after Start.
        txtTotalWrites.Text = AppConfig.GetRouteTable().GetWrittenCount().ToString(StringTable.Get(-1547564935));
        txtErrorCount.Text = AppConfig.GetRouteTable().GetErrorCount().ToString(StringTable.Get(-1547564935));
        txtItemsWritten.Text = AppConfig.GetRouteTable().GetItemsWritten().ToString(StringTable.Get(-1547564935));
        txtBatches.Text = AppConfig.GetRouteTable().GetBatchesWritten().ToString(StringTable.Get(-1547564935));
        txtLastFlush.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(AppConfig.GetRouteTable().GetLastFlushTime(), StringTable.Get(-1547559220));
        txtBuffered.Text = AppConfig.GetRouteTable().GetBufferedCount().ToString(StringTable.Get(-1547564935));
        txtRate.Text = AppConfig.GetRouteTable().GetPerMinuteRate().ToString(StringTable.Get(-1547564935));
        txtWindowStart.Text = TelbeVex.ExtensionMethod.ToInvariantFormat(AppConfig.GetRouteTable().GetMinuteWindowStart(), StringTable.Get(-1547559220));
        // Read once into a local so the box and the threshold test use the same value.
        long pending = AppConfig.GetRouteTable().GetPendingCount();
        txtPendingCount.Text = pending.ToString(StringTable.Get(-1547564935));
        // A pending count above 70000 puts an error icon on the box. The icon is cleared once the
        // count drops back to 70000 or below.
        if (pending > 70000)
        {
            errorProvider.SetError(txtPendingCount, StringTable.Get(-1547558048));
            // Returns before Clear so the icon stays; Clear removes every error this provider
            // shows, which here is only the one on the pending box.
            return;
        }
        errorProvider.Clear();
    }

    /// <summary>
    /// Must run on the UI thread, and RefreshRunInfoSafe is the wrapper other code calls.
    /// </summary>
    private void RefreshRunInfo()
    {
        txtLastRun.Text = AppConfig.GetLastRunLabel();
        txtTodayCount.Text = AppConfig.GetTodayCount().ToString();
    }

    /// <summary>
    /// Releases the components container before the base form disposes its controls, and the null
    /// check covers a form whose InitializeComponent did not finish.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and places every control, wires the control and form events handled above, and gives
    /// both timers a 1000 ms interval; layout stays suspended until all settings are applied.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DropcopyMonitorForm));
        this.lblLastResponse = new Label();
        this.lblLastTrade = new Label();
        this.lblTradesCount = new Label();
        this.lblLastWrite = new Label();
        this.lblDealerId = new Label();
        this.lblBrokerId = new Label();
        this.pnlTitleBar = new Panel();
        this.btnMinimize = new Guna.UI2.WinForms.Guna2ControlBox();
        this.btnMenu = new Guna.UI2.WinForms.Guna2Button();
        this.lblConnectionCaption = new Label();
        this.btnConnectionStatus = new Guna.UI2.WinForms.Guna2CircleButton();
        this.btnClose = new Guna.UI2.WinForms.Guna2ControlBox();
        this.picLogo = new PictureBox();
        this.lblTitle = new Label();
        this.shadowForm = new Guna.UI2.WinForms.Guna2ShadowForm(this.components);
        this.elipse = new Guna.UI2.WinForms.Guna2Elipse(this.components);
        this.dragTitleBar = new Guna.UI2.WinForms.Guna2DragControl(this.components);
        this.dragTitle = new Guna.UI2.WinForms.Guna2DragControl(this.components);
        this.txtBrokerId = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtDealerId = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtLastResponse = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtLastTrade = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtTradesCount = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtLastWrite = new Guna.UI2.WinForms.Guna2TextBox();
        this.grpStatistics = new GroupBox();
        this.txtPendingCount = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblPendingCount = new Label();
        this.lblTodayCount = new Label();
        this.txtTodayCount = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblLastRun = new Label();
        this.txtLastRun = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblEncryption = new Label();
        this.txtEncryption = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblErrorCount = new Label();
        this.txtErrorCount = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblTotalWrites = new Label();
        this.txtTotalWrites = new Guna.UI2.WinForms.Guna2TextBox();
        this.grpFileSettings = new GroupBox();
        this.btnFolderSettings = new Guna.UI2.WinForms.Guna2Button();
        this.rdoLevelCm = new Guna.UI2.WinForms.Guna2RadioButton();
        this.rdoLevelC = new Guna.UI2.WinForms.Guna2RadioButton();
        this.btnSettings = new Guna.UI2.WinForms.Guna2Button();
        this.chkCompression = new Guna.UI2.WinForms.Guna2CheckBox();
        this.chkAutoRetry = new Guna.UI2.WinForms.Guna2CheckBox();
        this.chkTrace = new Guna.UI2.WinForms.Guna2CheckBox();
        this.rdoLevelB = new Guna.UI2.WinForms.Guna2RadioButton();
        this.rdoLevelA = new Guna.UI2.WinForms.Guna2RadioButton();
        this.rdoLevelDefault = new Guna.UI2.WinForms.Guna2RadioButton();
        this.lblLogLevel = new Label();
        this.chkDynamicFileDate = new Guna.UI2.WinForms.Guna2CheckBox();
        this.sepSession = new Guna.UI2.WinForms.Guna2VSeparator();
        this.txtMaxSessionNo = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtSessionNo = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblSessionNo = new Label();
        this.btnBrowse = new Guna.UI2.WinForms.Guna2Button();
        this.txtFilePath = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblFilePath = new Label();
        this.btnReset = new Guna.UI2.WinForms.Guna2Button();
        this.btnStart = new Guna.UI2.WinForms.Guna2Button();
        this.grpWriterStats = new GroupBox();
        this.lblWindowStart = new Label();
        this.txtWindowStart = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblBuffered = new Label();
        this.lblRate = new Label();
        this.txtRate = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtBuffered = new Guna.UI2.WinForms.Guna2TextBox();
        this.txtLastFlush = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblLastFlush = new Label();
        this.txtBatches = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblBatches = new Label();
        this.txtItemsWritten = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblItemsWritten = new Label();
        this.tmrRefresh = new Timer(this.components);
        this.tmrHeartbeat = new Timer(this.components);
        this.pnlServerInfo = new Guna.UI2.WinForms.Guna2ShadowPanel();
        this.lblLastDisconnect = new Label();
        this.lblLastDisconnectCaption = new Label();
        this.lblServerTime = new Label();
        this.lblServerTimeCaption = new Label();
        this.pnlMain = new Panel();
        this.grpAccount = new GroupBox();
        this.btnHideAccount = new Guna.UI2.WinForms.Guna2Button();
        this.txtSessionType = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblSessionType = new Label();
        this.txtPassword = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblPassword = new Label();
        this.txtUserName = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblUserName = new Label();
        this.txtAccountId = new Guna.UI2.WinForms.Guna2TextBox();
        this.lblAccountId = new Label();
        this.btnShowAccount = new Guna.UI2.WinForms.Guna2Button();
        this.pnlDisconnected = new Panel();
        this.btnReconnect = new Guna.UI2.WinForms.Guna2Button();
        this.lblDisconnectMessage = new Label();
        this.errorProvider = new ErrorProvider(this.components);
        this.mnuOptions = new ContextMenuStrip(this.components);
        this.mnuAbout = new ToolStripMenuItem();
        this.mnuClearRememberMe = new ToolStripMenuItem();
        this.mnuSeparator = new ToolStripSeparator();
        this.mnuVersion = new ToolStripMenuItem();
        this.pnlLicensePopup = new Panel();
        this.pnlTitleBar.SuspendLayout();
        ((ISupportInitialize)(this.picLogo)).BeginInit();
        this.grpStatistics.SuspendLayout();
        this.grpFileSettings.SuspendLayout();
        this.grpWriterStats.SuspendLayout();
        this.pnlServerInfo.SuspendLayout();
        this.pnlMain.SuspendLayout();
        this.grpAccount.SuspendLayout();
        this.pnlDisconnected.SuspendLayout();
        ((ISupportInitialize)(this.errorProvider)).BeginInit();
        this.mnuOptions.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblLastResponse
        // 
        this.lblLastResponse.AutoSize = true;
        this.lblLastResponse.Location = new Point(16, 69);
        this.lblLastResponse.Name = StringTable.Get(-1547551752);
        this.lblLastResponse.Size = new Size(102, 13);
        this.lblLastResponse.TabIndex = 0;
        this.lblLastResponse.Text = StringTable.Get(-1547551763);
        // 
        // lblLastTrade
        // 
        this.lblLastTrade.AutoSize = true;
        this.lblLastTrade.Location = new Point(7, 92);
        this.lblLastTrade.Name = StringTable.Get(-1547551994);
        this.lblLastTrade.Size = new Size(111, 13);
        this.lblLastTrade.TabIndex = 2;
        this.lblLastTrade.Text = StringTable.Get(-1547551989);
        // 
        // lblTradesCount
        // 
        this.lblTradesCount.AutoSize = true;
        this.lblTradesCount.Location = new Point(4, 115);
        this.lblTradesCount.Name = StringTable.Get(-1547551953);
        this.lblTradesCount.Size = new Size(114, 13);
        this.lblTradesCount.TabIndex = 4;
        this.lblTradesCount.Text = StringTable.Get(-1547551908);
        // 
        // lblLastWrite
        // 
        this.lblLastWrite.AutoSize = true;
        this.lblLastWrite.Location = new Point(16, 161);
        this.lblLastWrite.Name = StringTable.Get(-1547557428);
        this.lblLastWrite.Size = new Size(100, 13);
        this.lblLastWrite.TabIndex = 6;
        this.lblLastWrite.Text = StringTable.Get(-1547545185);
        // 
        // lblDealerId
        // 
        this.lblDealerId.AutoSize = true;
        this.lblDealerId.Location = new Point(66, 46);
        this.lblDealerId.Name = StringTable.Get(-1547551888);
        this.lblDealerId.Size = new Size(52, 13);
        this.lblDealerId.TabIndex = 8;
        this.lblDealerId.Text = StringTable.Get(-1547551899);
        // 
        // lblBrokerId
        // 
        this.lblBrokerId.AutoSize = true;
        this.lblBrokerId.Location = new Point(66, 23);
        this.lblBrokerId.Name = StringTable.Get(-1547552619);
        this.lblBrokerId.Size = new Size(52, 13);
        this.lblBrokerId.TabIndex = 10;
        this.lblBrokerId.Text = StringTable.Get(-1547552614);
        // 
        // pnlTitleBar
        // 
        this.pnlTitleBar.BackColor = Color.White;
        this.pnlTitleBar.Controls.Add(this.btnMinimize);
        this.pnlTitleBar.Controls.Add(this.btnMenu);
        this.pnlTitleBar.Controls.Add(this.lblConnectionCaption);
        this.pnlTitleBar.Controls.Add(this.btnConnectionStatus);
        this.pnlTitleBar.Controls.Add(this.btnClose);
        this.pnlTitleBar.Controls.Add(this.picLogo);
        this.pnlTitleBar.Controls.Add(this.lblTitle);
        this.pnlTitleBar.Dock = DockStyle.Top;
        this.pnlTitleBar.Location = new Point(0, 0);
        this.pnlTitleBar.Name = StringTable.Get(-1547564717);
        this.pnlTitleBar.Size = new Size(605, 33);
        this.pnlTitleBar.TabIndex = 12;
        // 
        // btnMinimize
        // 
        this.btnMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnMinimize.ControlBoxType = Guna.UI2.WinForms.Enums.ControlBoxType.MinimizeBox;
        this.btnMinimize.FillColor = Color.FromArgb(139, 152, 166);
        this.btnMinimize.HoverState.Parent = this.btnMinimize;
        this.btnMinimize.IconColor = Color.White;
        this.btnMinimize.Location = new Point(548, 5);
        this.btnMinimize.Name = StringTable.Get(-1547552630);
        this.btnMinimize.ShadowDecoration.Parent = this.btnMinimize;
        this.btnMinimize.Size = new Size(24, 22);
        this.btnMinimize.TabIndex = 9;
        // 
        // btnMenu
        // 
        this.btnMenu.Animated = true;
        this.btnMenu.CheckedState.Parent = this.btnMenu;
        this.btnMenu.CustomImages.Parent = this.btnMenu;
        this.btnMenu.FillColor = Color.FromArgb(139, 152, 166);
        this.btnMenu.Font = new Font(StringTable.Get(-1547553116), 9F);
        this.btnMenu.ForeColor = Color.White;
        this.btnMenu.HoverState.Parent = this.btnMenu;
        this.btnMenu.Image = ImageResources.GetBitmap26();
        this.btnMenu.ImageSize = new Size(18, 18);
        this.btnMenu.Location = new Point(520, 5);
        this.btnMenu.Name = StringTable.Get(-1547552607);
        this.btnMenu.ShadowDecoration.Parent = this.btnMenu;
        this.btnMenu.Size = new Size(24, 22);
        this.btnMenu.TabIndex = 8;
        this.btnMenu.Click += new EventHandler(this.btnMenu_Click);
        // 
        // lblConnectionCaption
        // 
        this.lblConnectionCaption.AutoSize = true;
        this.lblConnectionCaption.Font = new Font(StringTable.Get(-1547564689), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblConnectionCaption.ForeColor = Color.FromArgb(64, 64, 64);
        this.lblConnectionCaption.Location = new Point(445, 8);
        this.lblConnectionCaption.Name = StringTable.Get(-1547552557);
        this.lblConnectionCaption.Size = new Size(51, 16);
        this.lblConnectionCaption.TabIndex = 4;
        this.lblConnectionCaption.Text = StringTable.Get(-1547552575);
        // 
        // btnConnectionStatus
        // 
        this.btnConnectionStatus.Animated = true;
        this.btnConnectionStatus.CheckedState.Parent = this.btnConnectionStatus;
        this.btnConnectionStatus.CustomImages.Parent = this.btnConnectionStatus;
        this.btnConnectionStatus.FillColor = Color.Green;
        this.btnConnectionStatus.Font = new Font(StringTable.Get(-1547553116), 9F);
        this.btnConnectionStatus.ForeColor = Color.White;
        this.btnConnectionStatus.HoverState.Parent = this.btnConnectionStatus;
        this.btnConnectionStatus.Location = new Point(496, 6);
        this.btnConnectionStatus.Name = StringTable.Get(-1547552522);
        this.btnConnectionStatus.ShadowDecoration.Mode = Guna.UI2.WinForms.Enums.ShadowMode.Circle;
        this.btnConnectionStatus.ShadowDecoration.Parent = this.btnConnectionStatus;
        this.btnConnectionStatus.Size = new Size(20, 20);
        this.btnConnectionStatus.TabIndex = 3;
        this.btnConnectionStatus.Tag = "";
        this.btnConnectionStatus.Visible = false;
        this.btnConnectionStatus.Click += new EventHandler(this.btnConnectionStatus_Click);
        // 
        // btnClose
        // 
        this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.btnClose.FillColor = Color.FromArgb(139, 152, 166);
        this.btnClose.HoverState.Parent = this.btnClose;
        this.btnClose.IconColor = Color.White;
        this.btnClose.Location = new Point(576, 5);
        this.btnClose.Name = StringTable.Get(-1547564736);
        this.btnClose.ShadowDecoration.Parent = this.btnClose;
        this.btnClose.Size = new Size(24, 22);
        this.btnClose.TabIndex = 2;
        // 
        // picLogo
        // 
        this.picLogo.Image = ImageResources.GetBitmap01();
        this.picLogo.Location = new Point(7, 7);
        this.picLogo.Name = StringTable.Get(-1547564673);
        this.picLogo.Size = new Size(22, 20);
        this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
        this.picLogo.TabIndex = 1;
        this.picLogo.TabStop = false;
        // 
        // lblTitle
        // 
        this.lblTitle.AutoSize = true;
        this.lblTitle.Font = new Font(StringTable.Get(-1547564689), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblTitle.ForeColor = Color.FromArgb(64, 64, 64);
        this.lblTitle.Location = new Point(32, 9);
        this.lblTitle.Name = StringTable.Get(-1547553124);
        this.lblTitle.Size = new Size(107, 16);
        this.lblTitle.TabIndex = 0;
        this.lblTitle.Text = StringTable.Get(-1547545166);
        // 
        // elipse
        // 
        this.elipse.TargetControl = this;
        // 
        // dragTitleBar
        // 
        this.dragTitleBar.TargetControl = this.pnlTitleBar;
        // 
        // dragTitle
        // 
        this.dragTitle.TargetControl = this.lblTitle;
        // 
        // txtBrokerId
        // 
        this.txtBrokerId.BorderRadius = 4;
        this.txtBrokerId.Cursor = Cursors.IBeam;
        this.txtBrokerId.DefaultText = "";
        this.txtBrokerId.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtBrokerId.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtBrokerId.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtBrokerId.DisabledState.Parent = this.txtBrokerId;
        this.txtBrokerId.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtBrokerId.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtBrokerId.FocusedState.Parent = this.txtBrokerId;
        this.txtBrokerId.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtBrokerId.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtBrokerId.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtBrokerId.HoverState.Parent = this.txtBrokerId;
        this.txtBrokerId.Location = new Point(119, 19);
        this.txtBrokerId.Name = StringTable.Get(-1547552715);
        this.txtBrokerId.PasswordChar = '\0';
        this.txtBrokerId.PlaceholderText = "";
        this.txtBrokerId.ReadOnly = true;
        this.txtBrokerId.SelectedText = "";
        this.txtBrokerId.ShadowDecoration.Parent = this.txtBrokerId;
        this.txtBrokerId.Size = new Size(128, 20);
        this.txtBrokerId.TabIndex = 15;
        // 
        // txtDealerId
        // 
        this.txtDealerId.BorderRadius = 4;
        this.txtDealerId.Cursor = Cursors.IBeam;
        this.txtDealerId.DefaultText = "";
        this.txtDealerId.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtDealerId.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtDealerId.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtDealerId.DisabledState.Parent = this.txtDealerId;
        this.txtDealerId.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtDealerId.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtDealerId.FocusedState.Parent = this.txtDealerId;
        this.txtDealerId.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtDealerId.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtDealerId.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtDealerId.HoverState.Parent = this.txtDealerId;
        this.txtDealerId.Location = new Point(119, 42);
        this.txtDealerId.Name = StringTable.Get(-1547552729);
        this.txtDealerId.PasswordChar = '\0';
        this.txtDealerId.PlaceholderText = "";
        this.txtDealerId.ReadOnly = true;
        this.txtDealerId.SelectedText = "";
        this.txtDealerId.ShadowDecoration.Parent = this.txtDealerId;
        this.txtDealerId.Size = new Size(128, 20);
        this.txtDealerId.TabIndex = 16;
        // 
        // txtLastResponse
        // 
        this.txtLastResponse.BorderRadius = 4;
        this.txtLastResponse.Cursor = Cursors.IBeam;
        this.txtLastResponse.DefaultText = "";
        this.txtLastResponse.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtLastResponse.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtLastResponse.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastResponse.DisabledState.Parent = this.txtLastResponse;
        this.txtLastResponse.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastResponse.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastResponse.FocusedState.Parent = this.txtLastResponse;
        this.txtLastResponse.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLastResponse.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtLastResponse.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastResponse.HoverState.Parent = this.txtLastResponse;
        this.txtLastResponse.Location = new Point(119, 65);
        this.txtLastResponse.Name = StringTable.Get(-1547552687);
        this.txtLastResponse.PasswordChar = '\0';
        this.txtLastResponse.PlaceholderText = "";
        this.txtLastResponse.ReadOnly = true;
        this.txtLastResponse.SelectedText = "";
        this.txtLastResponse.ShadowDecoration.Parent = this.txtLastResponse;
        this.txtLastResponse.Size = new Size(128, 20);
        this.txtLastResponse.TabIndex = 18;
        // 
        // txtLastTrade
        // 
        this.txtLastTrade.BorderRadius = 4;
        this.txtLastTrade.Cursor = Cursors.IBeam;
        this.txtLastTrade.DefaultText = "";
        this.txtLastTrade.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtLastTrade.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtLastTrade.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastTrade.DisabledState.Parent = this.txtLastTrade;
        this.txtLastTrade.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastTrade.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastTrade.FocusedState.Parent = this.txtLastTrade;
        this.txtLastTrade.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLastTrade.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtLastTrade.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastTrade.HoverState.Parent = this.txtLastTrade;
        this.txtLastTrade.Location = new Point(119, 88);
        this.txtLastTrade.Name = StringTable.Get(-1547552693);
        this.txtLastTrade.PasswordChar = '\0';
        this.txtLastTrade.PlaceholderText = "";
        this.txtLastTrade.ReadOnly = true;
        this.txtLastTrade.SelectedText = "";
        this.txtLastTrade.ShadowDecoration.Parent = this.txtLastTrade;
        this.txtLastTrade.Size = new Size(128, 20);
        this.txtLastTrade.TabIndex = 19;
        // 
        // txtTradesCount
        // 
        this.txtTradesCount.BorderRadius = 4;
        this.txtTradesCount.Cursor = Cursors.IBeam;
        this.txtTradesCount.DefaultText = "";
        this.txtTradesCount.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtTradesCount.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtTradesCount.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtTradesCount.DisabledState.Parent = this.txtTradesCount;
        this.txtTradesCount.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtTradesCount.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtTradesCount.FocusedState.Parent = this.txtTradesCount;
        this.txtTradesCount.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtTradesCount.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtTradesCount.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtTradesCount.HoverState.Parent = this.txtTradesCount;
        this.txtTradesCount.Location = new Point(119, 111);
        this.txtTradesCount.Name = StringTable.Get(-1547552670);
        this.txtTradesCount.PasswordChar = '\0';
        this.txtTradesCount.PlaceholderText = "";
        this.txtTradesCount.ReadOnly = true;
        this.txtTradesCount.SelectedText = "";
        this.txtTradesCount.ShadowDecoration.Parent = this.txtTradesCount;
        this.txtTradesCount.Size = new Size(128, 20);
        this.txtTradesCount.TabIndex = 20;
        // 
        // txtLastWrite
        // 
        this.txtLastWrite.BorderRadius = 4;
        this.txtLastWrite.Cursor = Cursors.IBeam;
        this.txtLastWrite.DefaultText = "";
        this.txtLastWrite.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtLastWrite.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtLastWrite.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastWrite.DisabledState.Parent = this.txtLastWrite;
        this.txtLastWrite.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastWrite.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastWrite.FocusedState.Parent = this.txtLastWrite;
        this.txtLastWrite.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLastWrite.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtLastWrite.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastWrite.HoverState.Parent = this.txtLastWrite;
        this.txtLastWrite.Location = new Point(119, 157);
        this.txtLastWrite.Name = StringTable.Get(-1547545169);
        this.txtLastWrite.PasswordChar = '\0';
        this.txtLastWrite.PlaceholderText = "";
        this.txtLastWrite.ReadOnly = true;
        this.txtLastWrite.SelectedText = "";
        this.txtLastWrite.ShadowDecoration.Parent = this.txtLastWrite;
        this.txtLastWrite.Size = new Size(128, 20);
        this.txtLastWrite.TabIndex = 21;
        // 
        // grpStatistics
        // 
        this.grpStatistics.Controls.Add(this.txtPendingCount);
        this.grpStatistics.Controls.Add(this.lblPendingCount);
        this.grpStatistics.Controls.Add(this.lblTodayCount);
        this.grpStatistics.Controls.Add(this.txtTodayCount);
        this.grpStatistics.Controls.Add(this.lblLastRun);
        this.grpStatistics.Controls.Add(this.txtLastRun);
        this.grpStatistics.Controls.Add(this.lblEncryption);
        this.grpStatistics.Controls.Add(this.txtEncryption);
        this.grpStatistics.Controls.Add(this.lblErrorCount);
        this.grpStatistics.Controls.Add(this.txtErrorCount);
        this.grpStatistics.Controls.Add(this.lblTotalWrites);
        this.grpStatistics.Controls.Add(this.txtTotalWrites);
        this.grpStatistics.Controls.Add(this.txtTradesCount);
        this.grpStatistics.Controls.Add(this.txtLastWrite);
        this.grpStatistics.Controls.Add(this.lblLastResponse);
        this.grpStatistics.Controls.Add(this.lblLastTrade);
        this.grpStatistics.Controls.Add(this.txtLastTrade);
        this.grpStatistics.Controls.Add(this.lblTradesCount);
        this.grpStatistics.Controls.Add(this.txtLastResponse);
        this.grpStatistics.Controls.Add(this.lblLastWrite);
        this.grpStatistics.Controls.Add(this.txtDealerId);
        this.grpStatistics.Controls.Add(this.lblDealerId);
        this.grpStatistics.Controls.Add(this.txtBrokerId);
        this.grpStatistics.Controls.Add(this.lblBrokerId);
        this.grpStatistics.Location = new Point(8, 89);
        this.grpStatistics.Name = StringTable.Get(-1547552355);
        this.grpStatistics.Size = new Size(262, 308);
        this.grpStatistics.TabIndex = 22;
        this.grpStatistics.TabStop = false;
        this.grpStatistics.Text = StringTable.Get(-1547552371);
        // 
        // txtPendingCount
        // 
        this.txtPendingCount.BorderRadius = 4;
        this.txtPendingCount.Cursor = Cursors.IBeam;
        this.txtPendingCount.DefaultText = "";
        this.txtPendingCount.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtPendingCount.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtPendingCount.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtPendingCount.DisabledState.Parent = this.txtPendingCount;
        this.txtPendingCount.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtPendingCount.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtPendingCount.FocusedState.Parent = this.txtPendingCount;
        this.txtPendingCount.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtPendingCount.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtPendingCount.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtPendingCount.HoverState.Parent = this.txtPendingCount;
        this.txtPendingCount.Location = new Point(119, 134);
        this.txtPendingCount.Name = StringTable.Get(-1547545126);
        this.txtPendingCount.PasswordChar = '\0';
        this.txtPendingCount.PlaceholderText = "";
        this.txtPendingCount.ReadOnly = true;
        this.txtPendingCount.SelectedText = "";
        this.txtPendingCount.ShadowDecoration.Parent = this.txtPendingCount;
        this.txtPendingCount.Size = new Size(128, 20);
        this.txtPendingCount.TabIndex = 35;
        // 
        // lblPendingCount
        // 
        this.lblPendingCount.AutoSize = true;
        this.lblPendingCount.Location = new Point(13, 138);
        this.lblPendingCount.Name = StringTable.Get(-1547545097);
        this.lblPendingCount.Size = new Size(105, 13);
        this.lblPendingCount.TabIndex = 34;
        this.lblPendingCount.Text = StringTable.Get(-1547545115);
        // 
        // lblTodayCount
        // 
        this.lblTodayCount.AutoSize = true;
        this.lblTodayCount.Location = new Point(29, 276);
        this.lblTodayCount.Name = StringTable.Get(-1547552338);
        this.lblTodayCount.Size = new Size(90, 13);
        this.lblTodayCount.TabIndex = 33;
        this.lblTodayCount.Text = StringTable.Get(-1547552292);
        // 
        // txtTodayCount
        // 
        this.txtTodayCount.BorderRadius = 4;
        this.txtTodayCount.Cursor = Cursors.IBeam;
        this.txtTodayCount.DefaultText = "";
        this.txtTodayCount.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtTodayCount.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtTodayCount.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtTodayCount.DisabledState.Parent = this.txtTodayCount;
        this.txtTodayCount.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtTodayCount.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtTodayCount.FocusedState.Parent = this.txtTodayCount;
        this.txtTodayCount.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtTodayCount.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtTodayCount.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtTodayCount.HoverState.Parent = this.txtTodayCount;
        this.txtTodayCount.Location = new Point(119, 273);
        this.txtTodayCount.Name = StringTable.Get(-1547552309);
        this.txtTodayCount.PasswordChar = '\0';
        this.txtTodayCount.PlaceholderText = "";
        this.txtTodayCount.ReadOnly = true;
        this.txtTodayCount.SelectedText = "";
        this.txtTodayCount.ShadowDecoration.Parent = this.txtTodayCount;
        this.txtTodayCount.Size = new Size(128, 20);
        this.txtTodayCount.TabIndex = 32;
        // 
        // lblLastRun
        // 
        this.lblLastRun.AutoSize = true;
        this.lblLastRun.Location = new Point(29, 253);
        this.lblLastRun.Name = StringTable.Get(-1547552286);
        this.lblLastRun.Size = new Size(89, 13);
        this.lblLastRun.TabIndex = 31;
        this.lblLastRun.Text = StringTable.Get(-1547552496);
        // 
        // txtLastRun
        // 
        this.txtLastRun.BorderRadius = 4;
        this.txtLastRun.Cursor = Cursors.IBeam;
        this.txtLastRun.DefaultText = "";
        this.txtLastRun.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtLastRun.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtLastRun.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastRun.DisabledState.Parent = this.txtLastRun;
        this.txtLastRun.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastRun.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastRun.FocusedState.Parent = this.txtLastRun;
        this.txtLastRun.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLastRun.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtLastRun.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastRun.HoverState.Parent = this.txtLastRun;
        this.txtLastRun.Location = new Point(119, 250);
        this.txtLastRun.Name = StringTable.Get(-1547552498);
        this.txtLastRun.PasswordChar = '\0';
        this.txtLastRun.PlaceholderText = "";
        this.txtLastRun.ReadOnly = true;
        this.txtLastRun.SelectedText = "";
        this.txtLastRun.ShadowDecoration.Parent = this.txtLastRun;
        this.txtLastRun.Size = new Size(128, 20);
        this.txtLastRun.TabIndex = 30;
        // 
        // lblEncryption
        // 
        this.lblEncryption.AutoSize = true;
        this.lblEncryption.Location = new Point(43, 230);
        this.lblEncryption.Name = StringTable.Get(-1547552474);
        this.lblEncryption.Size = new Size(75, 13);
        this.lblEncryption.TabIndex = 29;
        this.lblEncryption.Text = StringTable.Get(-1547552428);
        // 
        // txtEncryption
        // 
        this.txtEncryption.BorderRadius = 4;
        this.txtEncryption.Cursor = Cursors.IBeam;
        this.txtEncryption.DefaultText = StringTable.Get(-1547552446);
        this.txtEncryption.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtEncryption.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtEncryption.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtEncryption.DisabledState.Parent = this.txtEncryption;
        this.txtEncryption.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtEncryption.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtEncryption.FocusedState.Parent = this.txtEncryption;
        this.txtEncryption.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtEncryption.ForeColor = Color.Red;
        this.txtEncryption.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtEncryption.HoverState.Parent = this.txtEncryption;
        this.txtEncryption.IconRight = ImageResources.GetBitmap06();
        this.txtEncryption.IconRightSize = new Size(15, 15);
        this.txtEncryption.Location = new Point(119, 227);
        this.txtEncryption.Name = StringTable.Get(-1547552437);
        this.txtEncryption.PasswordChar = '\0';
        this.txtEncryption.PlaceholderText = "";
        this.txtEncryption.ReadOnly = true;
        this.txtEncryption.SelectedText = "";
        this.txtEncryption.SelectionStart = 2;
        this.txtEncryption.ShadowDecoration.Parent = this.txtEncryption;
        this.txtEncryption.Size = new Size(128, 20);
        this.txtEncryption.TabIndex = 28;
        this.txtEncryption.IconRightClick += new EventHandler(this.txtEncryption_IconRightClick);
        // 
        // lblErrorCount
        // 
        this.lblErrorCount.AutoSize = true;
        this.lblErrorCount.Location = new Point(40, 207);
        this.lblErrorCount.Name = StringTable.Get(-1547545313);
        this.lblErrorCount.Size = new Size(75, 13);
        this.lblErrorCount.TabIndex = 25;
        this.lblErrorCount.Text = StringTable.Get(-1547545331);
        // 
        // txtErrorCount
        // 
        this.txtErrorCount.BorderRadius = 4;
        this.txtErrorCount.Cursor = Cursors.IBeam;
        this.txtErrorCount.DefaultText = StringTable.Get(-1547562137);
        this.txtErrorCount.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtErrorCount.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtErrorCount.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtErrorCount.DisabledState.Parent = this.txtErrorCount;
        this.txtErrorCount.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtErrorCount.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtErrorCount.FocusedState.Parent = this.txtErrorCount;
        this.txtErrorCount.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.txtErrorCount.ForeColor = Color.Red;
        this.txtErrorCount.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtErrorCount.HoverState.Parent = this.txtErrorCount;
        this.txtErrorCount.IconRight = ImageResources.GetBitmap16();
        this.txtErrorCount.IconRightSize = new Size(15, 15);
        this.txtErrorCount.Location = new Point(119, 203);
        this.txtErrorCount.Name = StringTable.Get(-1547545287);
        this.txtErrorCount.PasswordChar = '\0';
        this.txtErrorCount.PlaceholderText = "";
        this.txtErrorCount.ReadOnly = true;
        this.txtErrorCount.SelectedText = "";
        this.txtErrorCount.SelectionStart = 1;
        this.txtErrorCount.ShadowDecoration.Parent = this.txtErrorCount;
        this.txtErrorCount.Size = new Size(128, 21);
        this.txtErrorCount.TabIndex = 24;
        this.txtErrorCount.IconRightClick += new EventHandler(this.txtErrorCount_IconRightClick);
        // 
        // lblTotalWrites
        // 
        this.lblTotalWrites.AutoSize = true;
        this.lblTotalWrites.Location = new Point(22, 184);
        this.lblTotalWrites.Name = StringTable.Get(-1547557519);
        this.lblTotalWrites.Size = new Size(94, 13);
        this.lblTotalWrites.TabIndex = 23;
        this.lblTotalWrites.Text = StringTable.Get(-1547545264);
        // 
        // txtTotalWrites
        // 
        this.txtTotalWrites.BorderRadius = 4;
        this.txtTotalWrites.Cursor = Cursors.IBeam;
        this.txtTotalWrites.DefaultText = "";
        this.txtTotalWrites.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtTotalWrites.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtTotalWrites.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtTotalWrites.DisabledState.Parent = this.txtTotalWrites;
        this.txtTotalWrites.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtTotalWrites.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtTotalWrites.FocusedState.Parent = this.txtTotalWrites;
        this.txtTotalWrites.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtTotalWrites.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtTotalWrites.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtTotalWrites.HoverState.Parent = this.txtTotalWrites;
        this.txtTotalWrites.Location = new Point(119, 180);
        this.txtTotalWrites.Name = StringTable.Get(-1547545270);
        this.txtTotalWrites.PasswordChar = '\0';
        this.txtTotalWrites.PlaceholderText = "";
        this.txtTotalWrites.ReadOnly = true;
        this.txtTotalWrites.SelectedText = "";
        this.txtTotalWrites.ShadowDecoration.Parent = this.txtTotalWrites;
        this.txtTotalWrites.Size = new Size(128, 20);
        this.txtTotalWrites.TabIndex = 22;
        // 
        // grpFileSettings
        // 
        this.grpFileSettings.Controls.Add(this.btnFolderSettings);
        this.grpFileSettings.Controls.Add(this.rdoLevelCm);
        this.grpFileSettings.Controls.Add(this.rdoLevelC);
        this.grpFileSettings.Controls.Add(this.btnSettings);
        this.grpFileSettings.Controls.Add(this.chkCompression);
        this.grpFileSettings.Controls.Add(this.chkAutoRetry);
        this.grpFileSettings.Controls.Add(this.chkTrace);
        this.grpFileSettings.Controls.Add(this.rdoLevelB);
        this.grpFileSettings.Controls.Add(this.rdoLevelA);
        this.grpFileSettings.Controls.Add(this.rdoLevelDefault);
        this.grpFileSettings.Controls.Add(this.lblLogLevel);
        this.grpFileSettings.Controls.Add(this.chkDynamicFileDate);
        this.grpFileSettings.Controls.Add(this.sepSession);
        this.grpFileSettings.Controls.Add(this.txtMaxSessionNo);
        this.grpFileSettings.Controls.Add(this.txtSessionNo);
        this.grpFileSettings.Controls.Add(this.lblSessionNo);
        this.grpFileSettings.Controls.Add(this.btnBrowse);
        this.grpFileSettings.Controls.Add(this.txtFilePath);
        this.grpFileSettings.Controls.Add(this.lblFilePath);
        this.grpFileSettings.Controls.Add(this.btnReset);
        this.grpFileSettings.Controls.Add(this.btnStart);
        this.grpFileSettings.Location = new Point(280, 3);
        this.grpFileSettings.Name = StringTable.Get(-1547552412);
        this.grpFileSettings.Size = new Size(317, 248);
        this.grpFileSettings.TabIndex = 23;
        this.grpFileSettings.TabStop = false;
        this.grpFileSettings.Text = StringTable.Get(-1547557228);
        // 
        // btnFolderSettings
        // 
        this.btnFolderSettings.Animated = true;
        this.btnFolderSettings.BorderRadius = 4;
        this.btnFolderSettings.CheckedState.Parent = this.btnFolderSettings;
        this.btnFolderSettings.CustomImages.Parent = this.btnFolderSettings;
        this.btnFolderSettings.FillColor = Color.DodgerBlue;
        this.btnFolderSettings.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnFolderSettings.ForeColor = Color.White;
        this.btnFolderSettings.HoverState.Parent = this.btnFolderSettings;
        this.btnFolderSettings.Image = ImageResources.GetBitmap12();
        this.btnFolderSettings.ImageSize = new Size(16, 16);
        this.btnFolderSettings.Location = new Point(42, 64);
        this.btnFolderSettings.Name = StringTable.Get(-1547545241);
        this.btnFolderSettings.ShadowDecoration.Parent = this.btnFolderSettings;
        this.btnFolderSettings.Size = new Size(22, 20);
        this.btnFolderSettings.TabIndex = 37;
        this.btnFolderSettings.Visible = false;
        this.btnFolderSettings.Click += new EventHandler(this.btnFolderSettings_Click);
        // 
        // rdoLevelCm
        // 
        this.rdoLevelCm.Animated = true;
        this.rdoLevelCm.AutoSize = true;
        this.rdoLevelCm.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelCm.CheckedState.BorderThickness = 0;
        this.rdoLevelCm.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelCm.CheckedState.InnerColor = Color.White;
        this.rdoLevelCm.CheckedState.InnerOffset = -4;
        this.rdoLevelCm.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.rdoLevelCm.Location = new Point(182, 165);
        this.rdoLevelCm.Name = StringTable.Get(-1547545980);
        this.rdoLevelCm.Size = new Size(68, 17);
        this.rdoLevelCm.TabIndex = 36;
        this.rdoLevelCm.Tag = StringTable.Get(-1547564828);
        this.rdoLevelCm.Text = StringTable.Get(-1547545930);
        this.rdoLevelCm.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.rdoLevelCm.UncheckedState.BorderThickness = 2;
        this.rdoLevelCm.UncheckedState.FillColor = Color.Transparent;
        this.rdoLevelCm.UncheckedState.InnerColor = Color.Transparent;
        this.rdoLevelCm.UseVisualStyleBackColor = true;
        this.rdoLevelCm.CheckedChanged += new EventHandler(this.rdoLevel_CheckedChanged);
        // 
        // rdoLevelC
        // 
        this.rdoLevelC.Animated = true;
        this.rdoLevelC.AutoSize = true;
        this.rdoLevelC.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelC.CheckedState.BorderThickness = 0;
        this.rdoLevelC.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelC.CheckedState.InnerColor = Color.White;
        this.rdoLevelC.CheckedState.InnerOffset = -4;
        this.rdoLevelC.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.rdoLevelC.Location = new Point(79, 165);
        this.rdoLevelC.Name = StringTable.Get(-1547545925);
        this.rdoLevelC.Size = new Size(97, 17);
        this.rdoLevelC.TabIndex = 35;
        this.rdoLevelC.Tag = StringTable.Get(-1547567037);
        this.rdoLevelC.Text = StringTable.Get(-1547545900);
        this.rdoLevelC.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.rdoLevelC.UncheckedState.BorderThickness = 2;
        this.rdoLevelC.UncheckedState.FillColor = Color.Transparent;
        this.rdoLevelC.UncheckedState.InnerColor = Color.Transparent;
        this.rdoLevelC.UseVisualStyleBackColor = true;
        this.rdoLevelC.CheckedChanged += new EventHandler(this.rdoLevel_CheckedChanged);
        // 
        // btnSettings
        // 
        this.btnSettings.Animated = true;
        this.btnSettings.BorderRadius = 4;
        this.btnSettings.CheckedState.Parent = this.btnSettings;
        this.btnSettings.CustomImages.Parent = this.btnSettings;
        this.btnSettings.FillColor = Color.Green;
        this.btnSettings.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnSettings.ForeColor = Color.White;
        this.btnSettings.HoverState.Parent = this.btnSettings;
        this.btnSettings.Image = ImageResources.GetBitmap18();
        this.btnSettings.ImageAlign = HorizontalAlignment.Right;
        this.btnSettings.ImageOffset = new Point(-2, 0);
        this.btnSettings.Location = new Point(170, 187);
        this.btnSettings.Name = StringTable.Get(-1547557245);
        this.btnSettings.ShadowDecoration.Parent = this.btnSettings;
        this.btnSettings.Size = new Size(136, 25);
        this.btnSettings.TabIndex = 34;
        this.btnSettings.Text = StringTable.Get(-1547557198);
        this.btnSettings.TextAlign = HorizontalAlignment.Left;
        this.btnSettings.Click += new EventHandler(this.btnSettings_Click);
        // 
        // chkCompression
        // 
        this.chkCompression.Animated = true;
        this.chkCompression.AutoSize = true;
        this.chkCompression.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.chkCompression.CheckedState.BorderRadius = 2;
        this.chkCompression.CheckedState.BorderThickness = 0;
        this.chkCompression.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.chkCompression.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.chkCompression.Location = new Point(173, 105);
        this.chkCompression.Name = StringTable.Get(-1547557202);
        this.chkCompression.Size = new Size(139, 17);
        this.chkCompression.TabIndex = 33;
        this.chkCompression.Text = StringTable.Get(-1547557156);
        this.chkCompression.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.chkCompression.UncheckedState.BorderRadius = 2;
        this.chkCompression.UncheckedState.BorderThickness = 0;
        this.chkCompression.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        this.chkCompression.UseVisualStyleBackColor = true;
        this.chkCompression.CheckedChanged += new EventHandler(this.chkCompression_CheckedChanged);
        // 
        // chkAutoRetry
        // 
        this.chkAutoRetry.Animated = true;
        this.chkAutoRetry.AutoSize = true;
        this.chkAutoRetry.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.chkAutoRetry.CheckedState.BorderRadius = 2;
        this.chkAutoRetry.CheckedState.BorderThickness = 0;
        this.chkAutoRetry.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.chkAutoRetry.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.chkAutoRetry.Location = new Point(4, 105);
        this.chkAutoRetry.Name = StringTable.Get(-1547557130);
        this.chkAutoRetry.Size = new Size(150, 17);
        this.chkAutoRetry.TabIndex = 32;
        this.chkAutoRetry.Text = StringTable.Get(-1547557148);
        this.chkAutoRetry.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.chkAutoRetry.UncheckedState.BorderRadius = 2;
        this.chkAutoRetry.UncheckedState.BorderThickness = 0;
        this.chkAutoRetry.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        this.chkAutoRetry.UseVisualStyleBackColor = true;
        // 
        // chkTrace
        // 
        this.chkTrace.Animated = true;
        this.chkTrace.AutoSize = true;
        this.chkTrace.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.chkTrace.CheckedState.BorderRadius = 2;
        this.chkTrace.CheckedState.BorderThickness = 0;
        this.chkTrace.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.chkTrace.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.chkTrace.Location = new Point(4, 124);
        this.chkTrace.Name = StringTable.Get(-1547557351);
        this.chkTrace.Size = new Size(129, 17);
        this.chkTrace.TabIndex = 31;
        this.chkTrace.Text = StringTable.Get(-1547557323);
        this.chkTrace.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.chkTrace.UncheckedState.BorderRadius = 2;
        this.chkTrace.UncheckedState.BorderThickness = 0;
        this.chkTrace.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        this.chkTrace.UseVisualStyleBackColor = true;
        this.chkTrace.CheckedChanged += new EventHandler(this.chkTrace_CheckedChanged);
        // 
        // rdoLevelB
        // 
        this.rdoLevelB.Animated = true;
        this.rdoLevelB.AutoSize = true;
        this.rdoLevelB.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelB.CheckedState.BorderThickness = 0;
        this.rdoLevelB.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelB.CheckedState.InnerColor = Color.White;
        this.rdoLevelB.CheckedState.InnerOffset = -4;
        this.rdoLevelB.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.rdoLevelB.Location = new Point(221, 146);
        this.rdoLevelB.Name = StringTable.Get(-1547545913);
        this.rdoLevelB.Size = new Size(76, 17);
        this.rdoLevelB.TabIndex = 30;
        this.rdoLevelB.Tag = StringTable.Get(-1547564210);
        this.rdoLevelB.Text = StringTable.Get(-1547545865);
        this.rdoLevelB.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.rdoLevelB.UncheckedState.BorderThickness = 2;
        this.rdoLevelB.UncheckedState.FillColor = Color.Transparent;
        this.rdoLevelB.UncheckedState.InnerColor = Color.Transparent;
        this.rdoLevelB.UseVisualStyleBackColor = true;
        this.rdoLevelB.CheckedChanged += new EventHandler(this.rdoLevel_CheckedChanged);
        // 
        // rdoLevelA
        // 
        this.rdoLevelA.Animated = true;
        this.rdoLevelA.AutoSize = true;
        this.rdoLevelA.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelA.CheckedState.BorderThickness = 0;
        this.rdoLevelA.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelA.CheckedState.InnerColor = Color.White;
        this.rdoLevelA.CheckedState.InnerOffset = -4;
        this.rdoLevelA.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.rdoLevelA.Location = new Point(145, 146);
        this.rdoLevelA.Name = StringTable.Get(-1547545882);
        this.rdoLevelA.Size = new Size(76, 17);
        this.rdoLevelA.TabIndex = 29;
        this.rdoLevelA.Tag = StringTable.Get(-1547564488);
        this.rdoLevelA.Text = StringTable.Get(-1547546090);
        this.rdoLevelA.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.rdoLevelA.UncheckedState.BorderThickness = 2;
        this.rdoLevelA.UncheckedState.FillColor = Color.Transparent;
        this.rdoLevelA.UncheckedState.InnerColor = Color.Transparent;
        this.rdoLevelA.UseVisualStyleBackColor = true;
        this.rdoLevelA.CheckedChanged += new EventHandler(this.rdoLevel_CheckedChanged);
        // 
        // rdoLevelDefault
        // 
        this.rdoLevelDefault.Animated = true;
        this.rdoLevelDefault.AutoSize = true;
        this.rdoLevelDefault.Checked = true;
        this.rdoLevelDefault.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelDefault.CheckedState.BorderThickness = 0;
        this.rdoLevelDefault.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.rdoLevelDefault.CheckedState.InnerColor = Color.White;
        this.rdoLevelDefault.CheckedState.InnerOffset = -4;
        this.rdoLevelDefault.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.rdoLevelDefault.Location = new Point(79, 146);
        this.rdoLevelDefault.Name = StringTable.Get(-1547546107);
        this.rdoLevelDefault.Size = new Size(66, 17);
        this.rdoLevelDefault.TabIndex = 28;
        this.rdoLevelDefault.TabStop = true;
        this.rdoLevelDefault.Tag = StringTable.Get(-1547562963);
        this.rdoLevelDefault.Text = StringTable.Get(-1547546059);
        this.rdoLevelDefault.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.rdoLevelDefault.UncheckedState.BorderThickness = 2;
        this.rdoLevelDefault.UncheckedState.FillColor = Color.Transparent;
        this.rdoLevelDefault.UncheckedState.InnerColor = Color.Transparent;
        this.rdoLevelDefault.UseVisualStyleBackColor = true;
        this.rdoLevelDefault.CheckedChanged += new EventHandler(this.rdoLevel_CheckedChanged);
        // 
        // lblLogLevel
        // 
        this.lblLogLevel.AutoSize = true;
        this.lblLogLevel.Location = new Point(11, 148);
        this.lblLogLevel.Name = StringTable.Get(-1547546053);
        this.lblLogLevel.Size = new Size(62, 13);
        this.lblLogLevel.TabIndex = 27;
        this.lblLogLevel.Text = StringTable.Get(-1547546072);
        // 
        // chkDynamicFileDate
        // 
        this.chkDynamicFileDate.Animated = true;
        this.chkDynamicFileDate.AutoSize = true;
        this.chkDynamicFileDate.Checked = true;
        this.chkDynamicFileDate.CheckedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.chkDynamicFileDate.CheckedState.BorderRadius = 2;
        this.chkDynamicFileDate.CheckedState.BorderThickness = 0;
        this.chkDynamicFileDate.CheckedState.FillColor = Color.FromArgb(94, 148, 255);
        this.chkDynamicFileDate.CheckState = CheckState.Checked;
        this.chkDynamicFileDate.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.chkDynamicFileDate.Location = new Point(137, 124);
        this.chkDynamicFileDate.Name = StringTable.Get(-1547557330);
        this.chkDynamicFileDate.Size = new Size(176, 17);
        this.chkDynamicFileDate.TabIndex = 26;
        this.chkDynamicFileDate.Text = StringTable.Get(-1547557287);
        this.chkDynamicFileDate.UncheckedState.BorderColor = Color.FromArgb(125, 137, 149);
        this.chkDynamicFileDate.UncheckedState.BorderRadius = 2;
        this.chkDynamicFileDate.UncheckedState.BorderThickness = 0;
        this.chkDynamicFileDate.UncheckedState.FillColor = Color.FromArgb(125, 137, 149);
        this.chkDynamicFileDate.UseVisualStyleBackColor = true;
        // 
        // sepSession
        // 
        this.sepSession.Location = new Point(194, 16);
        this.sepSession.Name = StringTable.Get(-1547557253);
        this.sepSession.Size = new Size(9, 20);
        this.sepSession.TabIndex = 25;
        // 
        // txtMaxSessionNo
        // 
        this.txtMaxSessionNo.BorderRadius = 4;
        this.txtMaxSessionNo.Cursor = Cursors.IBeam;
        this.txtMaxSessionNo.DefaultText = "";
        this.txtMaxSessionNo.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtMaxSessionNo.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtMaxSessionNo.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtMaxSessionNo.DisabledState.Parent = this.txtMaxSessionNo;
        this.txtMaxSessionNo.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtMaxSessionNo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtMaxSessionNo.FocusedState.Parent = this.txtMaxSessionNo;
        this.txtMaxSessionNo.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtMaxSessionNo.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtMaxSessionNo.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtMaxSessionNo.HoverState.Parent = this.txtMaxSessionNo;
        this.txtMaxSessionNo.Location = new Point(212, 16);
        this.txtMaxSessionNo.Name = StringTable.Get(-1547556974);
        this.txtMaxSessionNo.PasswordChar = '\0';
        this.txtMaxSessionNo.PlaceholderText = "";
        this.txtMaxSessionNo.ReadOnly = true;
        this.txtMaxSessionNo.SelectedText = "";
        this.txtMaxSessionNo.ShadowDecoration.Parent = this.txtMaxSessionNo;
        this.txtMaxSessionNo.Size = new Size(94, 20);
        this.txtMaxSessionNo.TabIndex = 24;
        // 
        // txtSessionNo
        // 
        this.txtSessionNo.BorderRadius = 4;
        this.txtSessionNo.Cursor = Cursors.IBeam;
        this.txtSessionNo.DefaultText = "";
        this.txtSessionNo.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtSessionNo.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtSessionNo.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtSessionNo.DisabledState.Parent = this.txtSessionNo;
        this.txtSessionNo.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtSessionNo.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtSessionNo.FocusedState.Parent = this.txtSessionNo;
        this.txtSessionNo.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtSessionNo.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtSessionNo.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtSessionNo.HoverState.Parent = this.txtSessionNo;
        this.txtSessionNo.Location = new Point(91, 17);
        this.txtSessionNo.Name = StringTable.Get(-1547556978);
        this.txtSessionNo.PasswordChar = '\0';
        this.txtSessionNo.PlaceholderText = "";
        this.txtSessionNo.SelectedText = "";
        this.txtSessionNo.ShadowDecoration.Parent = this.txtSessionNo;
        this.txtSessionNo.Size = new Size(94, 20);
        this.txtSessionNo.TabIndex = 23;
        // 
        // lblSessionNo
        // 
        this.lblSessionNo.AutoSize = true;
        this.lblSessionNo.Location = new Point(10, 20);
        this.lblSessionNo.Name = StringTable.Get(-1547556935);
        this.lblSessionNo.Size = new Size(67, 13);
        this.lblSessionNo.TabIndex = 22;
        this.lblSessionNo.Text = StringTable.Get(-1547556946);
        // 
        // btnBrowse
        // 
        this.btnBrowse.Animated = true;
        this.btnBrowse.BorderRadius = 4;
        this.btnBrowse.CheckedState.Parent = this.btnBrowse;
        this.btnBrowse.CustomImages.Parent = this.btnBrowse;
        this.btnBrowse.FillColor = Color.Blue;
        this.btnBrowse.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnBrowse.ForeColor = Color.White;
        this.btnBrowse.HoverState.Parent = this.btnBrowse;
        this.btnBrowse.ImageAlign = HorizontalAlignment.Right;
        this.btnBrowse.ImageOffset = new Point(-2, 0);
        this.btnBrowse.Location = new Point(70, 64);
        this.btnBrowse.Name = StringTable.Get(-1547546023);
        this.btnBrowse.ShadowDecoration.Parent = this.btnBrowse;
        this.btnBrowse.Size = new Size(22, 20);
        this.btnBrowse.TabIndex = 21;
        this.btnBrowse.Text = StringTable.Get(-1547546038);
        this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
        // 
        // txtFilePath
        // 
        this.txtFilePath.BorderRadius = 4;
        this.txtFilePath.Cursor = Cursors.IBeam;
        this.txtFilePath.DefaultText = "";
        this.txtFilePath.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtFilePath.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtFilePath.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtFilePath.DisabledState.Parent = this.txtFilePath;
        this.txtFilePath.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtFilePath.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtFilePath.FocusedState.Parent = this.txtFilePath;
        this.txtFilePath.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtFilePath.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtFilePath.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtFilePath.HoverState.Parent = this.txtFilePath;
        this.txtFilePath.Location = new Point(103, 45);
        this.txtFilePath.Multiline = true;
        this.txtFilePath.Name = StringTable.Get(-1547545988);
        this.txtFilePath.PasswordChar = '\0';
        this.txtFilePath.PlaceholderText = "";
        this.txtFilePath.SelectedText = "";
        this.txtFilePath.ShadowDecoration.Parent = this.txtFilePath;
        this.txtFilePath.Size = new Size(204, 56);
        this.txtFilePath.TabIndex = 20;
        // 
        // lblFilePath
        // 
        this.lblFilePath.AutoSize = true;
        this.lblFilePath.Location = new Point(10, 48);
        this.lblFilePath.Name = StringTable.Get(-1547557833);
        this.lblFilePath.Size = new Size(87, 13);
        this.lblFilePath.TabIndex = 19;
        this.lblFilePath.Text = StringTable.Get(-1547546003);
        // 
        // btnReset
        // 
        this.btnReset.Animated = true;
        this.btnReset.BorderRadius = 4;
        this.btnReset.CheckedState.Parent = this.btnReset;
        this.btnReset.CustomImages.Parent = this.btnReset;
        this.btnReset.FillColor = Color.Red;
        this.btnReset.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnReset.ForeColor = Color.White;
        this.btnReset.HoverState.Parent = this.btnReset;
        this.btnReset.Image = ImageResources.GetBitmap20();
        this.btnReset.ImageAlign = HorizontalAlignment.Right;
        this.btnReset.ImageOffset = new Point(-2, 0);
        this.btnReset.Location = new Point(6, 216);
        this.btnReset.Name = StringTable.Get(-1547556904);
        this.btnReset.ShadowDecoration.Parent = this.btnReset;
        this.btnReset.Size = new Size(300, 25);
        this.btnReset.TabIndex = 18;
        this.btnReset.Text = StringTable.Get(-1547556919);
        this.btnReset.TextAlign = HorizontalAlignment.Left;
        this.btnReset.Click += new EventHandler(this.btnReset_Click);
        // 
        // btnStart
        // 
        this.btnStart.Animated = true;
        this.btnStart.BorderRadius = 4;
        this.btnStart.CheckedState.Parent = this.btnStart;
        this.btnStart.CustomImages.Parent = this.btnStart;
        this.btnStart.FillColor = Color.DodgerBlue;
        this.btnStart.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnStart.ForeColor = Color.White;
        this.btnStart.HoverState.Parent = this.btnStart;
        this.btnStart.Image = ImageResources.GetBitmap10();
        this.btnStart.ImageAlign = HorizontalAlignment.Right;
        this.btnStart.ImageOffset = new Point(-2, 0);
        this.btnStart.Location = new Point(6, 187);
        this.btnStart.Name = StringTable.Get(-1547557089);
        this.btnStart.ShadowDecoration.Parent = this.btnStart;
        this.btnStart.Size = new Size(158, 25);
        this.btnStart.TabIndex = 17;
        this.btnStart.Text = StringTable.Get(-1547557068);
        this.btnStart.TextAlign = HorizontalAlignment.Left;
        this.btnStart.Click += new EventHandler(this.btnStart_Click);
        // 
        // grpWriterStats
        // 
        this.grpWriterStats.Controls.Add(this.lblWindowStart);
        this.grpWriterStats.Controls.Add(this.txtWindowStart);
        this.grpWriterStats.Controls.Add(this.lblBuffered);
        this.grpWriterStats.Controls.Add(this.lblRate);
        this.grpWriterStats.Controls.Add(this.txtRate);
        this.grpWriterStats.Controls.Add(this.txtBuffered);
        this.grpWriterStats.Controls.Add(this.txtLastFlush);
        this.grpWriterStats.Controls.Add(this.lblLastFlush);
        this.grpWriterStats.Controls.Add(this.txtBatches);
        this.grpWriterStats.Controls.Add(this.lblBatches);
        this.grpWriterStats.Controls.Add(this.txtItemsWritten);
        this.grpWriterStats.Controls.Add(this.lblItemsWritten);
        this.grpWriterStats.Location = new Point(280, 255);
        this.grpWriterStats.Name = StringTable.Get(-1547557685);
        this.grpWriterStats.Size = new Size(317, 142);
        this.grpWriterStats.TabIndex = 25;
        this.grpWriterStats.TabStop = false;
        this.grpWriterStats.Text = StringTable.Get(-1547545723);
        // 
        // lblWindowStart
        // 
        this.lblWindowStart.AutoSize = true;
        this.lblWindowStart.Location = new Point(176, 118);
        this.lblWindowStart.Name = StringTable.Get(-1547545696);
        this.lblWindowStart.Size = new Size(32, 13);
        this.lblWindowStart.TabIndex = 27;
        this.lblWindowStart.Text = StringTable.Get(-1547545642);
        // 
        // txtWindowStart
        // 
        this.txtWindowStart.BorderRadius = 4;
        this.txtWindowStart.Cursor = Cursors.IBeam;
        this.txtWindowStart.DefaultText = "";
        this.txtWindowStart.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtWindowStart.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtWindowStart.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtWindowStart.DisabledState.Parent = this.txtWindowStart;
        this.txtWindowStart.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtWindowStart.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtWindowStart.FocusedState.Parent = this.txtWindowStart;
        this.txtWindowStart.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtWindowStart.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtWindowStart.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtWindowStart.HoverState.Parent = this.txtWindowStart;
        this.txtWindowStart.Location = new Point(212, 115);
        this.txtWindowStart.Name = StringTable.Get(-1547545638);
        this.txtWindowStart.PasswordChar = '\0';
        this.txtWindowStart.PlaceholderText = "";
        this.txtWindowStart.ReadOnly = true;
        this.txtWindowStart.SelectedText = "";
        this.txtWindowStart.ShadowDecoration.Parent = this.txtWindowStart;
        this.txtWindowStart.Size = new Size(99, 20);
        this.txtWindowStart.TabIndex = 26;
        // 
        // lblBuffered
        // 
        this.lblBuffered.AutoSize = true;
        this.lblBuffered.Location = new Point(37, 94);
        this.lblBuffered.Name = StringTable.Get(-1547557806);
        this.lblBuffered.Size = new Size(79, 13);
        this.lblBuffered.TabIndex = 22;
        this.lblBuffered.Text = StringTable.Get(-1547545612);
        // 
        // lblRate
        // 
        this.lblRate.AutoSize = true;
        this.lblRate.Location = new Point(35, 118);
        this.lblRate.Name = StringTable.Get(-1547557778);
        this.lblRate.Size = new Size(82, 13);
        this.lblRate.TabIndex = 23;
        this.lblRate.Text = StringTable.Get(-1547545631);
        // 
        // txtRate
        // 
        this.txtRate.BorderRadius = 4;
        this.txtRate.Cursor = Cursors.IBeam;
        this.txtRate.DefaultText = "";
        this.txtRate.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtRate.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtRate.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtRate.DisabledState.Parent = this.txtRate;
        this.txtRate.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtRate.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtRate.FocusedState.Parent = this.txtRate;
        this.txtRate.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtRate.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtRate.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtRate.HoverState.Parent = this.txtRate;
        this.txtRate.Location = new Point(119, 115);
        this.txtRate.Name = StringTable.Get(-1547545825);
        this.txtRate.PasswordChar = '\0';
        this.txtRate.PlaceholderText = "";
        this.txtRate.ReadOnly = true;
        this.txtRate.SelectedText = "";
        this.txtRate.ShadowDecoration.Parent = this.txtRate;
        this.txtRate.Size = new Size(54, 20);
        this.txtRate.TabIndex = 25;
        // 
        // txtBuffered
        // 
        this.txtBuffered.BorderRadius = 4;
        this.txtBuffered.Cursor = Cursors.IBeam;
        this.txtBuffered.DefaultText = "";
        this.txtBuffered.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtBuffered.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtBuffered.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtBuffered.DisabledState.Parent = this.txtBuffered;
        this.txtBuffered.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtBuffered.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtBuffered.FocusedState.Parent = this.txtBuffered;
        this.txtBuffered.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtBuffered.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtBuffered.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtBuffered.HoverState.Parent = this.txtBuffered;
        this.txtBuffered.Location = new Point(119, 91);
        this.txtBuffered.Name = StringTable.Get(-1547545847);
        this.txtBuffered.PasswordChar = '\0';
        this.txtBuffered.PlaceholderText = "";
        this.txtBuffered.ReadOnly = true;
        this.txtBuffered.SelectedText = "";
        this.txtBuffered.ShadowDecoration.Parent = this.txtBuffered;
        this.txtBuffered.Size = new Size(102, 20);
        this.txtBuffered.TabIndex = 24;
        // 
        // txtLastFlush
        // 
        this.txtLastFlush.BorderRadius = 4;
        this.txtLastFlush.Cursor = Cursors.IBeam;
        this.txtLastFlush.DefaultText = "";
        this.txtLastFlush.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtLastFlush.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtLastFlush.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastFlush.DisabledState.Parent = this.txtLastFlush;
        this.txtLastFlush.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtLastFlush.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastFlush.FocusedState.Parent = this.txtLastFlush;
        this.txtLastFlush.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtLastFlush.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtLastFlush.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtLastFlush.HoverState.Parent = this.txtLastFlush;
        this.txtLastFlush.Location = new Point(119, 67);
        this.txtLastFlush.Name = StringTable.Get(-1547545820);
        this.txtLastFlush.PasswordChar = '\0';
        this.txtLastFlush.PlaceholderText = "";
        this.txtLastFlush.ReadOnly = true;
        this.txtLastFlush.SelectedText = "";
        this.txtLastFlush.ShadowDecoration.Parent = this.txtLastFlush;
        this.txtLastFlush.Size = new Size(102, 20);
        this.txtLastFlush.TabIndex = 21;
        // 
        // lblLastFlush
        // 
        this.lblLastFlush.AutoSize = true;
        this.lblLastFlush.Location = new Point(16, 70);
        this.lblLastFlush.Name = StringTable.Get(-1547557441);
        this.lblLastFlush.Size = new Size(100, 13);
        this.lblLastFlush.TabIndex = 6;
        this.lblLastFlush.Text = StringTable.Get(-1547545185);
        // 
        // txtBatches
        // 
        this.txtBatches.BorderRadius = 4;
        this.txtBatches.Cursor = Cursors.IBeam;
        this.txtBatches.DefaultText = "";
        this.txtBatches.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtBatches.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtBatches.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtBatches.DisabledState.Parent = this.txtBatches;
        this.txtBatches.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtBatches.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtBatches.FocusedState.Parent = this.txtBatches;
        this.txtBatches.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtBatches.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtBatches.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtBatches.HoverState.Parent = this.txtBatches;
        this.txtBatches.Location = new Point(119, 42);
        this.txtBatches.Name = StringTable.Get(-1547545764);
        this.txtBatches.PasswordChar = '\0';
        this.txtBatches.PlaceholderText = "";
        this.txtBatches.ReadOnly = true;
        this.txtBatches.SelectedText = "";
        this.txtBatches.ShadowDecoration.Parent = this.txtBatches;
        this.txtBatches.Size = new Size(102, 20);
        this.txtBatches.TabIndex = 16;
        // 
        // lblBatches
        // 
        this.lblBatches.AutoSize = true;
        this.lblBatches.Location = new Point(48, 47);
        this.lblBatches.Name = StringTable.Get(-1547545781);
        this.lblBatches.Size = new Size(65, 13);
        this.lblBatches.TabIndex = 8;
        this.lblBatches.Text = StringTable.Get(-1547558246);
        // 
        // txtItemsWritten
        // 
        this.txtItemsWritten.BorderRadius = 4;
        this.txtItemsWritten.Cursor = Cursors.IBeam;
        this.txtItemsWritten.DefaultText = "";
        this.txtItemsWritten.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtItemsWritten.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtItemsWritten.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtItemsWritten.DisabledState.Parent = this.txtItemsWritten;
        this.txtItemsWritten.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtItemsWritten.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtItemsWritten.FocusedState.Parent = this.txtItemsWritten;
        this.txtItemsWritten.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtItemsWritten.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtItemsWritten.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtItemsWritten.HoverState.Parent = this.txtItemsWritten;
        this.txtItemsWritten.Location = new Point(119, 19);
        this.txtItemsWritten.Name = StringTable.Get(-1547545735);
        this.txtItemsWritten.PasswordChar = '\0';
        this.txtItemsWritten.PlaceholderText = "";
        this.txtItemsWritten.ReadOnly = true;
        this.txtItemsWritten.SelectedText = "";
        this.txtItemsWritten.ShadowDecoration.Parent = this.txtItemsWritten;
        this.txtItemsWritten.Size = new Size(102, 20);
        this.txtItemsWritten.TabIndex = 15;
        // 
        // lblItemsWritten
        // 
        this.lblItemsWritten.AutoSize = true;
        this.lblItemsWritten.Location = new Point(46, 25);
        this.lblItemsWritten.Name = StringTable.Get(-1547546474);
        this.lblItemsWritten.Size = new Size(67, 13);
        this.lblItemsWritten.TabIndex = 10;
        this.lblItemsWritten.Text = StringTable.Get(-1547546492);
        // 
        // tmrRefresh
        // 
        this.tmrRefresh.Interval = 1000;
        this.tmrRefresh.Tick += new EventHandler(this.tmrRefresh_Tick);
        // 
        // tmrHeartbeat
        // 
        this.tmrHeartbeat.Interval = 1000;
        this.tmrHeartbeat.Tick += new EventHandler(this.tmrHeartbeat_Tick);
        // 
        // pnlServerInfo
        // 
        this.pnlServerInfo.BackColor = Color.Transparent;
        this.pnlServerInfo.Controls.Add(this.lblLastDisconnect);
        this.pnlServerInfo.Controls.Add(this.lblLastDisconnectCaption);
        this.pnlServerInfo.Controls.Add(this.lblServerTime);
        this.pnlServerInfo.Controls.Add(this.lblServerTimeCaption);
        this.pnlServerInfo.FillColor = Color.White;
        this.pnlServerInfo.Location = new Point(7, 8);
        this.pnlServerInfo.Name = StringTable.Get(-1547557086);
        this.pnlServerInfo.ShadowColor = Color.Black;
        this.pnlServerInfo.Size = new Size(267, 61);
        this.pnlServerInfo.TabIndex = 26;
        // 
        // lblLastDisconnect
        // 
        this.lblLastDisconnect.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblLastDisconnect.Location = new Point(137, 31);
        this.lblLastDisconnect.Name = StringTable.Get(-1547557030);
        this.lblLastDisconnect.Size = new Size(117, 19);
        this.lblLastDisconnect.TabIndex = 3;
        this.lblLastDisconnect.Text = StringTable.Get(-1547559216);
        this.lblLastDisconnect.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblLastDisconnectCaption
        // 
        this.lblLastDisconnectCaption.AutoSize = true;
        this.lblLastDisconnectCaption.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblLastDisconnectCaption.Location = new Point(25, 33);
        this.lblLastDisconnectCaption.Name = StringTable.Get(-1547557001);
        this.lblLastDisconnectCaption.Size = new Size(107, 14);
        this.lblLastDisconnectCaption.TabIndex = 2;
        this.lblLastDisconnectCaption.Text = StringTable.Get(-1547557019);
        // 
        // lblServerTime
        // 
        this.lblServerTime.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblServerTime.Location = new Point(137, 11);
        this.lblServerTime.Name = StringTable.Get(-1547557732);
        this.lblServerTime.Size = new Size(117, 19);
        this.lblServerTime.TabIndex = 1;
        this.lblServerTime.Text = StringTable.Get(-1547557745);
        this.lblServerTime.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // lblServerTimeCaption
        // 
        this.lblServerTimeCaption.AutoSize = true;
        this.lblServerTimeCaption.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblServerTimeCaption.Location = new Point(14, 13);
        this.lblServerTimeCaption.Name = StringTable.Get(-1547557698);
        this.lblServerTimeCaption.Size = new Size(117, 14);
        this.lblServerTimeCaption.TabIndex = 0;
        this.lblServerTimeCaption.Text = StringTable.Get(-1547557716);
        // 
        // pnlMain
        // 
        this.pnlMain.Controls.Add(this.grpAccount);
        this.pnlMain.Controls.Add(this.btnShowAccount);
        this.pnlMain.Controls.Add(this.grpFileSettings);
        this.pnlMain.Controls.Add(this.pnlServerInfo);
        this.pnlMain.Controls.Add(this.grpStatistics);
        this.pnlMain.Controls.Add(this.grpWriterStats);
        this.pnlMain.Dock = DockStyle.Fill;
        this.pnlMain.Location = new Point(0, 63);
        this.pnlMain.Name = StringTable.Get(-1547557691);
        this.pnlMain.Size = new Size(605, 399);
        this.pnlMain.TabIndex = 27;
        // 
        // grpAccount
        // 
        this.grpAccount.Controls.Add(this.btnHideAccount);
        this.grpAccount.Controls.Add(this.txtSessionType);
        this.grpAccount.Controls.Add(this.lblSessionType);
        this.grpAccount.Controls.Add(this.txtPassword);
        this.grpAccount.Controls.Add(this.lblPassword);
        this.grpAccount.Controls.Add(this.txtUserName);
        this.grpAccount.Controls.Add(this.lblUserName);
        this.grpAccount.Controls.Add(this.txtAccountId);
        this.grpAccount.Controls.Add(this.lblAccountId);
        this.grpAccount.Location = new Point(14, 154);
        this.grpAccount.Name = StringTable.Get(-1547546441);
        this.grpAccount.Size = new Size(249, 228);
        this.grpAccount.TabIndex = 40;
        this.grpAccount.TabStop = false;
        this.grpAccount.Text = StringTable.Get(-1547557637);
        this.grpAccount.Visible = false;
        // 
        // btnHideAccount
        // 
        this.btnHideAccount.Animated = true;
        this.btnHideAccount.BackColor = Color.Transparent;
        this.btnHideAccount.BorderColor = Color.Gray;
        this.btnHideAccount.BorderRadius = 4;
        this.btnHideAccount.BorderThickness = 1;
        this.btnHideAccount.CheckedState.Parent = this.btnHideAccount;
        this.btnHideAccount.CustomImages.Parent = this.btnHideAccount;
        this.btnHideAccount.FillColor = Color.Transparent;
        this.btnHideAccount.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnHideAccount.ForeColor = Color.FromArgb(64, 64, 64);
        this.btnHideAccount.HoverState.Parent = this.btnHideAccount;
        this.btnHideAccount.Image = ImageResources.GetBitmap24();
        this.btnHideAccount.ImageAlign = HorizontalAlignment.Right;
        this.btnHideAccount.ImageOffset = new Point(-2, 0);
        this.btnHideAccount.Location = new Point(112, 188);
        this.btnHideAccount.Name = StringTable.Get(-1547546461);
        this.btnHideAccount.ShadowDecoration.Parent = this.btnHideAccount;
        this.btnHideAccount.Size = new Size(128, 27);
        this.btnHideAccount.TabIndex = 37;
        this.btnHideAccount.Text = StringTable.Get(-1547546427);
        this.btnHideAccount.TextAlign = HorizontalAlignment.Left;
        this.btnHideAccount.TextOffset = new Point(-3, 0);
        this.btnHideAccount.Click += new EventHandler(this.btnHideAccount_Click);
        // 
        // txtSessionType
        // 
        this.txtSessionType.BorderRadius = 4;
        this.txtSessionType.Cursor = Cursors.IBeam;
        this.txtSessionType.DefaultText = "";
        this.txtSessionType.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtSessionType.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtSessionType.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtSessionType.DisabledState.Parent = this.txtSessionType;
        this.txtSessionType.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtSessionType.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtSessionType.FocusedState.Parent = this.txtSessionType;
        this.txtSessionType.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtSessionType.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtSessionType.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtSessionType.HoverState.Parent = this.txtSessionType;
        this.txtSessionType.Location = new Point(109, 105);
        this.txtSessionType.Name = StringTable.Get(-1547557883);
        this.txtSessionType.PasswordChar = '\0';
        this.txtSessionType.PlaceholderText = "";
        this.txtSessionType.ReadOnly = true;
        this.txtSessionType.SelectedText = "";
        this.txtSessionType.ShadowDecoration.Parent = this.txtSessionType;
        this.txtSessionType.Size = new Size(131, 20);
        this.txtSessionType.TabIndex = 36;
        // 
        // lblSessionType
        // 
        this.lblSessionType.AutoSize = true;
        this.lblSessionType.Location = new Point(6, 109);
        this.lblSessionType.Name = StringTable.Get(-1547557619);
        this.lblSessionType.Size = new Size(49, 13);
        this.lblSessionType.TabIndex = 35;
        this.lblSessionType.Text = StringTable.Get(-1547559247);
        // 
        // txtPassword
        // 
        this.txtPassword.BorderRadius = 4;
        this.txtPassword.Cursor = Cursors.IBeam;
        this.txtPassword.DefaultText = "";
        this.txtPassword.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtPassword.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtPassword.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtPassword.DisabledState.Parent = this.txtPassword;
        this.txtPassword.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtPassword.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtPassword.FocusedState.Parent = this.txtPassword;
        this.txtPassword.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtPassword.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtPassword.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtPassword.HoverState.Parent = this.txtPassword;
        this.txtPassword.Location = new Point(109, 76);
        this.txtPassword.Name = StringTable.Get(-1547557852);
        this.txtPassword.PasswordChar = '\0';
        this.txtPassword.PlaceholderText = "";
        this.txtPassword.ReadOnly = true;
        this.txtPassword.SelectedText = "";
        this.txtPassword.ShadowDecoration.Parent = this.txtPassword;
        this.txtPassword.Size = new Size(131, 20);
        this.txtPassword.TabIndex = 20;
        // 
        // lblPassword
        // 
        this.lblPassword.AutoSize = true;
        this.lblPassword.Location = new Point(6, 81);
        this.lblPassword.Name = StringTable.Get(-1547557538);
        this.lblPassword.Size = new Size(67, 13);
        this.lblPassword.TabIndex = 4;
        this.lblPassword.Text = StringTable.Get(-1547557824);
        // 
        // txtUserName
        // 
        this.txtUserName.BorderRadius = 4;
        this.txtUserName.Cursor = Cursors.IBeam;
        this.txtUserName.DefaultText = "";
        this.txtUserName.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtUserName.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtUserName.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtUserName.DisabledState.Parent = this.txtUserName;
        this.txtUserName.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtUserName.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtUserName.FocusedState.Parent = this.txtUserName;
        this.txtUserName.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtUserName.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtUserName.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtUserName.HoverState.Parent = this.txtUserName;
        this.txtUserName.Location = new Point(109, 47);
        this.txtUserName.Name = StringTable.Get(-1547557774);
        this.txtUserName.PasswordChar = '\0';
        this.txtUserName.PlaceholderText = "";
        this.txtUserName.ReadOnly = true;
        this.txtUserName.SelectedText = "";
        this.txtUserName.ShadowDecoration.Parent = this.txtUserName;
        this.txtUserName.Size = new Size(131, 20);
        this.txtUserName.TabIndex = 16;
        // 
        // lblUserName
        // 
        this.lblUserName.AutoSize = true;
        this.lblUserName.Location = new Point(6, 50);
        this.lblUserName.Name = StringTable.Get(-1547558252);
        this.lblUserName.Size = new Size(57, 13);
        this.lblUserName.TabIndex = 8;
        this.lblUserName.Text = StringTable.Get(-1547557476);
        // 
        // txtAccountId
        // 
        this.txtAccountId.BorderRadius = 4;
        this.txtAccountId.Cursor = Cursors.IBeam;
        this.txtAccountId.DefaultText = "";
        this.txtAccountId.DisabledState.BorderColor = Color.FromArgb(208, 208, 208);
        this.txtAccountId.DisabledState.FillColor = Color.FromArgb(226, 226, 226);
        this.txtAccountId.DisabledState.ForeColor = Color.FromArgb(138, 138, 138);
        this.txtAccountId.DisabledState.Parent = this.txtAccountId;
        this.txtAccountId.DisabledState.PlaceholderForeColor = Color.FromArgb(138, 138, 138);
        this.txtAccountId.FocusedState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtAccountId.FocusedState.Parent = this.txtAccountId;
        this.txtAccountId.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.txtAccountId.ForeColor = Color.FromArgb(64, 64, 64);
        this.txtAccountId.HoverState.BorderColor = Color.FromArgb(94, 148, 255);
        this.txtAccountId.HoverState.Parent = this.txtAccountId;
        this.txtAccountId.Location = new Point(109, 18);
        this.txtAccountId.Name = StringTable.Get(-1547557492);
        this.txtAccountId.PasswordChar = '\0';
        this.txtAccountId.PlaceholderText = "";
        this.txtAccountId.ReadOnly = true;
        this.txtAccountId.SelectedText = "";
        this.txtAccountId.ShadowDecoration.Parent = this.txtAccountId;
        this.txtAccountId.Size = new Size(131, 20);
        this.txtAccountId.TabIndex = 15;
        // 
        // lblAccountId
        // 
        this.lblAccountId.AutoSize = true;
        this.lblAccountId.Location = new Point(6, 22);
        this.lblAccountId.Name = StringTable.Get(-1547546423);
        this.lblAccountId.Size = new Size(44, 13);
        this.lblAccountId.TabIndex = 10;
        this.lblAccountId.Text = StringTable.Get(-1547557459);
        // 
        // btnShowAccount
        // 
        this.btnShowAccount.Animated = true;
        this.btnShowAccount.BorderColor = Color.Gray;
        this.btnShowAccount.BorderRadius = 1;
        this.btnShowAccount.BorderThickness = 1;
        this.btnShowAccount.CheckedState.Parent = this.btnShowAccount;
        this.btnShowAccount.CustomImages.Parent = this.btnShowAccount;
        this.btnShowAccount.FillColor = Color.Transparent;
        this.btnShowAccount.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.btnShowAccount.ForeColor = Color.FromArgb(64, 64, 64);
        this.btnShowAccount.HoverState.Parent = this.btnShowAccount;
        this.btnShowAccount.ImageAlign = HorizontalAlignment.Right;
        this.btnShowAccount.ImageOffset = new Point(-2, 0);
        this.btnShowAccount.Location = new Point(182, 85);
        this.btnShowAccount.Name = StringTable.Get(-1547546369);
        this.btnShowAccount.ShadowDecoration.Parent = this.btnShowAccount;
        this.btnShowAccount.Size = new Size(73, 19);
        this.btnShowAccount.TabIndex = 36;
        this.btnShowAccount.Text = StringTable.Get(-1547546390);
        this.btnShowAccount.Click += new EventHandler(this.btnShowAccount_Click);
        // 
        // pnlDisconnected
        // 
        this.pnlDisconnected.BackColor = Color.Crimson;
        this.pnlDisconnected.Controls.Add(this.btnReconnect);
        this.pnlDisconnected.Controls.Add(this.lblDisconnectMessage);
        this.pnlDisconnected.Dock = DockStyle.Top;
        this.pnlDisconnected.Location = new Point(0, 33);
        this.pnlDisconnected.Name = StringTable.Get(-1547558180);
        this.pnlDisconnected.Size = new Size(605, 30);
        this.pnlDisconnected.TabIndex = 28;
        this.pnlDisconnected.Visible = false;
        // 
        // btnReconnect
        // 
        this.btnReconnect.Animated = true;
        this.btnReconnect.BackColor = Color.Crimson;
        this.btnReconnect.BorderColor = Color.White;
        this.btnReconnect.BorderRadius = 10;
        this.btnReconnect.BorderThickness = 1;
        this.btnReconnect.CheckedState.Parent = this.btnReconnect;
        this.btnReconnect.CustomImages.Parent = this.btnReconnect;
        this.btnReconnect.FillColor = Color.Transparent;
        this.btnReconnect.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.btnReconnect.ForeColor = Color.White;
        this.btnReconnect.HoverState.Parent = this.btnReconnect;
        this.btnReconnect.Image = ImageResources.GetBitmap14();
        this.btnReconnect.ImageAlign = HorizontalAlignment.Right;
        this.btnReconnect.ImageOffset = new Point(-2, 0);
        this.btnReconnect.Location = new Point(510, 2);
        this.btnReconnect.Name = StringTable.Get(-1547558200);
        this.btnReconnect.ShadowDecoration.Parent = this.btnReconnect;
        this.btnReconnect.Size = new Size(90, 25);
        this.btnReconnect.TabIndex = 18;
        this.btnReconnect.Text = StringTable.Get(-1547559907);
        this.btnReconnect.TextAlign = HorizontalAlignment.Left;
        this.btnReconnect.TextOffset = new Point(-3, 0);
        this.btnReconnect.Click += new EventHandler(this.btnReconnect_Click);
        // 
        // lblDisconnectMessage
        // 
        this.lblDisconnectMessage.AutoEllipsis = true;
        this.lblDisconnectMessage.BackColor = Color.Transparent;
        this.lblDisconnectMessage.Font = new Font(StringTable.Get(-1547564689), 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.lblDisconnectMessage.ForeColor = Color.White;
        this.lblDisconnectMessage.Location = new Point(7, 6);
        this.lblDisconnectMessage.Name = StringTable.Get(-1547558172);
        this.lblDisconnectMessage.Size = new Size(481, 19);
        this.lblDisconnectMessage.TabIndex = 0;
        this.lblDisconnectMessage.Text = StringTable.Get(-1547550970);
        this.lblDisconnectMessage.TextAlign = ContentAlignment.MiddleLeft;
        this.lblDisconnectMessage.Click += new EventHandler(this.lblDisconnectMessage_Click);
        // 
        // errorProvider
        // 
        this.errorProvider.ContainerControl = this;
        this.errorProvider.Icon = (Icon)resources.GetObject(StringTable.Get(-1547546620));
        // 
        // mnuOptions
        // 
        this.mnuOptions.Items.AddRange(new ToolStripItem[] {
        this.mnuAbout,
        this.mnuClearRememberMe,
        this.mnuSeparator,
        this.mnuVersion});
        this.mnuOptions.Name = StringTable.Get(-1547557985);
        this.mnuOptions.Size = new Size(146, 76);
        // 
        // mnuAbout
        // 
        this.mnuAbout.Name = StringTable.Get(-1547558006);
        this.mnuAbout.Size = new Size(145, 22);
        this.mnuAbout.Text = StringTable.Get(-1547557983);
        this.mnuAbout.Click += new EventHandler(this.mnuAbout_Click);
        // 
        // mnuClearRememberMe
        // 
        this.mnuClearRememberMe.Name = StringTable.Get(-1547557924);
        this.mnuClearRememberMe.Size = new Size(145, 22);
        this.mnuClearRememberMe.Text = StringTable.Get(-1547557900);
        this.mnuClearRememberMe.Click += new EventHandler(this.mnuClearRememberMe_Click);
        // 
        // mnuSeparator
        // 
        this.mnuSeparator.Name = StringTable.Get(-1547557920);
        this.mnuSeparator.Size = new Size(142, 6);
        // 
        // mnuVersion
        // 
        this.mnuVersion.Name = StringTable.Get(-1547558119);
        this.mnuVersion.Size = new Size(145, 22);
        this.mnuVersion.Text = StringTable.Get(-1547558133);
        // 
        // pnlLicensePopup
        // 
        this.pnlLicensePopup.Dock = DockStyle.Bottom;
        this.pnlLicensePopup.Location = new Point(0, 462);
        this.pnlLicensePopup.Name = StringTable.Get(-1547558087);
        this.pnlLicensePopup.Size = new Size(605, 45);
        this.pnlLicensePopup.TabIndex = 42;
        // 
        // DropcopyMonitorForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.WhiteSmoke;
        this.ClientSize = new Size(605, 507);
        this.Controls.Add(this.pnlMain);
        this.Controls.Add(this.pnlLicensePopup);
        this.Controls.Add(this.pnlDisconnected);
        this.Controls.Add(this.pnlTitleBar);
        this.Font = new Font(StringTable.Get(-1547564689), 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.FormBorderStyle = FormBorderStyle.None;
        this.Icon = (Icon)resources.GetObject(StringTable.Get(-1547552824));
        this.Name = StringTable.Get(-1547546591);
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = StringTable.Get(-1547558078);
        this.FormClosing += new FormClosingEventHandler(this.DropcopyMonitorForm_FormClosing);
        this.Load += new EventHandler(this.DropcopyMonitorForm_Load);
        this.pnlTitleBar.ResumeLayout(false);
        this.pnlTitleBar.PerformLayout();
        ((ISupportInitialize)(this.picLogo)).EndInit();
        this.grpStatistics.ResumeLayout(false);
        this.grpStatistics.PerformLayout();
        this.grpFileSettings.ResumeLayout(false);
        this.grpFileSettings.PerformLayout();
        this.grpWriterStats.ResumeLayout(false);
        this.grpWriterStats.PerformLayout();
        this.pnlServerInfo.ResumeLayout(false);
        this.pnlServerInfo.PerformLayout();
        this.pnlMain.ResumeLayout(false);
        this.grpAccount.ResumeLayout(false);
        this.grpAccount.PerformLayout();
        this.pnlDisconnected.ResumeLayout(false);
        ((ISupportInitialize)(this.errorProvider)).EndInit();
        this.mnuOptions.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
