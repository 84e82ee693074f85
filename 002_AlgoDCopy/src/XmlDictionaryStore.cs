using AlgoDCopy.Classes;
using TelbeVex;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Saves any non-generic dictionary as a list of key/value entries, because the dictionary itself
/// is not written out directly.
/// </summary>
public static class XmlDictionaryStore {
	public static void SaveToXml(string filePath, IDictionary dictionary) {
		List<Entry> entries = new List<Entry>(dictionary.Count);
		foreach (object key in dictionary.Keys) {
			entries.Add(new Entry(key, dictionary[key]));
		}
		GenericFunctions.SerializeObjectToXml(entries, filePath);
	}

	public static void LoadFromXml(string filePath, IDictionary dictionary) {
		// Clearing first means the loaded file fully replaces the contents. Duplicate keys in the
		// file keep the last value.
		dictionary.Clear();
		foreach (Entry entry in GenericFunctions.DeSerializeObjectFromXML<List<Entry>>(filePath)) {
			dictionary[entry.Key] = entry.Value;
		}
	}
}
