// A small stand-in for the vendor's sign-in and licence agent (TalkDetalAgent), written from the
// project's callers (AlgoDCopy/src: AppConfig, DropcopyMonitorForm). It is not the vendor's
// code. It always refuses: it holds no licence key and has no way to pass a licence check. It has
// no server either, so it never raises the server events by itself: RaiseServerDisconnect and
// RaiseServerMessage are the plainest stand-in for its server side.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace TalkDeltaAgentLIB.LibClass
{
    public class TalkDetalAgent
    {
        public TalkDetalAgent()
        {
        }

        /// <summary>The server dropped the link or asks the program to stop.</summary>
        public event Action<ServerDisconnectionArgs> ServerDisconnected;

        /// <summary>The server sent a message for the user.</summary>
        public event Action<string> ServerMessageReceived;

        /// <summary>Delivers a server disconnect to the program, as the server would.</summary>
        public void RaiseServerDisconnect(ServerDisconnectionArgs args)
        {
            ServerDisconnected?.Invoke(args);
        }

        /// <summary>Delivers a server message to the program, as the server would.</summary>
        public void RaiseServerMessage(string message)
        {
            ServerMessageReceived?.Invoke(message);
        }

        /// <summary>Shows the running program's title and version.</summary>
        public void ShowAboutUs()
        {
            Assembly program = Assembly.GetEntryAssembly();
            AssemblyTitleAttribute titleAttribute = program?.GetCustomAttribute<AssemblyTitleAttribute>();
            string title = titleAttribute?.Title ?? program?.GetName().Name ?? string.Empty;
            string version = program?.GetName().Version?.ToString() ?? string.Empty;
            MessageBox.Show(title + " " + version, title);
        }

        /// <summary>Does nothing: this stand-in remembers no sign-in, so there is nothing to clear.</summary>
        public void ClearRememberMe()
        {
        }

        /// <summary>Always a popup saying the licence could not be confirmed; never null.</summary>
        public Form GetLicenseExpiryPopup()
        {
            Form popup = new Form
            {
                FormBorderStyle = FormBorderStyle.None,
                ShowInTaskbar = false,
            };
            popup.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                Text = "The licence could not be confirmed: this is a stand-in for the licence service.",
            });
            return popup;
        }
    }
}
