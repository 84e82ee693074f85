using System;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace TelbeVex
{
    /// <summary> How the library's internal exceptions are handled (see AlgoUtilSettings.DoSettings) </summary>
    public enum AlgoUtilClassExceptions
    {
        /// <summary> Logged to a date wise file </summary>
        WriteExceptionToDailyFile,
        /// <summary> Logged to "InternalMethodsExceptions.log" </summary>
        WriteExeptionToGenericFile,
        /// <summary> Logged to AlgoUtilSettings.ExceptionFileName </summary>
        WriteExceptionToSpecifiedFileName,
        /// <summary> Only written to the console </summary>
        IgnoreExceptions,
        /// <summary> Raises AlgoUtilSettings' exception events </summary>
        RaiseExceptionEvent,
        /// <summary> Throws a wrapping exception with the original as inner exception </summary>
        ThrowException,
        /// <summary> Throws the original exception </summary>
        ThrowExceptionWithoutWrap
    }

    /// <summary> Handler of AlgoUtilSettings.OnDLLException </summary>
    public delegate void ClassLibException(Exception e, string FailedRunType, string MethodCallingType);

    /// <summary> Handler of AlgoUtilSettings.OnDLLSqlException </summary>
    public delegate void ClassLibSqlException(SqlException e, string FailedRunType, string MethodCallingType);

    /// <summary> Handler of AlgoUtilSettings.OnDLLOleException </summary>
    public delegate void ClassLibOleException(OleDbException e, string FailedRunType, string MethodCallingType);

    /// <summary> Thrown for a SqlException when the mode throws </summary>
    public class SqlExceptionWrapper : Exception
    {
        /// <summary> Constructor </summary>
        public SqlExceptionWrapper(string FailedRunType, SqlException e) : base("Sql Exception While Executing Query for given run, at " + FailedRunType, e) { }
    }

    /// <summary> Thrown for an OleDbException when the mode throws </summary>
    public class OleDbExceptionWrapper : Exception
    {
        /// <summary> Constructor </summary>
        public OleDbExceptionWrapper(string FailedRunType, OleDbException e) : base("OleDb Exception While Executing Query for given run, at " + FailedRunType, e) { }
    }
}
