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
		// The file is read before clearing, so a failed load keeps the contents; a loaded file
		// fully replaces them. Duplicate keys in the file keep the last value.
		List<Entry> entries = GenericFunctions.DeSerializeObjectFromXML<List<Entry>>(filePath);
		dictionary.Clear();
		foreach (Entry entry in entries) {
			dictionary[entry.Key] = entry.Value;
		}
	}
}
