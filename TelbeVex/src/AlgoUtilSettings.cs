using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.ExceptionServices;

namespace TelbeVex
{
    /// <summary>
    /// <para>
    /// Common Settings and Configurations for the Class Library and Application to work accurately.
    /// </para>
    /// </summary>
    public static class AlgoUtilSettings
    {
        internal static string folderpath_datafolder;
        internal static string folderpath_logsfolder;
        internal static SqlConDetails sqlcon_details;

        private static AlgoUtilClassExceptions excpmode;
        private static string excp_filename;
        private static string projname;
        private static DataTable error_logs_table;

        /// <summary>
        /// New Line
        /// </summary>
        public static string NL = Environment.NewLine;

        /// <summary>
        /// <para> Edited on: 10/09/2021 IST</para>
        /// <br/><para>Set the Common Settings to be accessed throught the entire projects under this solution.</para>
        /// <br/>
        /// <para>
        /// This method must be called before calling the object of the class
        /// </para>
        /// <para>
        /// Failing to do so might result in failure, or the complete settings might not access properly.
        /// </para>
        /// </summary>
        /// <param name="SourceProjectName">*Mandatory: 
        /// If empty, will be stored as empty text in exception file 
        /// <br/>Eg: 'ProjectName' - it is Business Physical Name or Model Name the Data is from
        /// </param>
        /// <param name="DataFilesFolderPath">*Mandatory: This is Main Data Folder under which further Project wise, year, month, and date wise will be created, then all files are written to it
        /// <br/>If empty, a default path is used
        /// </param>
        /// <param name="LogFilesFolderPath">*Mandatory: 
        /// If empty, a default path is used</param>
        /// <param name="ErrorLogTableName">*Mandatory: 'ErrorLogs' - it is DataTable name, by default keep 'ErrorLogs' as predefined 
        ///                 <br/>If Empty, the error log table is not created
        /// </param>
        /// <param name="DefaultSqlCon"> If empty or null, value will not assigned then Sql Database operations will not work.
        ///                             <para> Default SqlConDetails Object for SqlConnection(with check 'LastModifiedTime' ), if not passed, won't assign and not work</para>
        /// </param>
        /// <param name="InternalMethodsExceptionHandlingMode">*Mandatory: 
        /// <para>How all Internal Methods exceptions should be handled</para>
        /// <br/><para>WriteExceptionToDailyFile - exception are logged to date wise file</para>
        /// <para>WriteExceptionToGenericFile - exception are logged to single file named "InternalMethodsExceptions.log" </para>
        /// <para>WriteExceptionToSpecifiedFileName - exception are logged to file name given in the ExceptionFileName with full path</para>
        /// <para>IgnoreExceptions - no need to track exceptions, all exceptions are silently ignored</para>
        /// <para>RaiseExceptionEvent - raise exception event, developer can take necessary actions needed</para>
        /// <para>ThrowException - raising exception with meaningful message and base exception will be throwed back</para>
        /// <para>ThrowExceptionWithoutWrap - no meaningful message requires developer don't want to lose track of original exception </para>
        /// </param>
        /// <param name="InternalMethodExceptionFileName">
        /// (Optional): Exceptions of this class are written into this file as per the ExceptionHandlingMode</param>
        /// <param name="DefaultAccessConnectionString">*Mandatory: Connection String to connect to Access DataBase
        ///                                              <br/>If empty, defaulted to empty, Access DB action cannot be done without passing connection string
        ///                                              <br/>Developer must update all children problems wants to use via updating 
        ///                                              <para>TelbeVex.AlgoUtilSettings.AccessConnectionString </para></param>
        public static void DoSettings(string SourceProjectName, string DataFilesFolderPath, string LogFilesFolderPath,
            string ErrorLogTableName, SqlConDetails DefaultSqlCon, AlgoUtilClassExceptions InternalMethodsExceptionHandlingMode, string InternalMethodExceptionFileName,
            string DefaultAccessConnectionString = "")
        {
            ProjName = SourceProjectName;
            DataFolderPath = DataFilesFolderPath;
            LogsFolderPath = LogFilesFolderPath;
            ExceptionHandlingMode = InternalMethodsExceptionHandlingMode;
            ExceptionFileName = InternalMethodExceptionFileName;

            // Create directories if not exists
            GenericFunctions.CreateDirectoryIfNotExists(LogsFolderPath);
            GenericFunctions.CreateDirectoryIfNotExists(DataFolderPath);

            sqlcon_details = DefaultSqlCon;
            if (DefaultSqlCon != null)
            { SqlHelper.CommonSqlConnection = DefaultSqlCon.ConnString; }

            if (!string.IsNullOrEmpty(DefaultAccessConnectionString))
            { AccessConnectionString = DefaultAccessConnectionString; }

            if (!string.IsNullOrEmpty(ErrorLogTableName))
            { GenerateErrorLogTable(ErrorLogTableName); } // DataTable Created & Error Log table loaded upto current the Time
        }

        /// <summary>
        /// Raised for internal exceptions when the handling mode is RaiseExceptionEvent
        /// </summary>
        public static event ClassLibException OnDLLException;

        /// <summary>
        /// Raised for internal Sql exceptions when the handling mode is RaiseExceptionEvent
        /// </summary>
        public static event ClassLibSqlException OnDLLSqlException;

        /// <summary>
        /// Raised for internal OleDb exceptions when the handling mode is RaiseExceptionEvent
        /// </summary>
        public static event ClassLibOleException OnDLLOleException;

        /// <summary> Edited on: 17/09/2021 IST
        /// <br/><para>Save ErrorLog Table, do not add date as suffix to table name if AppendDateToTableName is False</para></summary>
        /// <param name="AppendDateToTableName"></param>
        public static void SaveErrorLogTable(bool AppendDateToTableName = false) // this will be done at the end of the application
        {
            try
            {
                if (ErrorLogs != null)
                { GenericFunctions.SaveTableInDataFolder(ErrorLogs, string.Empty, AppendDateToTableName); }
            }
            catch (Exception ex) // second layer try...catch for CommonMethods Error Handling
            { ProcessExceptions(ex, "exception", "Common Settings"); }
        }

        /// <summary> Property </summary>
        public static AlgoUtilClassExceptions ExceptionHandlingMode { get { return excpmode; } set { excpmode = value; } }
        /// <summary> Property </summary>
        public static string ExceptionFileName { get { return excp_filename; } set { excp_filename = value; } }
        /// <summary> Property - Common Variable to be used to set the Name of the Project, this is used in Naming default log file </summary>
        public static string ProjName { get { return projname; } set { projname = value; } }

        /// <summary>
        /// Property
        /// </summary>
        public static SqlConDetails DefaultSqlConnectionObject { get { return sqlcon_details; } set { sqlcon_details = value; if (sqlcon_details != null) SqlHelper.CommonSqlConnection = sqlcon_details.ConnString; } }

        /// <summary> Property </summary>
        public static string AccessConnectionString { get { return AccessHelper.CommonOledbConnection; } set { AccessHelper.CommonOledbConnection = value; } }

        /// <summary>
        /// Property
        /// </summary>
        public static string DataFolderPath { get { return string.IsNullOrEmpty(folderpath_datafolder) ? "ValteVexLogs-Data" : folderpath_datafolder; } set { folderpath_datafolder = value; } }
        /// <summary>
        /// Property
        /// </summary>
        public static string LogsFolderPath { get { return string.IsNullOrEmpty(folderpath_logsfolder) ? "ValteVexLogs-Logs" : folderpath_logsfolder; } set { folderpath_logsfolder = value; } }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static string GetProjName()
        {
            if (string.IsNullOrEmpty(ProjName)) { return "CustomProject"; }
            if (ProjName.StartsWith("ValteVex")) { return ProjName; }
            return string.Format("AlgoUtilLib-OnBehalf-{0}", ProjName);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        /// <param name="FailedRunType"></param>
        /// <param name="MethodCallingType"></param>
        internal static void ProcessExceptions(Exception e, string FailedRunType, string MethodCallingType)
        {
            bool ThrowWrapperException = false;
            try
            {
                switch (ExceptionHandlingMode)
                {
                    case AlgoUtilClassExceptions.WriteExceptionToDailyFile:
                        string fn = string.Format("{0}_InternalMethodsExceptions.log", DateTime.Now.ToString("yyyyMMdd"));
                        ProcessExceptions(e, fn, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.WriteExeptionToGenericFile:
                        string filename = "InternalMethodsExceptions.log";
                        ProcessExceptions(e, filename, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName:
                        string specifiedfilename = ExceptionFileName;
                        ProcessExceptions(e, specifiedfilename, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.IgnoreExceptions:
                        Console.WriteLine(e);
                        break;
                    case AlgoUtilClassExceptions.RaiseExceptionEvent:
                        if (OnDLLException != null) { OnDLLException(e, FailedRunType, MethodCallingType); }
                        break;
                    default:
                        ThrowWrapperException = true;
                        break;
                }
            }
            catch { }

            if (ThrowWrapperException)
            {
                if (ExceptionHandlingMode == AlgoUtilClassExceptions.ThrowExceptionWithoutWrap)
                { ExceptionDispatchInfo.Capture(e).Throw(); }
                else
                { throw new Exception("Exception While Executing Query for given run, at " + FailedRunType, e); }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        /// <param name="FailedRunType"></param>
        /// <param name="MethodCallingType"></param>
        internal static void ProcessExceptions(SqlException e, string FailedRunType, string MethodCallingType)
        {
            bool ThrowSqlWrapperException = false;
            try
            {
                switch (ExceptionHandlingMode)
                {
                    case AlgoUtilClassExceptions.WriteExceptionToDailyFile:
                        string fn = string.Format("{0}_InternalMethodsExceptions.log", DateTime.Now.ToString("yyyyMMdd"));
                        ProcessExceptions(e, fn, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.WriteExeptionToGenericFile:
                        string filename = "InternalMethodsExceptions.log";
                        ProcessExceptions(e, filename, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName:
                        string bfilename = Path.GetFileNameWithoutExtension(ExceptionFileName);
                        bfilename = string.Format("{0}_InternalMethodsExceptions-SqlX", bfilename);
                        bfilename += Path.GetExtension(ExceptionFileName);
                        bfilename = Path.Combine(Path.GetDirectoryName(ExceptionFileName), bfilename);

                        ProcessExceptions(e, bfilename, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.IgnoreExceptions:
                        Console.WriteLine(e);
                        break;
                    case AlgoUtilClassExceptions.RaiseExceptionEvent:
                        if (OnDLLSqlException != null) { OnDLLSqlException(e, FailedRunType, MethodCallingType); }
                        break;
                    default:
                        ThrowSqlWrapperException = true;
                        break;
                }
            }
            catch { }
            if (ThrowSqlWrapperException && ExceptionHandlingMode == AlgoUtilClassExceptions.ThrowExceptionWithoutWrap)
            { ExceptionDispatchInfo.Capture(e).Throw(); }
            if (ThrowSqlWrapperException)
            { throw new SqlExceptionWrapper(FailedRunType, e); }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        /// <param name="FailedRunType"></param>
        /// <param name="MethodCallingType"></param>
        internal static void ProcessExceptions(OleDbException e, string FailedRunType, string MethodCallingType)
        {
            bool ThrowOleWrapperException = false;
            try
            {
                switch (ExceptionHandlingMode)
                {
                    case AlgoUtilClassExceptions.WriteExceptionToDailyFile:
                        string fn = string.Format("{0}_InternalMethodsExceptions.log", DateTime.Now.ToString("yyyyMMdd"));
                        ProcessExceptions(e, fn, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.WriteExeptionToGenericFile:
                        string filename = "InternalMethodsExceptions.log";
                        ProcessExceptions(e, filename, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.WriteExceptionToSpecifiedFileName:
                        string bfilename = Path.GetFileNameWithoutExtension(ExceptionFileName);
                        bfilename = string.Format("{0}_InternalMethodsExceptions-OleX", bfilename);
                        bfilename += Path.GetExtension(ExceptionFileName);
                        bfilename = Path.Combine(Path.GetDirectoryName(ExceptionFileName), bfilename);

                        ProcessExceptions(e, bfilename, FailedRunType, MethodCallingType);
                        break;
                    case AlgoUtilClassExceptions.IgnoreExceptions:
                        Console.WriteLine(e);
                        break;
                    case AlgoUtilClassExceptions.RaiseExceptionEvent:
                        if (OnDLLOleException != null) { OnDLLOleException(e, FailedRunType, MethodCallingType); }
                        break;
                    default:
                        ThrowOleWrapperException = true;
                        break;
                }
            }
            catch { }
            if (ThrowOleWrapperException && ExceptionHandlingMode == AlgoUtilClassExceptions.ThrowExceptionWithoutWrap)
            { ExceptionDispatchInfo.Capture(e).Throw(); }
            if (ThrowOleWrapperException)
            { throw new OleDbExceptionWrapper(FailedRunType, e); }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        /// <param name="fileName"></param>
        /// <param name="FailedRunType"></param>
        /// <param name="MethodCallingType"></param>
        internal static void ProcessExceptions(Exception e, string fileName, string FailedRunType, string MethodCallingType)
        {
            using (StreamWriter sw = new StreamWriter(fileName, true))
            {
                sw.WriteLine(string.Format("{0} {1} {0}", new string('=', 10), new string('=', 10)));
                sw.WriteLine(string.Format("Error Occured at: {0}, {1} of {2}", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), FailedRunType, MethodCallingType));
                sw.WriteLine();
                sw.WriteLine(string.Format("Message: {0}", e.Message));
                sw.WriteLine(string.Format("Message: {0}", Environment.NewLine));
                sw.WriteLine(string.Format("Message: {0}", e.ToString()));
                sw.WriteLine(string.Format("{0} {1} {0}", new string('*', 10), new string('*', 10)));
            }
        }

        /// <summary>
        /// Generate Error Log Table
        /// </summary>
        /// <param name="dataTableName">Name of the New Data Table created
        /// <br/>Eg: ErrorLog</param>
        internal static void GenerateErrorLogTable(string dataTableName)
        {
            try
            {
                string fileName = dataTableName;
                ErrorLogs = GenericFunctions.GetDataOrEmptyTable(fileName, new DataColumn[]
                {
                    new DataColumn("ID", typeof(long)),
                    new DataColumn("CompID", typeof(int)),
                    new DataColumn("Message", typeof(string)),
                    new DataColumn("StackTrace", typeof(string)),
                    new DataColumn("DateTimeISTStamp", typeof(DateTime)),
                    new DataColumn("ProcessName", typeof(string)),
                    new DataColumn("FailedRun", typeof(string)),
                    new DataColumn("UniqueHashCode", typeof(string))
                }, false, string.Empty, false);
            }
            catch (Exception ex) // second layer try...catch for CommonMethods Error Handling
            { ProcessExceptions(ex, "exception", "Common Settings"); }
        }

        /// <summary> Property ErrorLogs</summary>
        public static DataTable ErrorLogs { get { return error_logs_table; } set { error_logs_table = value; } }
    }
}
