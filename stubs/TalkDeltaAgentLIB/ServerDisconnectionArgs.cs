// A small stand-in for the vendor agent's ServerDisconnectionArgs, written from the project's
// callers (AlgoDCopy/src/DropcopyMonitorForm.cs HandleServerDisconnect). It is not the
// vendor's code: it carries only the three values that caller reads.
namespace TalkDeltaAgentLIB.LibClass
{
    public class ServerDisconnectionArgs
    {
        /// <summary>True when the server asks the subscriber program to stop.</summary>
        public bool StopSubscriberApplication { get; set; }

        /// <summary>True when the connection to the server was made again.</summary>
        public bool ServerReconnected { get; set; }

        /// <summary>Why the server asks the program to stop.</summary>
        public string StopApplicationReason { get; set; }
    }
}
