/*
 * Holds process-wide state and reads application settings. Shared objects such as the session,
 * channels, agent, label and symbol list live in static fields: other code stores each with a
 * setter and later fetches it with the matching getter, so a getter returns null or the default
 * value until its setter has run. Every setting getter reads ConfigurationManager.AppSettings at
 * call time with a key taken from StringTable and converts the text it finds. Two getters also
 * compare the last-run setting with today's date.
 */
using TelbeVex;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using TalkDeltaAgentLIB.LibClass;

internal static class AppConfig {
	/// <summary>
	/// Starts at zero and changes only through SetRetryCount; nothing in this class counts retries
	/// itself.
	/// </summary>
	private static int retryCount;

	private static DeviceSession sessionState;

	private static TradeLogWriter routeTable;

	/// <summary>
	/// The five channel handles are independent slots; nothing here picks one over another or falls
	/// back between them.
	/// </summary>
	private static ChannelHandle primaryChannel;

	private static ChannelHandle backupChannel;

	private static ChannelHandle replicaChannel;

	private static ChannelHandle standbyChannel;

	private static ChannelHandle fallbackChannel;

	private static string currentLabel;

	private static List<string> symbolList;

	/// <summary>
	/// False until SetInitialized(true) is called; this class never sets it on its own.
	/// </summary>
	private static bool initialized;

	private static TalkDetalAgent talkAgent;

	private static AgentState agentState;

	internal static string GetBaseDirectory() {
		return AppDomain.CurrentDomain.BaseDirectory;
	}

	/// <summary>
	/// Path.Combine puts the StringTable file name under the AppDomain base directory, so the path
	/// does not depend on the current working directory.
	/// </summary>
	internal static string GetDataFilePath() {
		return Path.Combine(GetBaseDirectory(), StringTable.Get(-1547562154));
	}

	internal static string GetSettingsFilePath() {
		return Path.Combine(GetBaseDirectory(), StringTable.Get(-1547562151));
	}

	internal static int GetRetryCount() {
		return retryCount;
	}

	internal static void SetRetryCount(int value) {
		retryCount = value;
	}

	internal static DeviceSession GetSessionState() {
		return sessionState;
	}

	internal static void SetSessionState(DeviceSession value) {
		sessionState = value;
	}

	internal static TradeLogWriter GetRouteTable() {
		return routeTable;
	}

	internal static void SetRouteTable(TradeLogWriter value) {
		routeTable = value;
	}

	internal static ChannelHandle GetPrimaryChannel() {
		return primaryChannel;
	}

	internal static void SetPrimaryChannel(ChannelHandle value) {
		primaryChannel = value;
	}

	internal static ChannelHandle GetBackupChannel() {
		return backupChannel;
	}

	internal static void SetBackupChannel(ChannelHandle value) {
		backupChannel = value;
	}

	internal static ChannelHandle GetReplicaChannel() {
		return replicaChannel;
	}

	internal static void SetReplicaChannel(ChannelHandle value) {
		replicaChannel = value;
	}

	internal static ChannelHandle GetStandbyChannel() {
		return standbyChannel;
	}

	internal static void SetStandbyChannel(ChannelHandle value) {
		standbyChannel = value;
	}

	internal static ChannelHandle GetFallbackChannel() {
		return fallbackChannel;
	}

	internal static void SetFallbackChannel(ChannelHandle value) {
		fallbackChannel = value;
	}

	internal static string GetServerAddress() {
		// Only an empty value falls back to the StringTable default. A missing key yields null,
		// which is not equal to string.Empty, so null is returned.
		if (!(ConfigurationManager.AppSettings[StringTable.Get(-1547562164)] == string.Empty)) {
			return ConfigurationManager.AppSettings[StringTable.Get(-1547562164)];
		}
		return StringTable.Get(-1547562137);
	}

	internal static DateTime GetStartDate() {
		// An empty setting means yesterday: the local date minus one day is formatted with a
		// StringTable pattern and parsed straight back by Convert.ToDateTime. A missing key passes
		// null, which Convert.ToDateTime turns into DateTime.MinValue. Text that does not parse
		// throws FormatException.
		return Convert.ToDateTime((ConfigurationManager.AppSettings[StringTable.Get(-1547562129)] == string.Empty) ? ExtensionMethod.ToInvariantFormat(DateTime.Now.AddDays(-1.0), StringTable.Get(-1547562874)) : ConfigurationManager.AppSettings[StringTable.Get(-1547562129)]);
	}

	internal static string GetAccountId() {
		// String getters like this one return the raw AppSettings text unchanged, or null when the
		// key is absent, with no trimming or default.
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562844)];
	}

	internal static string GetUserName() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562838)];
	}

	internal static string GetPassword() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562791)];
	}

	internal static string GetHostName() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562806)];
	}

	internal static string GetPortSetting() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562759)];
	}

	internal static string GetDatabaseName() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562776)];
	}

	internal static string GetCurrentLabel() {
		return currentLabel;
	}

	internal static void SetCurrentLabel(string value) {
		currentLabel = value;
	}

	internal static string GetEnvironmentName() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562984)];
	}

	internal static bool IsDebugMode() {
		// Each flag getter is true only when the setting exactly equals one shared StringTable
		// string, using an ordinal, case-sensitive comparison. A missing key or any other text
		// gives false.
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562954)] == StringTable.Get(-1547562963);
	}

	internal static string GetLogLevel() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562923)];
	}

	internal static bool IsVerboseLogging() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562940)] == StringTable.Get(-1547562963);
	}

	internal static bool IsAutoRetry() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562935)] == StringTable.Get(-1547562963);
	}

	internal static bool IsTraceEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562881)] == StringTable.Get(-1547562963);
	}

	internal static bool IsCompressionEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562604)] == StringTable.Get(-1547562963);
	}

	internal static bool IsEncryptionEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562593)] == StringTable.Get(-1547562963);
	}

	internal static int GetTimeoutSeconds() {
		// Integer settings go through Convert.ToInt32. A missing key yields 0, empty or
		// non-numeric text throws FormatException, and values beyond the int range throw
		// OverflowException.
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562614)]);
	}

	internal static int GetBatchSize() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562563)]);
	}

	internal static bool IsCacheEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562592)] == StringTable.Get(-1547562963);
	}

	internal static int GetMaxRetries() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562541)]);
	}

	internal static int GetPollIntervalMs() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562559)]);
	}

	internal static int GetMaxConnections() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562506)]);
	}

	internal static int GetThreadCount() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562527)]);
	}

	internal static bool IsConnectionLimitless() {
		// Because a missing key also reads as 0, an absent connection limit counts as limitless
		// here.
		return GetMaxConnections() == 0;
	}

	internal static bool IsHeartbeatEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562723)] == StringTable.Get(-1547562963);
	}

	internal static bool IsNotificationEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562743)] == StringTable.Get(-1547562963);
	}

	internal static List<string> GetSymbolList() {
		return symbolList;
	}

	internal static void SetSymbolList(List<string> value) {
		symbolList = value;
	}

	internal static bool IsFilterEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562707)] == StringTable.Get(-1547562963);
	}

	internal static int GetRefreshSeconds() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562663)]);
	}

	internal static int GetWindowSize() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547562634)]);
	}

	internal static bool IsSandboxMode() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547562654)] == StringTable.Get(-1547562963);
	}

	/// <summary>
	/// Private, so its raw text reaches callers only through GetLastRunLabel and GetTodayCount,
	/// which both check it against today's date.
	/// </summary>
	private static string GetLastRunSetting() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559271)];
	}

	internal static string GetSmtpServer() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559247)];
	}

	internal static string GetSmtpUser() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559257)];
	}

	internal static string GetLastRunLabel() {
		// A null or empty setting gives the StringTable default label.
		if (string.IsNullOrEmpty(GetLastRunSetting())) {
			return StringTable.Get(-1547559216);
		}
		// Convert.ToDateTime throws FormatException on text that is not a date, so a malformed
		// setting fails here instead of falling back.
		DateTime lastRun = Convert.ToDateTime(GetLastRunSetting());
		// Only the local calendar day is compared. A last run at 23:50 yesterday gives the default
		// label, while one at 08:15 today gives the last-run value formatted with a StringTable
		// pattern.
		if (lastRun.Date == DateTime.Now.Date) {
			return ExtensionMethod.ToInvariantFormat(lastRun, StringTable.Get(-1547559220));
		}
		return StringTable.Get(-1547559216);
	}

	internal static int GetSchedulerIntervalMinutes() {
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547559170)]);
	}

	private static int GetTodayCountSetting() {
		// Read only through GetTodayCount, which discards it unless the last run happened today.
		return Convert.ToInt32(ConfigurationManager.AppSettings[StringTable.Get(-1547559189)]);
	}

	internal static int GetTodayCount() {
		// The stored count is tied to the last-run date. With a last run earlier today and a count
		// of 5 this returns 5, while the same count left from yesterday returns 0, as does an
		// empty last-run setting. As with the other integer getters, a missing count key reads as
		// 0 even for today.
		if (string.IsNullOrEmpty(GetLastRunSetting())) {
			return 0;
		}
		if (Convert.ToDateTime(GetLastRunSetting()).Date == DateTime.Now.Date) {
			return GetTodayCountSetting();
		}
		return 0;
	}

	internal static string GetExchangeName() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559423)];
	}

	internal static string GetQueueName() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559374)];
	}

	internal static string GetRoutingKey() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559389)];
	}

	internal static bool IsInitialized() {
		return initialized;
	}

	internal static void SetInitialized(bool value) {
		initialized = value;
	}

	internal static string GetTalkServerUrl() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559329)];
	}

	internal static TalkDetalAgent GetTalkAgent() {
		return talkAgent;
	}

	internal static void SetTalkAgent(TalkDetalAgent value) {
		talkAgent = value;
	}

	internal static AgentState GetAgentState() {
		return agentState;
	}

	internal static void SetAgentState(AgentState value) {
		agentState = value;
	}

	internal static bool IsReconnectEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559347)] == StringTable.Get(-1547562963);
	}

	internal static bool IsSyncEnabled() {
		return ConfigurationManager.AppSettings[StringTable.Get(-1547559299)] == StringTable.Get(-1547562963);
	}
}
