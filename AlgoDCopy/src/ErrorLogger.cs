using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelbeVex;

/// <summary>
/// The program's logging: messages are buffered per log file and written by Flush; exceptions go
/// into TelbeVex's error-log table, saved when the program closes, and can be shown to the user.
/// Also the exchange's time and amount conversions.
/// </summary>
internal static class ErrorLogger {
	private static readonly List<KeyValuePair<string, string>> buffer = new List<KeyValuePair<string, string>>();

	/// <summary>
	/// Buffers the message for the log file; a bare file name goes into the settings folder.
	/// </summary>
	internal static void Log(string message, string file) {
		lock (buffer) {
			buffer.Add(new KeyValuePair<string, string>(Path.Combine(AppConfig.GetSettingsFilePath(), file), message));
		}
		Flush(500);
	}

	/// <summary>
	/// Records the exception with the place and step it happened at; with showMessage the user sees
	/// the text with the caption.
	/// </summary>
	internal static void Log(Exception exception, string text, string caption, int step, bool showMessage) {
		lock (buffer) {
			AddErrorRow(exception, text, caption, step);
		}
		if (showMessage) {
			MethodInvoker show = () => MessageBox.Show(text + Environment.NewLine + exception.Message, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			// Mono's drawing libraries are not thread-safe: from another thread the box goes to the
			// main window's thread while there is one.
			Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
			if (main == null || !main.InvokeRequired) {
				show();
				return;
			}
			try {
				// A box queued while the window closes is skipped once it is gone, so it cannot keep
				// the program running after Close.
				main.BeginInvoke((MethodInvoker)(() => {
					if (!main.IsDisposed) {
						show();
					}
				}));
			}
			catch (InvalidOperationException) {
				// The window is closing; the error stays in the log.
			}
		}
	}

	internal static void ShowMessage(Exception exception, string text, string caption, int step, bool showMessage) => Log(exception, text, caption, step, showMessage);

	private static void AddErrorRow(Exception exception, string text, string caption, int step) {
		if (AlgoUtilSettings.ErrorLogs != null) {
			AlgoUtilSettings.ErrorLogs.Rows.Add(AlgoUtilSettings.ErrorLogs.Rows.Count + 1L, step, exception.Message, exception.ToString(), DateTime.Now, caption, text, exception.ToString().GetHashCode().ToString(CultureInfo.InvariantCulture));
		}
	}

	/// <summary>
	/// Writes the buffered messages once at least minCount are waiting.
	/// </summary>
	internal static void Flush(int minCount) {
		List<KeyValuePair<string, string>> lines;
		lock (buffer) {
			if (buffer.Count < minCount) {
				return;
			}
			lines = new List<KeyValuePair<string, string>>(buffer);
			buffer.Clear();
		}
		foreach (IGrouping<string, KeyValuePair<string, string>> file in lines.GroupBy(line => line.Key)) {
			GenericFunctions.WriteText(file.Key, true, true, false, false, false, nameof(ErrorLogger), file.Select(line => line.Value).ToArray());
		}
	}

	/// <summary>
	/// Exchange time: seconds since 1980-01-01.
	/// </summary>
	internal static DateTime FromExchangeSeconds(int seconds) {
		return new DateTime(1980, 1, 1).AddSeconds(seconds);
	}

	/// <summary>
	/// An amount in paise as rupees, optionally with thousands separators and always two decimals.
	/// </summary>
	internal static string FormatAmount(int amount, bool grouped, bool decimals) {
		return (amount / 100m).ToString((grouped ? "#,0" : "0") + (decimals ? ".00" : ".##"), CultureInfo.InvariantCulture);
	}
}
