using System.Collections.Generic;
using System.IO;

/// <summary>
/// The value each stream was last received at, so a later Start can ask each stream from there.
/// Loaded from and saved to a file in the data folder through XmlDictionaryStore.
/// </summary>
internal sealed class RouteTable {
	private readonly string filePath;

	private readonly Dictionary<short, long> routes = new Dictionary<short, long>();

	internal RouteTable(string fileName) {
		filePath = Path.Combine(AppConfig.GetDataFilePath(), fileName);
		if (File.Exists(filePath)) {
			XmlDictionaryStore.LoadFromXml(filePath, routes);
		}
	}

	internal Dictionary<short, long> GetRoutes() {
		return routes;
	}

	/// <summary>
	/// Records the record's value for its stream.
	/// </summary>
	internal void HandleRecord(short sessionNo, ReportRecord record) {
		lock (routes) {
			routes[sessionNo] = record.Value;
		}
	}

	internal void SaveRoutes() {
		lock (routes) {
			XmlDictionaryStore.SaveToXml(filePath, routes);
		}
	}
}
