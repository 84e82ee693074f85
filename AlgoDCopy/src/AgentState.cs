using TalkDeltaAgentLIB.LibClass;

/// <summary>
/// Receives the sign-in service's server callbacks; the main window registers itself.
/// </summary>
internal interface AgentState {
	void HandleServerDisconnect(ServerDisconnectionArgs ServerDisconnectionArgs);

	void ShowServerMessage(string Message);
}

/// <summary>
/// A channel slot of AppConfig; nothing uses its members.
/// </summary>
internal sealed class ChannelHandle {
}
