using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TalkDeltaAgentLIB.LibClass;
using TelbeVex;

/// <summary>
/// The start: settings, the sign-in service, the session for the configured segment and its logon;
/// the main window opens once the exchange has accepted the logon.
/// </summary>
internal static class Program {
	[STAThread]
	private static void Main() {
		Application.EnableVisualStyles();
		Application.SetCompatibleTextRenderingDefault(false);
		string error = Start();
		if (error == string.Empty) {
			Application.Run(new DropcopyMonitorForm());
			return;
		}
		AppConfig.GetSessionState().Shutdown();
		MessageBox.Show(error, AssemblyInfo.GetTitle(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
		Environment.ExitCode = 1;
	}

	/// <summary>
	/// Sets up the folders and error-log table, the sign-in service and the session from the
	/// connection settings, logs on with the broker id, dealer id and password, and waits for the
	/// reply. Returns an empty string when the logon was accepted, else the reason.
	/// </summary>
	internal static string Start() {
		AlgoUtilSettings.DoSettings(AssemblyInfo.GetTitle(), AppConfig.GetDataFilePath(), AppConfig.GetSettingsFilePath(), "ErrorLogs", null,
			AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName, Path.Combine(AppConfig.GetSettingsFilePath(), "InternalMethodsExceptions.log"));
		TalkDetalAgent agent = new TalkDetalAgent();
		// The service's server callbacks go to whatever registered itself (the main window).
		agent.ServerDisconnected += args => AppConfig.GetAgentState().HandleServerDisconnect(args);
		agent.ServerMessageReceived += message => AppConfig.GetAgentState().ShowServerMessage(message);
		AppConfig.SetTalkAgent(agent);
		DeviceSession session = new DeviceSession((RecordKind)Enum.Parse(typeof(RecordKind), ConfigurationManager.AppSettings["Segment"]),
			ConfigurationManager.AppSettings["LocalAddress"], ConfigurationManager.AppSettings["ExchangeAddress"], Convert.ToInt32(ConfigurationManager.AppSettings["ExchangePort"]),
			Convert.ToInt32(ConfigurationManager.AppSettings["HeartbeatSeconds"]), ConfigurationManager.AppSettings["Debug"] == bool.TrueString);
		AppConfig.SetSessionState(session);
		AppConfig.SetInitialized(true);
		string error = null;
		ManualResetEvent replied = new ManualResetEvent(false);
		ConnectionNotifier onReply = delegate (bool success, short code, string message) {
			// A code that GetErrorText does not know still counts as a rejection.
			error = success ? string.Empty : (message == string.Empty ? code.ToString() : message);
			replied.Set();
		};
		session.AddConnectionChanged(onReply);
		string result = session.ConnectTo(AppConfig.GetHostName(), AppConfig.GetPortSetting(), AppConfig.GetPassword(), 0);
		if (result == string.Empty && !replied.WaitOne(TimeSpan.FromSeconds(30))) {
			result = "No logon reply from " + ConfigurationManager.AppSettings["ExchangeAddress"];
		}
		session.RemoveConnectionChanged(onReply);
		return result == string.Empty ? error : result;
	}
}
