using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace TelbeVex
{
    /// <summary>
    /// Common file, folder, table, XML and config helpers. Every method hands its exceptions to
    /// AlgoUtilSettings.ProcessExceptions, so the ExceptionHandlingMode decides what happens.
    /// </summary>
    public static class GenericFunctions
    {
        /// <summary> Serializes the file writes of WriteText, which callers make from several threads at once </summary>
        private static readonly object writeLock = new object();

        /// <summary> Creates the folder (and its parents) when it is missing </summary>
        public static void CreateDirectoryIfNotExists(string FolderPath)
        {
            try
            {
                if (!string.IsNullOrEmpty(FolderPath) && !Directory.Exists(FolderPath))
                { Directory.CreateDirectory(FolderPath); }
            }
            catch (Exception ex)
            { AlgoUtilSettings.ProcessExceptions(ex, "exception", "GenericFunctions - CreateDirectoryIfNotExists"); }
        }

        /// <summary>
        /// Path of a table's file: DataFolderPath (or LogsFolderPath), optional sub folder, table name,
        /// optional date suffix, ".xml"
        /// </summary>
        private static string GetTableFilePath(string TableName, string SubFolderName, bool AppendDateToTableName, bool InLogsFolder)
        {
            string folder = Path.Combine(InLogsFolder ? AlgoUtilSettings.LogsFolderPath : AlgoUtilSettings.DataFolderPath, SubFolderName ?? string.Empty);
            return Path.Combine(folder, TableName + (AppendDateToTableName ? "_" + DateTime.Now.ToString("yyyyMMdd") : string.Empty) + ".xml");
        }

        /// <summary> Saves the table with its schema as XML under the data folder, named after the table </summary>
        public static void SaveTableInDataFolder(DataTable Table, string SubFolderName, bool AppendDateToTableName)
        {
            try
            {
                string fileName = GetTableFilePath(Table.TableName, SubFolderName, AppendDateToTableName, false);
                CreateDirectoryIfNotExists(Path.GetDirectoryName(fileName));
                Table.WriteXml(fileName, XmlWriteMode.WriteSchema);
            }
            catch (Exception ex)
            { AlgoUtilSettings.ProcessExceptions(ex, "exception", "GenericFunctions - SaveTableInDataFolder"); }
        }

        /// <summary> A table with the given columns, filled from its saved file when there is one </summary>
        public static DataTable GetDataOrEmptyTable(string TableName, DataColumn[] Columns, bool AppendDateToTableName, string SubFolderName, bool InLogsFolder)
        {
            DataTable table = new DataTable(TableName);
            try
            {
                table.Columns.AddRange(Columns);
                string fileName = GetTableFilePath(TableName, SubFolderName, AppendDateToTableName, InLogsFolder);
                if (File.Exists(fileName))
                { table.ReadXml(fileName); }
            }
            catch (Exception ex)
            { AlgoUtilSettings.ProcessExceptions(ex, "exception", "GenericFunctions - GetDataOrEmptyTable"); }
            return table;
        }

        /// <summary> Writes the object to the file with XmlSerializer, replacing the file </summary>
        public static void SerializeObjectToXml<T>(T Object, string FilePath)
        {
            try
            {
                using (StreamWriter writer = new StreamWriter(FilePath, false))
                { new XmlSerializer(typeof(T)).Serialize(writer, Object); }
            }
            catch (Exception ex)
            { AlgoUtilSettings.ProcessExceptions(ex, "exception", "GenericFunctions - SerializeObjectToXml"); }
        }

        /// <summary> Reads back an object written by SerializeObjectToXml; default(T) on failure </summary>
        public static T DeSerializeObjectFromXML<T>(string FilePath)
        {
            try
            {
                using (StreamReader reader = new StreamReader(FilePath))
                { return (T)new XmlSerializer(typeof(T)).Deserialize(reader); }
            }
            catch (Exception ex)
            {
                AlgoUtilSettings.ProcessExceptions(ex, "exception", "GenericFunctions - DeSerializeObjectFromXML");
                return default(T);
            }
        }

        /// <summary> Adds or replaces the key in the running exe's appSettings and reloads the section </summary>
        public static void UpdateExeConfig(string Key, string Value)
        {
            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                if (config.AppSettings.Settings[Key] == null)
                { config.AppSettings.Settings.Add(Key, Value); }
                else
                { config.AppSettings.Settings[Key].Value = Value; }
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
                // Mono's RefreshSection keeps its cached configuration: drop it so the next read loads the saved file
                object configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null);
                configSystem?.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(configSystem, null);
            }
            catch (Exception ex)
            { AlgoUtilSettings.ProcessExceptions(ex, "exception", "GenericFunctions - UpdateExeConfig"); }
        }

        /// <summary> True for a whole number, or with AllowDecimal also for a decimal one (invariant culture) </summary>
        public static bool IsNumeric(string Text, bool AllowDecimal)
        {
            if (AllowDecimal)
            { return decimal.TryParse(Text, NumberStyles.Number, CultureInfo.InvariantCulture, out _); }
            return long.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out _);
        }

        /// <summary> Writes one text as a line; see the other overload </summary>
        public static void WriteText(string Text, string FilePath, bool Append, bool AddTimeStamp, bool AppendDateToFileName, bool InLogsFolder, bool AddBlankLine, string MethodCallingType)
        {
            WriteText(FilePath, Append, AddTimeStamp, AppendDateToFileName, InLogsFolder, AddBlankLine, MethodCallingType, Text);
        }

        /// <summary>
        /// Writes the lines to the file, appended or replacing it. AddTimeStamp puts the time in front
        /// of each line, AppendDateToFileName puts the date before the extension, InLogsFolder puts a
        /// relative path under LogsFolderPath, AddBlankLine ends with an empty line.
        /// MethodCallingType names the caller when an exception is handled.
        /// Returns the number of lines written, 0 on failure.
        /// </summary>
        public static int WriteText(string FilePath, bool Append, bool AddTimeStamp, bool AppendDateToFileName, bool InLogsFolder, bool AddBlankLine, string MethodCallingType, params string[] Lines)
        {
            try
            {
                if (InLogsFolder)
                { FilePath = Path.Combine(AlgoUtilSettings.LogsFolderPath, FilePath); }
                if (AppendDateToFileName)
                { FilePath = Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(FilePath) + "_" + DateTime.Now.ToString("yyyyMMdd") + Path.GetExtension(FilePath)); }
                string stamp = AddTimeStamp ? DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " " : string.Empty;
                lock (writeLock)
                {
                    using (StreamWriter writer = new StreamWriter(FilePath, Append))
                    {
                        foreach (string line in Lines)
                        { writer.WriteLine(stamp + line); }
                        if (AddBlankLine)
                        { writer.WriteLine(); }
                    }
                }
                return Lines.Length;
            }
            catch (Exception ex)
            {
                AlgoUtilSettings.ProcessExceptions(ex, "exception", MethodCallingType);
                return 0;
            }
        }
    }
}
